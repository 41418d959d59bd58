/*
 * Shows one of a list view, a loading view, a view for a null items source or a view for an empty
 * items source, chosen from IsLoading and the list's ItemsSource. Each assigned view is put inside
 * its own CustomLayoutWrapper child, and switching only changes which wrapper is visible. The
 * layout listens to the ListView's ItemsSource changes and to the items source's collection
 * events, so UpdateDisplayedView runs again when the source is replaced or its contents change.
 * Measuring and layout use only the chosen view.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IS.Widgets.Views
{
    [Obsolete("Use Xamarin.Forms.CollectionView")]
    [ContentProperty(nameof(ListView))]
    public class ConditionalDisplayListView : Layout<View>, IElementConfiguration<ConditionalDisplayListView>
    {
        /// <summary>
        /// Created lazily, so the registry behind On&lt;T&gt; is built only on the first
        /// platform-specific call.
        /// </summary>
        readonly Lazy<PlatformConfigurationRegistry<ConditionalDisplayListView>> _PlatformConfigurationRegistry;
        /// <summary>
        /// The view chosen by UpdateDisplayedView and read by OnMeasure and LayoutChildren; the
        /// constructor sets it through the ListView property callback.
        /// </summary>
        View _displayedView;
        
        /// <summary>
        /// The changed callback moves event subscriptions from the old list to the new one before
        /// it swaps the child wrappers.
        /// </summary>
        public static readonly BindableProperty ListViewProperty = BindableProperty.Create(nameof(ListView), typeof(ListView), typeof(ConditionalDisplayListView), default(ListView), BindingMode.OneWay, null, OnListViewChanged);
        public static readonly BindableProperty LoadingViewProperty = BindableProperty.Create(nameof(LoadingView), typeof(View), typeof(ConditionalDisplayListView), default(View), BindingMode.OneWay, null, (bindable, value, newValue) => OnChildChanged(bindable, value, newValue));
        /// <summary>
        /// Changing IsLoading only picks the displayed view again; no children are added or
        /// removed.
        /// </summary>
        public static readonly BindableProperty IsLoadingProperty = BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(ConditionalDisplayListView), default(bool), BindingMode.OneWay, null, (bindable, value, newValue) => {
            (bindable as ConditionalDisplayListView)?.UpdateDisplayedView();
        });
        public static readonly BindableProperty EmptyViewProperty = BindableProperty.Create(nameof(EmptyView), typeof(View), typeof(ConditionalDisplayListView), default(View), BindingMode.OneWay, null, (bindable, value, newValue) => OnChildChanged(bindable, value, newValue));
        public static readonly BindableProperty NullViewProperty = BindableProperty.Create(nameof(NullView), typeof(View), typeof(ConditionalDisplayListView), default(View), BindingMode.OneWay, null, (bindable, value, newValue) => OnChildChanged(bindable, value, newValue));
        
        static void OnListViewChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var dlv = (ConditionalDisplayListView)bindable;
            // Detaching from the old list and its items source stops a replaced list from
            // triggering updates here.
            if (oldValue is ListView currentLv) {
                currentLv.PropertyChanging -= dlv.OnListViewPropertyChanging;
                currentLv.PropertyChanged -= dlv.OnListViewPropertyChanged;
                if (currentLv.ItemsSource is INotifyCollectionChanged oldIncc)
                    oldIncc.CollectionChanged -= dlv.OnItemsSourceCollectionChanged;
            }
            if (newValue is ListView lv) {
                lv.PropertyChanging += dlv.OnListViewPropertyChanging;
                lv.PropertyChanged += dlv.OnListViewPropertyChanged;
                if (lv.ItemsSource is INotifyCollectionChanged newIncc) {
                    // Removing before adding keeps exactly one subscription, even if this handler
                    // was already attached.
                    newIncc.CollectionChanged -= dlv.OnItemsSourceCollectionChanged;
                    newIncc.CollectionChanged += dlv.OnItemsSourceCollectionChanged;
                }
            }
            // The list view is wrapped and added as a child in the same way as the optional views.
            OnChildChanged(bindable, oldValue, newValue);
        }
        
        public ListView ListView
        {
            get { return (ListView)GetValue(ListViewProperty); }
            set { SetValue(ListViewProperty, value); }
        }
        
        public View LoadingView
        {
            get { return (View)GetValue(LoadingViewProperty); }
            set { SetValue(LoadingViewProperty, value); }
        }
        
        public bool IsLoading
        {
            get { return (bool)GetValue(IsLoadingProperty); }
            set { SetValue(IsLoadingProperty, value); }
        }
        
        public View EmptyView
        {
            get { return (View)GetValue(EmptyViewProperty); }
            set { SetValue(EmptyViewProperty, value); }
        }

        public View NullView
        {
            get { return (View)GetValue(NullViewProperty); }
            set { SetValue(NullViewProperty, value); }
        }
        
        static void OnChildChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var dlv = (ConditionalDisplayListView)bindable;
            
            // The old view's wrapper is found through its Parent, which was set when it became
            // that wrapper's Content.
            if (oldValue is View old)
                dlv.Children.Remove(old.GetWrapper());
                
            // Each new view gets a fresh wrapper, which becomes the view's Parent so that
            // GetWrapper can find it later.
            if (newValue is View nv)
                dlv.Children.Add(new CustomLayoutWrapper(nv));

            dlv.UpdateDisplayedView();
        }

        public Xamarin.Forms.IPlatformElementConfiguration<T, ConditionalDisplayListView> On<T>() where T : Xamarin.Forms.IConfigPlatform
        {
            return _PlatformConfigurationRegistry.Value.On<T>();
        }
        
        /// <summary>
        /// The default constructor supplies a new, empty ListView.
        /// </summary>
        public ConditionalDisplayListView() : this(new ListView()) {}
        public ConditionalDisplayListView(ListView listView)
        {
            // Setting ListView here runs OnListViewChanged, which adds the list's wrapper and
            // computes the first displayed view.
            ListView = listView;
            _PlatformConfigurationRegistry = new Lazy<PlatformConfigurationRegistry<ConditionalDisplayListView>>(() => new PlatformConfigurationRegistry<ConditionalDisplayListView>(this));
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // Only the chosen view is measured, margins included; with no chosen view an empty
            // SizeRequest is returned.
            return _displayedView?.Measure(widthConstraint, heightConstraint, MeasureFlags.IncludeMargins) ?? new SizeRequest();
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            // The chosen view's wrapper gets the whole bounds; hidden wrappers are not laid out.
            LayoutChildIntoBoundingRegion(_displayedView.GetWrapper(), new Rectangle(x, y, width, height));
        }

        void OnListViewPropertyChanging(object sender, Xamarin.Forms.PropertyChangingEventArgs e)
        {
            // PropertyChanging fires before the new ItemsSource is stored, so the sender still
            // holds the old collection and it can be unsubscribed here.
            if (e.PropertyName == ListView.ItemsSourceProperty.PropertyName) {
                var oldValue = ((ListView)sender).ItemsSource;
                if (oldValue is INotifyCollectionChanged incc)
                    incc.CollectionChanged -= OnItemsSourceCollectionChanged;
            }
        }

        void OnListViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == ListView.ItemsSourceProperty.PropertyName) {
                var newValue = ((ListView)sender).ItemsSource;
                if (newValue is INotifyCollectionChanged incc) {
                    // Protect against multiple subscriptions
                    incc.CollectionChanged -= OnItemsSourceCollectionChanged;
                    incc.CollectionChanged += OnItemsSourceCollectionChanged;
                }
                
                // Runs for any new ItemsSource, including sources that raise no collection events,
                // so those are checked once when they are assigned.
                UpdateDisplayedView();
            }
        }

        void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateDisplayedView();
        }

        /// <summary>
        /// Order of precedence: loading, then null source, then empty source, then the list itself.
        /// </summary>
        void UpdateDisplayedView()
        {
            _displayedView = null;
            if (IsLoading) {
                _displayedView = LoadingView;
            } else if (ListView?.ItemsSource == null) {
                _displayedView = NullView;
            } else if (!ListView.ItemsSource.Cast<object>().Any()) {
                _displayedView = EmptyView;
            }

            // Any missing optional view falls back to the list; for example, with IsLoading false,
            // an empty source and no EmptyView, the ListView stays shown.
            _displayedView = _displayedView ?? ListView;

            // Apparently adding/removing children in the ListView's CollectionChanged handler doesn't work.
            foreach (var wrapper in Children.OfType<CustomLayoutWrapper>())
                wrapper.IsVisible = wrapper.Content == _displayedView;

            // The new view may need a different size, so the layout is invalidated to measure and
            // arrange again.
            this.InvalidateLayout();
        }
    }

    /// <summary>
    /// Marks the views this layout owns, so it can find and toggle them by type.
    /// </summary>
    class CustomLayoutWrapper : ContentView
    {
        public CustomLayoutWrapper(View wrappedContent) : base()
        {
            Content = wrappedContent;
        }
    }

    static class CustomLayoutWrapperExtensions
    {
        /// <summary>
        /// Returns null for a null view or for a view whose parent is not a wrapper.
        /// </summary>
        public static CustomLayoutWrapper GetWrapper(this View view)
        {
            return view?.Parent as CustomLayoutWrapper;
        }
    }
}
