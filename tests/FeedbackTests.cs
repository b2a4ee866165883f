using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Fruit_Astrology.View;
using Fruit_Astrology.Views;
using FeedbackServer;
using Xunit;

namespace Fruit_Astrology.Tests
{
    public class FeedbackTests : PhoneTest
    {
        readonly int port;

        public FeedbackTests()
        {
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
            Task.Run(() => Server.Serve(listener));
            try
            {
                StartOnMenu();
                Do("tap Send FeedBack");
                Do("type Great readings");

                var screen = Do("tap Submit");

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
        public void Submit_AsksForText_ReportsTheTransportError_AndGoesOfflineToTheNoInternetPage()
        {
            StartOnMenu();
            Do("tap Send FeedBack");

            var screen = Do("tap Submit");
            Assert.Contains("alert: Feedback: Please Enter The Feedback First [Done]\n--- SendFeedback ---", screen);

            Do("type Great readings");
            screen = Do("tap Submit");
            Assert.Matches(@"alert: Error: \S.* \[Ok\]\n--- Menu ---", screen);
            Assert.DoesNotContain("Something went wrong", screen);

            Do("tap Send FeedBack");
            Do("type Great readings");
            Online = false;
            Assert.Contains("> tap Submit\n--- NointernetPage ---", Do("tap Submit"));
            Assert.IsType<NointernetPage>(AppNavigation.CurrentPage);
            Assert.IsType<SideMenu>(AppNavigation.Navigation.NavigationStack[0]);

            Do("back");
            Do("tap Send FeedBack");
            Assert.Contains("> tap Close\n--- Menu ---", Do("tap Close"));
        }
    }
}
