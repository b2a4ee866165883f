/*
 * A cell type that adds nothing to Xamarin.Forms' ViewCell.
 */
using Xamarin.Forms;

namespace SplashyApp.Controls
{
    public class ExtendedViewCell : ViewCell
    {
    }
}
