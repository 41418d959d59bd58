/*
 * Wraps content as a navigable item with a bindable Title and a toolbar item list, forwarding
 * navigation calls to its assigned Navigator. Toolbar items are parented to the item and share its
 * binding context, which is pushed to them again whenever the context changes. PushAsync runs only
 * one push at a time, and only when this item is the one currently shown, either at the top of the
 * navigator's stack or as the current item of a NavigationLayout nested inside it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using INavigation = IS.Widgets.Utilities.INavigation;

namespace IS.Widgets.Views
{
    public class NavigationItem : ContentView
    {
        private readonly object _LockObject = new object();
        /// <summary>
        /// True while a push is in flight; overlapping PushAsync calls see it and return without
        /// navigating.
        /// </summary>
        private bool _IsPushing;

        #region BindableProperties
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(
                propertyName: nameof(Title),
                returnType: typeof(string),
                declaringType: typeof(NavigationItem),
                defaultValue: null);
        #endregion

        #region Public Properties
        public string Title
        {
            get
            {
                return (string)GetValue(TitleProperty);
            }
            set
            {
                SetValue(TitleProperty, value);
            }
        }

        public IList<ToolbarItem> ToolbarItems
        {
            get;
        }
        #endregion

        public NavigationItem()
        {
            var items = new ObservableCollection<ToolbarItem>();
            items.CollectionChanged += ToolbarItemsCollectionChanged;

            ToolbarItems = items;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Items added earlier received the old context; this gives every one of them the new
            // one.
            foreach (var item in ToolbarItems)
            {
                SetInheritedBindingContext(item, BindingContext);
            }
        }

        #region Navigation
        /// <summary>
        /// Hides the inherited Navigation as a compile error so callers use this class's own
        /// methods.
        /// </summary>
        [Obsolete("DO NOT USE. Use this.PushAsync etc.", true)]
        public INavigation Navigation => null;

        /// <summary>
        /// Every navigation method forwards to this; only PushAsync checks it for null, through
        /// ShouldOperate, and then skips the push.
        /// </summary>
        internal INavigation Navigator { get; set; }

        public IReadOnlyList<NavigationItem> NavigationStack => Navigator.NavigationStack;

        public Task<NavigationItem> PopAsync()
        {
            return PopAsync(animated: true);
        }

        public Task<NavigationItem> PopAsync(bool animated)
        {
            return Navigator.PopAsync(animated);
        }

        public Task PopToRootAsync()
        {
            return PopToRootAsync(animated: true);
        }

        public Task PopToRootAsync(bool animated)
        {
            return Navigator.PopToRootAsync(animated);
        }

        public Task PushAsync(NavigationItem item)
        {
            return PushAsync(item, animated: true);
        }

        public async Task PushAsync(NavigationItem item, bool animated)
        {
            // Check and set happen under one lock so two calls cannot both start a push; the
            // losing call returns an already completed task.
            lock (_LockObject)
            {
                if (_IsPushing) return;
                _IsPushing = true;
            }

            try
            {
                if (ShouldOperate())
                {
                    await Navigator.PushAsync(item, animated);
                }
            }
            finally
            {
                // Cleared in finally so a failed or skipped push does not block later pushes.
                _IsPushing = false;
            }
        }

        public void InsertItemBefore(NavigationItem item, NavigationItem beforeItem)
        {
            Navigator.InsertItemBefore(item, beforeItem);
        }

        public void RemoveItem(NavigationItem item)
        {
            Navigator.RemoveItem(item);
        }
        #endregion

        #region Collection Changers
        private void ToolbarItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only additions are processed: each new item gets this view as Parent and its current
            // binding context.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (ToolbarItem item in e.NewItems)
                {
                    item.Parent = this;
                    SetInheritedBindingContext(item, BindingContext);
                }
            }
        }
        #endregion

        #region Private Helpers
        private bool ShouldOperate()
        {
            lock (_LockObject)
            {
                // Null-conditional reads make a missing navigator or stack, like an empty stack,
                // yield null and so return false.
                NavigationItem currentItem = Navigator?.NavigationStack?.LastOrDefault();

                if (currentItem == null)
                    return false;

                return IsItemLinked(currentItem);
            }
        }

        private bool IsItemLinked(NavigationItem currentItem)
        {
            // Walks nested layouts: if the stack top A holds a NavigationLayout whose CurrentItem
            // is B, and B holds one whose CurrentItem is C, a call on C checks B, then recurses
            // into B and matches C.
            if (currentItem.Content is NavigationLayout nav)
            {
                if (nav.CurrentItem == this)
                    return true;

                return IsItemLinked(nav.CurrentItem);
            }

            return currentItem == this;
        }
        #endregion
    }
}
