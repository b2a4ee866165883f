/*
 * Shows a grid of fruit elements and opens a details page for whichever one is tapped. Each of the
 * twelve click handlers plays a short grow-and-spring-back animation on its own element. It then
 * pushes a UserDetails page, built with the matching LoadPageData member, onto the navigation
 * stack. The handlers share no state, and each awaits its animation before navigating, so the new
 * page appears only after the element settles.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Fruit_Astrology.View;

namespace Fruit_Astrology
{
    // Learn more about making custom code visible in the Xamarin.Forms previewer
    // by visiting https://aka.ms/xamarinforms-previewer
    [DesignTimeVisible(false)]
    public partial class MainPage : ContentPage
    {
        int Count;
        public MainPage()
        {
            // Must run before any handler fires, since it builds the page from its markup and
            // assigns the named elements, such as Apple, that the handlers animate.
            InitializeComponent();
           
            
           

        }

       

        private async void Apple_Clicked(object sender, EventArgs e)

        {



            // Grows the element to 1.2 times its size over 100 ms; awaiting it means the shrink
            // starts only once this step finishes.
            await Apple.ScaleTo(1.2, 100);
            // Returns to normal size over 100 ms with SpringOut easing, which overshoots slightly
            // before settling and gives the tap a bounce.
            await Apple.ScaleTo(1, 100, Easing.SpringOut);


            // The details page's constructor receives the LoadPageData member matching the tapped
            // element.
            await Navigation.PushAsync(new UserDetails(UserDetails.LoadPageData.Apple));



        }

        private async void Banana_Clicked(object sender, EventArgs e)
        {
            // Each handler below differs only in the element animated and the enum member passed.
            await Banana.ScaleTo(1.2, 100);
            await Banana.ScaleTo(1, 100, Easing.SpringOut);
            await Navigation.PushAsync(new UserDetails(UserDetails.LoadPageData.Banana));



        }

        private async void Mango_Clicked(object sender, EventArgs e)
        {
            await Mango.ScaleTo(1.2, 100);
            await Mango.ScaleTo(1, 100, Easing.SpringOut);
            await Navigation.PushAsync(new UserDetails(UserDetails.LoadPageData.Mango));



        }

        private async void Custard_Clicked(object sender, EventArgs e)
        {

            await Custard.ScaleTo(1.2, 100);
            await Custard.ScaleTo(1, 100,Easing.SpringOut);
            await Navigation.PushAsync(new UserDetails(UserDetails.LoadPageData.Custard));

        }

        private async void Coconut_Clicked(object sender, EventArgs e)
        {
            await Coconut.ScaleTo(1.2, 100);
            await Coconut.ScaleTo(1, 100, Easing.SpringOut);
            await Navigation.PushAsync(new UserDetails(UserDetails.LoadPageData.Coconut));



        }

        private async void Orange_Clicked(object sender, EventArgs e)
        {
            await Orange.ScaleTo(1.2, 100);
            await Orange.ScaleTo(1, 100, Easing.SpringOut);
            await Navigation.PushAsync(new UserDetails(UserDetails.LoadPageData.Orange));



        }

        private async void PineApple_Clicked(object sender, EventArgs e)
        {
            await PineApple.ScaleTo(1.2, 100);
            await PineApple.ScaleTo(1, 100, Easing.SpringOut);
            // The element is named PineApple while the enum member is Pineapple, so each name must
            // follow its own declaration when renaming.
            await Navigation.PushAsync(new UserDetails(UserDetails.LoadPageData.Pineapple));



        }

        private async void Papaya_Clicked(object sender, EventArgs e)
        {
            await Papaya.ScaleTo(1.2, 100);
            await Papaya.ScaleTo(1, 100, Easing.SpringOut);
            await Navigation.PushAsync(new UserDetails(UserDetails.LoadPageData.Papaya));



        }

        private async void Pear_Clicked(object sender, EventArgs e)
        {
            await Pear.ScaleTo(1.2, 100);
            await Pear.ScaleTo(1, 100, Easing.SpringOut);
            await Navigation.PushAsync(new UserDetails(UserDetails.LoadPageData.Pear));



        }

        private async void Cherry_Clicked(object sender, EventArgs e)
        {

            await Cherry.ScaleTo(1.2, 100);
            await Cherry.ScaleTo(1, 100, Easing.SpringOut);
            await Navigation.PushAsync(new UserDetails(UserDetails.LoadPageData.Cherry));



        }

        private async void Grapes_Clicked(object sender, EventArgs e)
        {
            await Grapes.ScaleTo(1.2, 100);
            await Grapes.ScaleTo(1, 100, Easing.SpringOut);
            await Navigation.PushAsync(new UserDetails(UserDetails.LoadPageData.Grapes));



        }

        private async void Peach_Clicked(object sender, EventArgs e)
        {
            await Peach.ScaleTo(1.2, 100);
            await Peach.ScaleTo(1, 100, Easing.SpringOut);
            // Adding a fruit means a new element in the markup, a new LoadPageData member and a
            // handler with this same three-step sequence.
            await Navigation.PushAsync(new UserDetails(UserDetails.LoadPageData.Peach));



        }
    }
}
