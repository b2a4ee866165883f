/*
 * Shows a rating popup whose rate button opens this app's Google Play page, while its later button
 * stores a flag in the application properties and closes the popups.
 */
using Plugin.Share;
using Plugin.Share.Abstractions;
using RestSharp;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fruit_Astrology.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RatingUsPop : Rg.Plugins.Popup.Pages.PopupPage
    {
        public int CompleteBW { get;  private set; }
        public RatingUsPop()
        {
            this.InitializeComponent();
            main2.IsVisible = true;
            FeedbackGrid.IsVisible = true;
            Heading.IsVisible = true;
            // The popup opens with the prompt showing and the progress view hidden.
            ProgressBarView.IsVisible = false;
        }      

        private void RateBtn_Clicked(object sender, EventArgs e)
        {
            // The store link is built from the running app's own package name.
            Device.OpenUri(new Uri("http://play.google.com/store/apps/details?id=" + AppInfo.PackageName));
        }

        private void RateLaterBtn_Clicked(object sender, EventArgs e)
        {
            Application.Current.Properties["LATER"] = false;
            Application.Current.SavePropertiesAsync();
            // Closes every open popup, not only this one.
            Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync();
        }
    }
}
