// Replacement for the Rg.Plugins.Popup package, which no registry here serves: the stack of
// popups open over the app, the last one on top.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public class PopupNavigation
    {
        public static PopupNavigation Instance { get; } = new PopupNavigation();

        readonly List<PopupPage> popupStack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack => popupStack;

        public async Task PushAsync(PopupPage page, bool animate = true)
        {
            // As on a phone, the popup belongs to the app's main page, so its own Navigation
            // reaches the app's navigation stack.
            page.Parent = Application.Current.MainPage;
            popupStack.Add(page);
            page.SendAppearing();
            if (animate && page.Animation != null)
                await page.Animation.Appearing(page.Content, page);
        }

        public async Task PopAsync(bool animate = true)
        {
            if (popupStack.Count > 0)
                await Remove(popupStack[popupStack.Count - 1], animate);
        }

        public async Task PopAllAsync(bool animate = true)
        {
            foreach (var page in popupStack.ToList())
                await Remove(page, animate);
        }

        async Task Remove(PopupPage page, bool animate)
        {
            if (animate && page.Animation != null)
                await page.Animation.Disappearing(page.Content, page);
            popupStack.Remove(page);
            page.SendDisappearing();
            page.Parent = null;
        }
    }
}
