using Xamarin.Forms;

namespace SplashyApp.Controls
{
    /// <summary>
    /// The place of an ad banner. The ad service behind it is not part of this app, so the view
    /// stays empty.
    /// </summary>
    public class AdBanner1 : View
    {
        public string Size { get; set; }
    }
}
