// Replacement for the two Xamarin.Essentials members the app uses, which the served package
// only throws for off a phone. Browser is a stand-in for the phone's browser: it writes the
// address to standard output.
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string PackageName => Assembly.GetEntryAssembly()?.GetName().Name;
    }

    public enum BrowserLaunchMode
    {
        SystemPreferred,
        External
    }

    public static class Browser
    {
        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            Console.WriteLine($"browser: {uri}");
            return Task.CompletedTask;
        }
    }
}
