/*
 * Base class for the app tests: each test gets a fresh properties file, a network answer it can
 * set and captured console output, and Start and Do return what the host wrote since the last
 * call. Tests run one at a time because the host, the console and CrossConnectivity are shared
 * statics.
 */
using System;
using System.IO;
using Host;
using Plugin.Connectivity;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fruit_Astrology.Tests
{
    /// <summary>
    /// Starts the real App in the phone's stand-in and gives what each command writes.
    /// </summary>
    public abstract class PhoneTest : IDisposable
    {
        class Network : IConnectivity
        {
            public bool IsConnected { get; set; }
        }

        readonly Network network = new Network();
        readonly StringWriter output = new StringWriter();
        readonly TextWriter console = Console.Out;
        /// <summary>
        /// A new temporary file for each test keeps stored properties, such as the rating popup
        /// choice, from passing from one test to the next; Dispose deletes it.
        /// </summary>
        readonly string propertiesFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");

        protected PhoneTest()
        {
            CrossConnectivity.Current = network;
            Console.SetOut(output);
        }

        protected bool Online { set => network.IsConnected = value; }

        protected string Start(bool online = true)
        {
            Online = online;
            Phone.Start(propertiesFile);
            return Written();
        }

        /// <summary>Starts online and closes the rating popup, leaving the side menu on screen.</summary>
        protected string StartOnMenu()
        {
            Start();
            return Do("back");
        }

        protected string Do(string command)
        {
            Phone.Execute(command);
            return Written();
        }

        protected static NavigationPage AppNavigation => (NavigationPage)Application.Current.MainPage;

        string Written()
        {
            var text = output.ToString();
            // Clearing after each read means every result holds only the output of the latest
            // call.
            output.GetStringBuilder().Clear();
            return text;
        }

        public void Dispose()
        {
            Console.SetOut(console);
            File.Delete(propertiesFile);
        }
    }
}
