/*
 * Keeps an in-page navigation stack in a list whose last entry is the item on screen. A header row
 * with a back button and the current item's title sits above a holder for that item. Push, pop,
 * insert and remove all change the list and then call Show. Show places the current item, rebinds
 * the title and shows the back button only when there is something to go back to. The constructor
 * pushes the root, so the list starts with one entry.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using INavigation = IS.Widgets.Utilities.INavigation;

namespace IS.Widgets.Views
{
    /// <summary>
    /// An in-page navigation stack of NavigationItems: a header with the current item's title and
    /// a back button, over the current item.
    /// </summary>
    public class NavigationLayout : ContentView, INavigation
    {
        /// <summary>
        /// Index 0 is the root and the last index is the visible item; CurrentItem is null only if
        /// the list is emptied.
        /// </summary>
        readonly List<NavigationItem> _Stack = new List<NavigationItem>();
        readonly ContentView _ItemHolder = new ContentView();
        readonly Label _TitleLabel = new Label { FontAttributes = FontAttributes.Bold, VerticalOptions = LayoutOptions.Center };
        readonly Button _BackButton = new Button { Text = "Back", IsVisible = false };

        public NavigationLayout(NavigationItem root)
        {
            // The back button uses the same pop as callers do, so it does nothing when only the
            // root remains.
            _BackButton.Clicked += async (s, e) => await PopAsync();
            var header = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(10, 0), Children = { _BackButton, _TitleLabel } };
            Content = new StackLayout { Spacing = 0, Children = { header, _ItemHolder } };
            Show(root, true);
        }

        public NavigationItem CurrentItem => _Stack.LastOrDefault();

        public IReadOnlyList<NavigationItem> NavigationStack => _Stack.AsReadOnly();

        public Task<NavigationItem> PopAsync() => PopAsync(true);

        public Task<NavigationItem> PopAsync(bool animated)
        {
            // The root is never popped here; with a single entry the task's result is null and the
            // stack is unchanged.
            if (_Stack.Count < 2)
                return Task.FromResult<NavigationItem>(null);
            var item = CurrentItem;
            _Stack.Remove(item);
            // Passes false so the item now on top is only redisplayed, not added again.
            Show(CurrentItem, false);
            return Task.FromResult(item);
        }

        public Task PopToRootAsync() => PopToRootAsync(true);

        public Task PopToRootAsync(bool animated)
        {
            // Removes everything above index 0. With only the root, the count is 0 and nothing
            // changes.
            _Stack.RemoveRange(1, _Stack.Count - 1);
            Show(CurrentItem, false);
            return Task.CompletedTask;
        }

        public Task PushAsync(NavigationItem item) => PushAsync(item, true);

        public Task PushAsync(NavigationItem item, bool animated)
        {
            Show(item, true);
            return Task.CompletedTask;
        }

        public void InsertItemBefore(NavigationItem item, NavigationItem beforeItem)
        {
            item.Navigator = this;
            // If beforeItem is not in the stack, IndexOf gives -1 and Insert throws
            // ArgumentOutOfRangeException after Navigator has already been set.
            _Stack.Insert(_Stack.IndexOf(beforeItem), item);
            Show(CurrentItem, false);
        }

        public void RemoveItem(NavigationItem item)
        {
            _Stack.Remove(item);
            Show(CurrentItem, false);
        }

        /// <summary>
        /// When push is true the item is added and becomes the top; when false it must already be
        /// the top. An item pushed twice appears twice in the list.
        /// </summary>
        void Show(NavigationItem item, bool push)
        {
            if (push)
            {
                item.Navigator = this;
                _Stack.Add(item);
            }
            _ItemHolder.Content = item;
            // SetBinding replaces the previous title binding, so the label follows only the item
            // now shown.
            _TitleLabel.SetBinding(Label.TextProperty, new Binding(nameof(NavigationItem.Title), source: item));
            // Example: root plus one pushed item gives a count of 2, so Back shows; popping back
            // to 1 hides it.
            _BackButton.IsVisible = _Stack.Count > 1;
        }
    }
}
