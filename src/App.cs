using Fruit_Astrology.View;
using Fruit_Astrology.Views;
using Plugin.Connectivity;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Fruit_Astrology
{
    public class App : Application
    {
        public App()
        {
            // Both pages push and set their navigation bar through a NavigationPage.
            MainPage = new NavigationPage(CrossConnectivity.Current.IsConnected ? (Page)new SideMenu() : new NointernetPage());
        }

        protected override async void OnStart()
        {
            // "Rate us Later" stores LATER = false; until then the rating popup opens at each start.
            if (!Properties.TryGetValue("LATER", out var later) || !false.Equals(later))
                await PopupNavigation.Instance.PushAsync(new RatingUsPop());
        }
    }
}
