/*
 * Drives the real app through the host's text screen and checks what each command writes: the
 * rating popup at start, the no-internet page when offline, the fruit grid and its readings, and
 * the side menu's rows, which open browser addresses or the share sheet. Each test starts the app
 * with Start or StartOnMenu from PhoneTest, then sends taps and backs with Do and asserts on the
 * text these return. Several tests also read the navigation stack through AppNavigation to check
 * which pages remain.
 */
using System.Linq;
using Fruit_Astrology.View;
using Fruit_Astrology.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace Fruit_Astrology.Tests
{
    public class AppTests : PhoneTest
    {
        /// <summary>
        /// Each name is expected as a button label on the grid page, which the screen writes in
        /// square brackets.
        /// </summary>
        static readonly string[] Fruits =
            { "Custard", "Coconut", "Orange", "Apple", "Banana", "Mango", "Cherry", "Grapes", "Peach", "Pear", "PineApple", "Papaya" };

        /// <summary>
        /// Menu rows are list rows, and the screen joins each row's texts with spaces, so an image
        /// source in parentheses comes before the title; that is why the checks look for ") "
        /// followed by the name.
        /// </summary>
        static readonly string[] MenuRows =
            { "Home", "Rate Us", "Send FeedBack", "Other Apps", "Facebook Page", "Share Application", "Obralin Websites", "YouTube Channel" };

        [Fact]
        public void StartOnline_ShowsTheRatingPopupOverTheMenuAndTheFruits()
        {
            var screen = Start();
            Assert.StartsWith("--- RatingUsPop ---", screen);
            Assert.Contains("[Rate us Later]", screen);

            // A popup is open, so back closes that popup instead of going back on the main page.
            screen = Do("back");
            Assert.StartsWith("> back\n--- Menu ---", screen);
            Assert.All(MenuRows, row => Assert.Contains(") " + row, screen));
            Assert.Contains("--- MainPage ---", screen);
            Assert.All(Fruits, fruit => Assert.Contains($"[{fruit}]", screen));
        }

        [Fact]
        public void StartOffline_ShowsTheNoInternetPage()
        {
            Start(online: false);

            var screen = Do("back");

            // An offline start still opens the rating popup, so back is sent first; cutting the
            // text at the first "---" drops the echoed command.
            Assert.Equal("--- NointernetPage ---\n[Try Again]", screen.Substring(screen.IndexOf("---")).Trim());
        }

        [Fact]
        public void TappingAFruit_OpensItsReading()
        {
            StartOnMenu();

            var screen = Do("tap Banana");

            Assert.Contains("--- UserDetails ---\n(Banana2.png)\nBanana\n" + UserContent.Banana, screen);
            // The app's root page is a SideMenu whose Detail is a NavigationPage, and the top page
            // of that NavigationPage is the reading that was just pushed.
            var details = ((NavigationPage)((SideMenu)AppNavigation.CurrentPage).Detail).CurrentPage;
            Assert.Equal(Color.FromHex("#fff1ca"), details.FindByName<Grid>("colorGrid").BackgroundColor);
        }

        [Fact]
        public void Home_GivesAFreshFruitGrid()
        {
            StartOnMenu();
            Do("tap Banana");

            var screen = Do("tap Home");

            Assert.Contains("--- MainPage ---\nSelect Fruit", screen);
            Assert.DoesNotContain("UserDetails", screen);
            // One page left in the detail's stack shows that the reading was removed, not just
            // covered.
            Assert.Single(((SideMenu)AppNavigation.CurrentPage).Detail.Navigation.NavigationStack);
        }

        [Fact]
        public void RateUs_OpensTheStorePageOfThisPackage()
        {
            StartOnMenu();

            var screen = Do("tap Rate Us");

            // In the host, AppInfo.PackageName is the entry assembly's name, so the expected
            // address ends with that name.
            Assert.Contains("browser: http://play.google.com/store/apps/details?id=" + AppInfo.PackageName + "\n", screen);
        }

        [Fact]
        public void MakerRows_OpenTheirAddresses()
        {
            StartOnMenu();

            Assert.Contains("browser: https://play.google.com/store/apps/developer?id=Example+Apps+Studio\n", Do("tap Other Apps"));
            Assert.Contains("browser: https://www.facebook.com/obralin\n", Do("tap Facebook Page"));
            Assert.Contains("browser: https://obralin.com/\n", Do("tap Obralin Websites"));
            Assert.Contains("browser: https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID\n", Do("tap YouTube Channel"));
        }

        [Fact]
        public void ShareApplication_HandsTitleTextAndLinkToTheShareSheet()
        {
            StartOnMenu();

            var screen = Do("tap Share Application");

            // The shared link carries a fixed package id, unlike the Rate Us address, which is
            // built from AppInfo.PackageName.
            Assert.Contains("share: Fruit Astrology\nI liked this app 'Fruit Astrology' for Android phones! Click on the link below to try it out\n"
                + "URL : https://play.google.com/store/apps/details?id=com.obralin.fruitastrology\n", screen);
        }

        [Fact]
        public void TryAgain_OpensTheMenuOnlyWhenTheNetworkIsBack()
        {
            Start(online: false);
            Do("back");
            var offlinePage = AppNavigation.CurrentPage;

            Assert.Contains("--- NointernetPage ---", Do("tap Try Again"));
            // While offline, Try Again is expected to replace the page with a new NointernetPage
            // instead of pushing one, so the stack keeps a single page.
            Assert.IsType<NointernetPage>(Assert.Single(AppNavigation.Navigation.NavigationStack));
            Assert.NotSame(offlinePage, AppNavigation.CurrentPage);

            Online = true;
            Assert.Contains("--- Menu ---", Do("tap Try Again"));
            // Once the network is back, the SideMenu is expected to be the only page on the stack.
            Assert.IsType<SideMenu>(Assert.Single(AppNavigation.Navigation.NavigationStack));
        }

        [Fact]
        public void RatingPopup_RateUsOpensTheStoreAndLaterKeepsItAwayAfterARestart()
        {
            Start();

            Assert.Contains("browser: http://play.google.com/store/apps/details?id=" + AppInfo.PackageName + "\n", Do("tap Rate us"));
            // Rate us Later closes the popup and stores the choice in the properties file, so the
            // next Start, which builds a new App, shows the menu first.
            Assert.StartsWith("> tap Rate us Later\n--- Menu ---", Do("tap Rate us Later"));

            Assert.StartsWith("--- Menu ---", Start());
        }

        [Fact]
        public void About_ShowsItsLabel()
        {
            Start();

            // Start runs first so that an Application and the host's platform are in place when
            // About is built outside navigation.
            var label = (Label)((StackLayout)new About().Content).Children.Single();

            Assert.Equal("Welcome to Xamarin.Forms!", label.Text);
        }
    }
}
