/*
 * Shows the details of one fruit on a content page. The constructor builds the controls declared
 * in XAML, then passes the chosen enum value to LoadPage, which fills four named controls. Each
 * case sets the Heading text, puts the matching UserContent text into SubHeading, tints colorGrid
 * with a hex color and sets LogoImage from an image file name. The page keeps no state of its own
 * beyond those controls.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fruit_Astrology.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserDetails : ContentPage
    {
        /// <summary>
        /// Numbering starts at 1, so default(LoadPageData), whose value is 0, names no member and
        /// matches no case in LoadPage.
        /// </summary>
        public enum LoadPageData
        {
            Apple = 1,
            Banana = 2,
            Mango = 3,
            Custard = 4,
            Coconut = 5,
            Orange = 6,
            Pineapple = 7,
            Papaya = 8,
            Pear = 9,
            Cherry = 10,
            Grapes = 11,
            Peach = 12
        }

        public UserDetails(LoadPageData loadPageData)
        {
            // Must run before LoadPage because it assigns the named controls Heading, SubHeading,
            // colorGrid and LogoImage, which are null until then.
            InitializeComponent();
            LoadPage(loadPageData);
        }



        /// <summary>
        /// Public, so it can be called again to switch the same page to another fruit; every case
        /// writes all four controls, so nothing from the previous fruit stays visible.
        /// </summary>
        public void LoadPage(LoadPageData loadPageData)
        {
            // There is no default case, so a value outside 1 to 12, such as (LoadPageData)0 or
            // (LoadPageData)13, changes nothing and leaves the controls as the XAML or an earlier
            // call set them.
            switch (loadPageData)
            {
                case LoadPageData.Apple:
                    Heading.Text = "Apple";
                    SubHeading.Text = UserContent.Apple;
                    // Color.FromHex reads six hex digits as red, green and blue; here FF, DC and
                    // DC give 255, 220 and 220, a light pink.
                    colorGrid.BackgroundColor = Color.FromHex("#ffdcdc");
                    // The string is converted implicitly to an image source, so the name must
                    // match an image bundled with the app.
                    LogoImage.Source = "Apple1.png";
                    break;
                case LoadPageData.Banana:
                    Heading.Text = "Banana";
                    colorGrid.BackgroundColor = Color.FromHex("#fff1ca");
                    SubHeading.Text = UserContent.Banana;
                    LogoImage.Source = "Banana2.png";
                    break;
                case LoadPageData.Mango:
                    Heading.Text = "Mango ";
                    SubHeading.Text = UserContent.Mango;
                    colorGrid.BackgroundColor = Color.FromHex("#fff4d2");
                    LogoImage.Source = "Mango2.png";
                    break;
                case LoadPageData.Custard:
                    Heading.Text = "Custard ";
                    // The enum member Custard is paired with the content member
                    // UserContent.CustardApple, so the two names differ here.
                    SubHeading.Text = UserContent.CustardApple;
                    colorGrid.BackgroundColor = Color.FromHex("#e2f7d0");
                    LogoImage.Source = "custard2.png";
                    break;
                case LoadPageData.Coconut:
                    Heading.Text = "Coconut ";
                    SubHeading.Text = UserContent.Coconut;

                    colorGrid.BackgroundColor = Color.FromHex("#eee1dc");
                    LogoImage.Source = "coconut2.png";
                    break;
                case LoadPageData.Orange:
                    Heading.Text = "Orange ";
                    SubHeading.Text = UserContent.Orange;
                    colorGrid.BackgroundColor = Color.FromHex("#ffe7d0");
                    LogoImage.Source = "orange2.png";
                    break;

                case LoadPageData.Pineapple:
                    Heading.Text = "Pineapple ";
                    SubHeading.Text = UserContent.Pineapple;
                    LogoImage.Source = "pineapple2.png";
                    colorGrid.BackgroundColor = Color.FromHex("#fff1cb");
                    break;
                case LoadPageData.Papaya:
                    Heading.Text = "Papaya";
                    colorGrid.BackgroundColor = Color.FromHex("#e2f6d2");
                    SubHeading.Text = UserContent.Papaya;
                    LogoImage.Source = "papaya2.png";
                    break;
                case LoadPageData.Pear:
                    Heading.Text = "Pear ";
                    SubHeading.Text = UserContent.Pears;
                    LogoImage.Source = "Pear.png";
                    colorGrid.BackgroundColor = Color.FromHex("#e9f6d2");
                    break;
                case LoadPageData.Cherry:
                    Heading.Text = "Cherry ";
                    SubHeading.Text = UserContent.Cherry;
                    colorGrid.BackgroundColor = Color.FromHex("#ffdbdb");
                    LogoImage.Source = "cherry2.png";
                    break;
                case LoadPageData.Grapes:
                    Heading.Text = "Grapes ";
                    SubHeading.Text = UserContent.Grapes;
                    LogoImage.Source = "grapes2.png";
                    colorGrid.BackgroundColor = Color.FromHex("#f5d8ee");
                    break;
                case LoadPageData.Peach:
                    Heading.Text = "Peach ";
                    SubHeading.Text = UserContent.Peach;
                    colorGrid.BackgroundColor = Color.FromHex("#ffe4d7");
                    // To add a fruit, add an enum member and a matching case; without the case the
                    // page shows no fruit data.
                    LogoImage.Source = "peach2.png";
                    break;
            }
        }

    }
}
