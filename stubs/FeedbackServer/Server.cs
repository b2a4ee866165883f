// Stand-in for the feedback service: an HTTP server on 127.0.0.1 at the port given as its
// argument. It takes POST /api/feedback with the form fields secret, message, appname and ip,
// writes each feedback it takes to standard output and answers {"result": true}, or
// {"result": false} when message or appname is missing.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace FeedbackServer
{
    public static class Server
    {
        public static void Main(string[] args)
        {
            var listener = Listen(int.Parse(args[0]));
            Console.WriteLine($"Feedback service on http://127.0.0.1:{args[0]}/api/feedback");
            Serve(listener);
        }

        public static HttpListener Listen(int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            return listener;
        }

        /// <summary>Answers requests until the listener stops.</summary>
        public static void Serve(HttpListener listener)
        {
            while (listener.IsListening)
            {
                var context = listener.GetContext();
                var request = context.Request;
                var response = context.Response;
                if (request.HttpMethod != "POST" || request.Url.AbsolutePath != "/api/feedback")
                    response.StatusCode = 404;
                else
                {
                    var form = HttpUtility.ParseQueryString(new StreamReader(request.InputStream, request.ContentEncoding).ReadToEnd());
                    bool taken = !string.IsNullOrEmpty(form["message"]) && !string.IsNullOrEmpty(form["appname"]);
                    if (taken)
                        Console.WriteLine($"feedback from {form["appname"]} at {form["ip"]}: {form["message"]}");
                    response.ContentType = "application/json";
                    response.OutputStream.Write(Encoding.UTF8.GetBytes(taken ? "{\"result\":true}" : "{\"result\":false}"));
                }
                response.Close();
            }
        }
    }
}
