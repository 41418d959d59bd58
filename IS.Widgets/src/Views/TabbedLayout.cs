/*
 * Shows one child at a time with a row of tab buttons above. Each button's text is the child's
 * attached Title. Any change to the Children collection rebuilds every button and page holder in
 * matching order, index for index. CurrentTab selects which page holder is visible and which
 * button is bold. A change to it raises CurrentTabChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    /// <summary>
    /// Tabs over its children: a row of buttons with each child's attached Title, and the current
    /// tab's child shown below.
    /// </summary>
    [ContentProperty(nameof(Children))]
    public class TabbedLayout : ContentView
    {
        /// <summary>
        /// An attached property read once per rebuild; the button text is copied, not bound, so a
        /// later title change shows only after the next Children change.
        /// </summary>
        public static readonly BindableProperty TitleProperty =
            BindableProperty.CreateAttached("Title", typeof(string), typeof(TabbedLayout), null);

        public static readonly BindableProperty CurrentTabProperty =
            BindableProperty.Create(nameof(CurrentTab), typeof(View), typeof(TabbedLayout), null, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((TabbedLayout)bindable).OnCurrentTabChanged());

        public static string GetTitle(BindableObject view) => (string)view.GetValue(TitleProperty);
        public static void SetTitle(BindableObject view, string value) => view.SetValue(TitleProperty, value);

        readonly StackLayout _Tabs = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };
        /// <summary>
        /// All page holders share the grid's single cell, and visibility picks the one on show.
        /// </summary>
        readonly Grid _Pages = new Grid();

        public TabbedLayout()
        {
            var children = new ObservableCollection<View>();
            children.CollectionChanged += ChildrenChanged;
            Children = children;
            Content = new StackLayout { Spacing = 0, Children = { _Tabs, _Pages } };
        }

        public event EventHandler CurrentTabChanged;

        public IList<View> Children { get; }

        public View CurrentTab
        {
            get { return (View)GetValue(CurrentTabProperty); }
            set { SetValue(CurrentTabProperty, value); }
        }

        void ChildrenChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Clears and refills both containers on every change, keeping _Tabs[i], _Pages[i] and
            // Children[i] in step.
            _Tabs.Children.Clear();
            _Pages.Children.Clear();
            foreach (var child in Children)
            {
                // Each command captures its own child, so tapping a button selects that child's
                // tab.
                var tab = new Button { Text = GetTitle(child), HorizontalOptions = LayoutOptions.FillAndExpand, Command = new Command(() => CurrentTab = child) };
                // Hiding a child also hides its tab button.
                tab.SetBinding(IsVisibleProperty, new Binding(nameof(IsVisible), source: child));
                _Tabs.Children.Add(tab);
                _Pages.Children.Add(new ContentView { Content = child });
            }
            // If the current tab was removed, or nothing was selected yet, selection moves to the
            // first child, or to null when there are none. The else branch is needed because the
            // fresh holders start visible and would all show.
            if (!Children.Contains(CurrentTab))
                CurrentTab = Children.FirstOrDefault();
            else
                OnCurrentTabChanged();
        }

        /// <summary>
        /// Relies on the index alignment from ChildrenChanged. A CurrentTab that is not a child
        /// leaves every page hidden and no button bold.
        /// </summary>
        void OnCurrentTabChanged()
        {
            for (int i = 0; i < Children.Count; i++)
            {
                _Pages.Children[i].IsVisible = Children[i] == CurrentTab;
                ((Button)_Tabs.Children[i]).FontAttributes = Children[i] == CurrentTab ? FontAttributes.Bold : FontAttributes.None;
            }
            CurrentTabChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
