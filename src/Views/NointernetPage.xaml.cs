/*
 * Offline screen with no navigation bar whose button rechecks connectivity, then swaps itself for
 * either the side menu or a fresh copy of itself.
 */
using Fruit_Astrology.View;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fruit_Astrology.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NointernetPage : ContentPage
    {
        public NointernetPage()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);
        }

        private void checkinternet_Click(object sender, EventArgs e)
        {
            // Only the current connection state is checked here, at the moment of the click.
            if (Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
            {
                Navigation.PushAsync(new Fruit_Astrology.View.SideMenu());
                // Removing this page keeps back navigation from returning to the offline screen.
                Navigation.RemovePage(this);
            }
            else
            {
                Navigation.PushAsync(new NointernetPage());
                // Each retry replaces the page instead of stacking copies.
                Navigation.RemovePage(this);
            }
        }
    }
}
