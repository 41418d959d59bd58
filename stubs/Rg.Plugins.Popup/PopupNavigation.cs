// Stand-in for Rg.Plugins.Popup: the popup stack, kept on the UI thread above Application.MainPage.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Events;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        event EventHandler<PopupNavigationEventArgs> Pushed;
        event EventHandler<PopupNavigationEventArgs> Popped;
        IReadOnlyList<PopupPage> PopupStack { get; }
        Task PushAsync(PopupPage page, bool animate = true);
        Task PopAsync(bool animate = true);
        Task PopAllAsync(bool animate = true);
        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Events
{
    public class PopupNavigationEventArgs : EventArgs
    {
        public PopupNavigationEventArgs(PopupPage page, bool isAnimated)
        {
            Page = page;
            IsAnimated = isAnimated;
        }

        public PopupPage Page { get; }
        public bool IsAnimated { get; }
    }
}

namespace Rg.Plugins.Popup.Services
{
    public class PopupNavigation : IPopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigation();

        readonly List<PopupPage> _PopupStack = new List<PopupPage>();

        public event EventHandler<PopupNavigationEventArgs> Pushed;
        public event EventHandler<PopupNavigationEventArgs> Popped;

        public IReadOnlyList<PopupPage> PopupStack => _PopupStack.ToList();

        /// <summary>
        /// The page takes the main page as its parent, so application styles and resources reach it,
        /// and it appears on top of the stack.
        /// </summary>
        public Task PushAsync(PopupPage page, bool animate = true) => Device.InvokeOnMainThreadAsync(() =>
        {
            if (_PopupStack.Contains(page)) throw new InvalidOperationException("The page has been pushed already. Pop or remove the page before to push it again");
            page.Parent = Application.Current?.MainPage;
            _PopupStack.Add(page);
            ((IPageController)page).SendAppearing();
            Pushed?.Invoke(this, new PopupNavigationEventArgs(page, animate));
        });

        public Task PopAsync(bool animate = true) =>
            _PopupStack.Count == 0 ? throw new IndexOutOfRangeException("No Page in PopupStack") : RemovePageAsync(_PopupStack.Last(), animate);

        public async Task PopAllAsync(bool animate = true)
        {
            if (_PopupStack.Count == 0) throw new IndexOutOfRangeException("No Page in PopupStack");
            foreach (var page in _PopupStack.AsEnumerable().Reverse().ToList()) await RemovePageAsync(page, animate);
        }

        /// <summary>
        /// Pushing and removing only change this list and raise the events. Nothing is shown on
        /// screen, and animate only reaches the event arguments, unlike Rg.Plugins.Popup, which
        /// adds the page to a platform layer and plays its Animation when animate is true.
        /// </summary>
        public Task RemovePageAsync(PopupPage page, bool animate = true) => Device.InvokeOnMainThreadAsync(() =>
        {
            if (!_PopupStack.Remove(page)) throw new InvalidOperationException("The page has not been pushed yet or has been removed already");
            ((IPageController)page).SendDisappearing();
            page.Parent = null;
            Popped?.Invoke(this, new PopupNavigationEventArgs(page, animate));
        });
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtension
    {
        public static Task PushPopupAsync(this INavigation sender, PopupPage page, bool animate = true) => Services.PopupNavigation.Instance.PushAsync(page, animate);

        public static Task PopAllPopupAsync(this INavigation sender, bool animate = true) => Services.PopupNavigation.Instance.PopAllAsync(animate);
    }
}
