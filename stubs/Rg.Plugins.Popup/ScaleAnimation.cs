// Replacement for the Rg.Plugins.Popup package, which no registry here serves: scales a popup's
// content in when it opens and out when it closes.
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Animations
{
    public enum MoveAnimationOptions
    {
        Center
    }

    public class ScaleAnimation
    {
        /// <summary>
        /// PositionIn and PositionOut go unread here, while Rg.Plugins.Popup's ScaleAnimation also
        /// slides the content in from Left, Right, Top or Bottom.
        /// </summary>
        public MoveAnimationOptions PositionIn { get; set; }
        public MoveAnimationOptions PositionOut { get; set; }
        public double ScaleIn { get; set; } = 0.8;
        public double ScaleOut { get; set; } = 0.8;
        public uint DurationIn { get; set; } = 200;
        public uint DurationOut { get; set; } = 200;
        public Easing EasingIn { get; set; } = Easing.Linear;
        public Easing EasingOut { get; set; } = Easing.Linear;
        public bool HasBackgroundAnimation { get; set; }

        public async Task Appearing(View content, Page page)
        {
            if (HasBackgroundAnimation)
                page.Opacity = 0;
            content.Scale = ScaleIn;
            await Task.WhenAll(content.ScaleTo(1, DurationIn, EasingIn),
                HasBackgroundAnimation ? page.FadeTo(1, DurationIn) : Task.CompletedTask);
        }

        public async Task Disappearing(View content, Page page)
        {
            await Task.WhenAll(content.ScaleTo(ScaleOut, DurationOut, EasingOut),
                HasBackgroundAnimation ? page.FadeTo(0, DurationOut) : Task.CompletedTask);
        }
    }
}
