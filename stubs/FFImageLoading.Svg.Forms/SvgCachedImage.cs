// Replacement for the Xamarin.FFImageLoading.Svg.Forms package, which no registry here serves:
// an image view.
using Xamarin.Forms;

namespace FFImageLoading.Svg.Forms
{
    public class SvgCachedImage : Image
    {
    }
}
