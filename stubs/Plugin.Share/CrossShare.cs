// Stand-in for the phone's share sheet (the Plugin.Share package, which no registry here
// serves): writes what is shared to standard output.
using System;
using System.Threading.Tasks;
using Plugin.Share.Abstractions;

namespace Plugin.Share.Abstractions
{
    public class ShareMessage
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
    }
}

namespace Plugin.Share
{
    public class CrossShare
    {
        public static CrossShare Current { get; } = new CrossShare();

        public Task<bool> Share(ShareMessage message)
        {
            Console.WriteLine($"share: {message.Title}{Environment.NewLine}{message.Text}{message.Url}");
            return Task.FromResult(true);
        }
    }
}
