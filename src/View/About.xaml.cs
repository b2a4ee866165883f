/*
 * Xamarin.Forms page whose layout comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fruit_Astrology.View
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class About : ContentPage
	{
		public About()
		{
			// Builds the XAML-declared controls; without this call the page shows nothing.
			InitializeComponent();
		}
	}
}
