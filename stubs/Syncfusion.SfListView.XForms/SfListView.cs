// Stand-in for Syncfusion.SfListView.XForms: a scrolling list of templated items with tap selection and load-more.
using System.Collections;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
    public enum LoadMoreOption { None, Manual, Auto, AutoOnScroll }
    public enum SelectionMode { None, Single, SingleDeselect, Multiple }
    public enum AutoFitMode { None, Height, DynamicHeight }

    public class Grouping : ContentView
    {
    }

    /// <summary>
    /// One view per item of ItemsSource from ItemTemplate; tapping an item selects it and runs TapCommand with it.
    /// </summary>
    public class SfListView : ContentView
    {
        static BindableProperty Create<T>(string name, T defaultValue = default, BindingMode mode = BindingMode.OneWay) =>
            BindableProperty.Create(name, typeof(T), typeof(SfListView), defaultValue, mode, propertyChanged: (b, o, n) => ((SfListView)b).OnListPropertyChanged(name));

        public static readonly BindableProperty ItemsSourceProperty = Create<IEnumerable>(nameof(ItemsSource));
        public static readonly BindableProperty ItemTemplateProperty = Create<DataTemplate>(nameof(ItemTemplate));
        public static readonly BindableProperty ItemSizeProperty = Create(nameof(ItemSize), -1.0);
        public static readonly BindableProperty ItemSpacingProperty = Create<Thickness>(nameof(ItemSpacing));
        public static readonly BindableProperty SelectedItemProperty = Create<object>(nameof(SelectedItem), null, BindingMode.TwoWay);
        public static readonly BindableProperty SelectionModeProperty = Create(nameof(SelectionMode), SelectionMode.Single);
        public static readonly BindableProperty AutoFitModeProperty = Create(nameof(AutoFitMode), AutoFitMode.None);
        public static readonly BindableProperty IsBusyProperty = Create<bool>(nameof(IsBusy));
        public static readonly BindableProperty TapCommandProperty = Create<ICommand>(nameof(TapCommand));
        public static readonly BindableProperty LoadMoreOptionProperty = Create(nameof(LoadMoreOption), LoadMoreOption.None);
        public static readonly BindableProperty LoadMoreCommandProperty = Create<ICommand>(nameof(LoadMoreCommand));
        public static readonly BindableProperty LoadMoreTemplateProperty = Create<DataTemplate>(nameof(LoadMoreTemplate));

        readonly StackLayout _Items = new StackLayout();
        readonly ActivityIndicator _Busy = new ActivityIndicator { IsVisible = false };
        readonly ContentView _LoadMore = new ContentView { IsVisible = false };

        public SfListView()
        {
            _Items.ChildAdded += (s, e) =>
            {
                var view = (View)e.Element;
                view.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => OnItemTapped(view.BindingContext)) });
                if (ItemSize > 0 && AutoFitMode == AutoFitMode.None)
                    view.HeightRequest = ItemSize;
            };
            Content = new ScrollView { Content = new StackLayout { Spacing = 0, Children = { _Items, _Busy, _LoadMore } } };
        }

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public double ItemSize { get => (double)GetValue(ItemSizeProperty); set => SetValue(ItemSizeProperty, value); }
        public Thickness ItemSpacing { get => (Thickness)GetValue(ItemSpacingProperty); set => SetValue(ItemSpacingProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public AutoFitMode AutoFitMode { get => (AutoFitMode)GetValue(AutoFitModeProperty); set => SetValue(AutoFitModeProperty, value); }
        public bool IsBusy { get => (bool)GetValue(IsBusyProperty); set => SetValue(IsBusyProperty, value); }
        public ICommand TapCommand { get => (ICommand)GetValue(TapCommandProperty); set => SetValue(TapCommandProperty, value); }
        public LoadMoreOption LoadMoreOption { get => (LoadMoreOption)GetValue(LoadMoreOptionProperty); set => SetValue(LoadMoreOptionProperty, value); }
        public ICommand LoadMoreCommand { get => (ICommand)GetValue(LoadMoreCommandProperty); set => SetValue(LoadMoreCommandProperty, value); }
        public DataTemplate LoadMoreTemplate { get => (DataTemplate)GetValue(LoadMoreTemplateProperty); set => SetValue(LoadMoreTemplateProperty, value); }

        /// <summary>Closes an open row swipe; rows here show no swipe views, so none is ever open.</summary>
        public void ResetSwipe(bool animate = false) { }

        void OnListPropertyChanged(string name)
        {
            switch (name)
            {
                case nameof(ItemsSource):
                    BindableLayout.SetItemsSource(_Items, ItemsSource);
                    break;
                case nameof(ItemTemplate):
                    if (ItemTemplate is DataTemplateSelector selector)
                        BindableLayout.SetItemTemplateSelector(_Items, selector);
                    else
                        BindableLayout.SetItemTemplate(_Items, ItemTemplate);
                    break;
                case nameof(ItemSpacing):
                    _Items.Padding = ItemSpacing;
                    break;
                case nameof(IsBusy):
                    _Busy.IsVisible = _Busy.IsRunning = IsBusy;
                    break;
                case nameof(LoadMoreOption):
                case nameof(LoadMoreTemplate):
                    _LoadMore.Content = LoadMoreTemplate?.CreateContent() as View ?? new Button { Text = "Load More", Command = new Command(() => LoadMoreCommand?.Execute(this)) };
                    // Only Manual shows the button. With Auto or AutoOnScroll this stub never runs
                    // LoadMoreCommand, unlike Syncfusion's list view, which loads more on its own
                    // when the end of the list is reached.
                    _LoadMore.IsVisible = LoadMoreOption == LoadMoreOption.Manual;
                    break;
            }
        }

        void OnItemTapped(object item)
        {
            // Multiple acts like Single here, with the tapped item replacing SelectedItem, whereas
            // Syncfusion's list view adds it to its SelectedItems collection.
            if (SelectionMode != SelectionMode.None)
                SelectedItem = SelectionMode == SelectionMode.SingleDeselect && Equals(SelectedItem, item) ? null : item;
            if (TapCommand?.CanExecute(item) == true)
                TapCommand.Execute(item);
        }
    }
}
