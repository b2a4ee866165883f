/*
 * Builds the app's side drawer. The constructor fills a fixed list of eight entries, binds it to
 * the drawer's list view and shows MainPage as the first detail page. Each tap is dispatched on
 * the entry's id to one of four actions: replace the detail page, open an external browser, push a
 * feedback popup or open the share sheet. After every tap the selection is cleared and the drawer
 * closes.
 */
using Plugin.Share;
using Plugin.Share.Abstractions;
using Rg.Plugins.Popup.Services;
using SplashyApp.Models;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fruit_Astrology.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SideMenu : MasterDetailPage
    {
        /// <summary>
        /// Item source for the drawer; each id set below must match a case in Handle_ItemTapped, or
        /// tapping that entry does nothing but close the drawer.
        /// </summary>
        public List<MasterPageItem> menuList { get; set; }
        public SideMenu()
        {
            InitializeComponent();
            menuList = new List<MasterPageItem>();
            menuList.Add(new MasterPageItem() { id = 1, Title = "Home", Icon = "Home.png" });
            menuList.Add(new MasterPageItem() { id = 2, Title= "Rate Us", Icon= "feedback.png" });
            menuList.Add(new MasterPageItem() { id = 3, Title = "Send FeedBack", Icon = "feedbackfruit.png" });
            menuList.Add(new MasterPageItem() { id = 4, Title = "Other Apps", Icon = "other.png" });
            menuList.Add(new MasterPageItem() { id = 5, Title = "Facebook Page", Icon = "fb2.png" });
            menuList.Add(new MasterPageItem() { id = 6, Title = "Share Application", Icon = "share.png" });
            menuList.Add(new MasterPageItem() { id = 7, Title = "Obralin Websites", Icon = "Obralin2.png" });
            menuList.Add(new MasterPageItem() { id = 8, Title = "YouTube Channel", Icon = "youtube2.png" });
            
            // Bound only after all eight entries are added.
            navigationDrawerList.ItemsSource = menuList;
            // Wrapping MainPage in a NavigationPage gives the detail its own navigation stack.
            Detail = new NavigationPage((Page)Activator.CreateInstance(typeof(MainPage)));
        }

        private async void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            switch ((e.Item as MasterPageItem).id)
            {
                case 1:
                    // Creates a fresh MainPage, so any pages pushed on the old detail stack are
                    // dropped.
                    Detail = new NavigationPage((Page)Activator.CreateInstance(typeof(MainPage)));
                    break;
                case 2:
                    // The store link is built from the running app's package name, so it follows
                    // whatever package id the build carries.
                    await Browser.OpenAsync("http://play.google.com/store/apps/details?id=" + AppInfo.PackageName, BrowserLaunchMode.External);
                    break;
                case 3:
                    // Shown as a popup over the current detail page, which stays unchanged.
                    await PopupNavigation.Instance.PushAsync(new SendFeedback());
                    break;
                case 4:
                    await Browser.OpenAsync("https://play.google.com/store/apps/developer?id=Example+Apps+Studio", BrowserLaunchMode.External);
                    break;
                case 5:
                    await Browser.OpenAsync("https://www.facebook.com/obralin", BrowserLaunchMode.External);

                    break;
                case 6:
                    // The message text ends with a label, and the link goes in Url for the share
                    // target to attach.
                    await CrossShare.Current.Share(new ShareMessage
                    {
                        Text = "I liked this app 'Fruit Astrology' for Android phones! Click on the link below to try it out" + Environment.NewLine + "URL : ",
                        Title = "Fruit Astrology",
                        Url = "https://play.google.com/store/apps/details?id=com.obralin.fruitastrology"
                    });
                    break;
                case 7:
                    await Browser.OpenAsync("https://obralin.com/", BrowserLaunchMode.External);
                    break;
                case 8:
                    await Browser.OpenAsync("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID", BrowserLaunchMode.External);
                    break;

            }
            ((ListView)sender).SelectedItem = null;
            // Clearing the selection on the line above lets the same entry be tapped again; this
            // line closes the drawer to reveal the detail.
            IsPresented = false;
        }
    }
}
