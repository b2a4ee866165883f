/*
 * Checks the feedback form against a local HTTP endpoint for five cases: an accepting server, a
 * slow server, an empty message, no server at all and a lost network. The constructor picks a free
 * loopback port and puts its address in FEEDBACK_API_URL, and the tests expect the form to post
 * there. Tests that need an answer start the stub Server, or a listener of their own, on that port
 * and stop it in finally, so the next test can bind the port again.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Fruit_Astrology.View;
using Fruit_Astrology.Views;
using FeedbackServer;
using Xamarin.Forms;
using Xunit;

namespace Fruit_Astrology.Tests
{
    public class FeedbackTests : PhoneTest
    {
        readonly int port;

        public FeedbackTests()
        {
            // Port 0 lets the system choose a free port, and stopping the listener at once leaves
            // that port for the test's HttpListener to bind.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Environment.SetEnvironmentVariable("FEEDBACK_API_URL", $"http://127.0.0.1:{port}/api/");
        }

        [Fact]
        public void Submit_PostsTheFeedbackAndThanks()
        {
            var listener = Server.Listen(port);
            // Serve blocks in GetContext, so it runs off the test thread.
            Task.Run(() => Server.Serve(listener));
            try
            {
                StartOnMenu();
                Do("tap Send FeedBack");
                Do("type Great readings");

                var screen = Do("tap Submit");

                // The test expects the form to send the first address of the machine's host name,
                // so the server's log line must show that same address.
                var ip = Dns.GetHostAddresses(Dns.GetHostName()).First();
                Assert.Contains($"feedback from FruitAstrology at {ip}: Great readings\n", screen);
                Assert.Contains("alert: Feedback: Thanks for your Suggestion [Ok]\n--- Menu ---", screen);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void Submit_LeavesTheScreenFreeWhileTheServiceIsSlow_AndReportsAnErrorPage()
        {
            var listener = Server.Listen(port);
            // This handler holds the request open and asks the host's main thread to run free.Set.
            // That only happens if the Submit command keeps taking posted work while the request
            // is pending, so wasFree shows that the screen was not blocked. After that the handler
            // answers 503 with an HTML body.
            var screenFree = Task.Run(() =>
            {
                var context = listener.GetContext();
                var free = new ManualResetEventSlim();
                Device.BeginInvokeOnMainThread(free.Set);
                var wasFree = free.Wait(TimeSpan.FromSeconds(5));
                context.Response.StatusCode = 503;
                context.Response.OutputStream.Write(Encoding.UTF8.GetBytes("<html>Service Unavailable</html>"));
                context.Response.Close();
                return wasFree;
            });
            try
            {
                StartOnMenu();
                Do("tap Send FeedBack");
                Do("type Great readings");

                var screen = Do("tap Submit");

                Assert.True(screenFree.Result);
                // A 503 with an HTML body is expected to give the generic error alert, not the
                // text of the body.
                Assert.Contains("alert: Error: Something went wrong, please try again after sometime [Ok]\n--- Menu ---", screen);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void Submit_AsksForText_ReportsTheTransportError_AndGoesOfflineToTheNoInternetPage()
        {
            StartOnMenu();
            Do("tap Send FeedBack");

            var screen = Do("tap Submit");
            Assert.Contains("alert: Feedback: Please Enter The Feedback First [Done]\n--- SendFeedback ---", screen);

            Do("type Great readings");
            screen = Do("tap Submit");
            // With nothing listening on the port the request fails, and the alert is expected to
            // carry that failure's own message instead of the generic one.
            Assert.Matches(@"alert: Error: \S.* \[Ok\]\n--- Menu ---", screen);
            Assert.DoesNotContain("Something went wrong", screen);

            Do("tap Send FeedBack");
            Do("type Great readings");
            Online = false;
            // Going offline before Submit is expected to push the NointernetPage on top of the
            // SideMenu instead of replacing it.
            Assert.Contains("> tap Submit\n--- NointernetPage ---", Do("tap Submit"));
            Assert.IsType<NointernetPage>(AppNavigation.CurrentPage);
            Assert.IsType<SideMenu>(AppNavigation.Navigation.NavigationStack[0]);

            Do("back");
            Do("tap Send FeedBack");
            // back returns to the menu, and Close on a newly opened form is expected to return
            // there as well.
            Assert.Contains("> tap Close\n--- Menu ---", Do("tap Close"));
        }
    }
}
