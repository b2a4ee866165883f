/*
 * A Xamarin.Forms content view whose layout is declared in its compiled XAML.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fruit_Astrology.Control
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Button : ContentView
    {
        public Button()
        {
            // Builds the XAML-declared elements; named elements are unusable until this runs.
            InitializeComponent();
        }

        void ImageButton_Clicked(object sender, EventArgs e)
        {
            
        }
    }
}
