/*
 * Defines a bindable tab strip whose items list, selected item and read-only selected index are
 * kept in step with one another. Assigning ItemsSource moves the collection-changed subscription
 * from the old list to the new one and selects the new list's first item. Setting SelectedItem
 * recomputes SelectedIndex by lookup and raises ItemSelected, and an index change writes the
 * matching item back. When an observable list changes, the selection is found again or reset to
 * the first item before ItemsCollectionChanged is passed on. Font, colour and title-template
 * properties hold appearance settings, and font changes are reported as a change of the computed
 * Font.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IS.Widgets.Utilities;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;


namespace IS.Widgets.Views
{
    [ContentProperty("ItemsSource")]
    public class TabView : View, IFontElement, IElementConfiguration<TabView>
    {
        /// <summary>
        /// Raised after the selection has been matched up with a change in an observable
        /// ItemsSource, passing on the list's original change arguments.
        /// </summary>
        public event EventHandler<NotifyCollectionChangedEventArgs> ItemsCollectionChanged;
        /// <summary>
        /// Assigning null is coerced into a new empty ObservableCollection, and the default list is
        /// created separately for each instance, so views never share one default collection.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(propertyName: nameof(ItemsSource), returnType: typeof(IList), declaringType: typeof(TabView), defaultValue: null, defaultBindingMode: BindingMode.OneWay, validateValue: null, propertyChanged: ItemsSourceChanged, propertyChanging: null, coerceValue: (bindable, value) => { return value ?? new ObservableCollection<object>(); }, defaultValueCreator: (bindable) => new ObservableCollection<object>());

        public IList ItemsSource
        {
            get { return (IList)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(propertyName: nameof(SelectedItem), returnType: typeof(object), declaringType: typeof(TabView), defaultValue: null, defaultBindingMode: BindingMode.OneWay, validateValue: null, propertyChanged: SelectedItemChanged);

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// Writes back the item at the new index, or null for -1. Setting a value equal to the
        /// current one raises no change, so writing back the same item that produced the index does
        /// not loop.
        /// </summary>
        private void OnSelectedIndexChanged()
        {
            SetValue(SelectedItemProperty, SelectedIndex == -1 ? null : ItemsSource[SelectedIndex]);
        }

        /// <summary>
        /// Created read-only so that only code holding the internal key can set the index. Every
        /// change runs OnSelectedIndexChanged, which keeps SelectedItem matching the index.
        /// </summary>
        internal static readonly BindablePropertyKey SelectedIndexPropertyKey = BindableProperty.CreateReadOnly(nameof(SelectedIndex), typeof(int), typeof(TabView), 0,
                                            propertyChanged: (bindable, value, newValue) => (bindable as TabView)?.OnSelectedIndexChanged());
        public static readonly BindableProperty SelectedIndexProperty = SelectedIndexPropertyKey.BindableProperty;

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            internal set { SetValue(SelectedIndexPropertyKey, value); }
        }

        public static readonly BindableProperty IsScrollableProperty = BindableProperty.Create(propertyName: nameof(IsScrollable), returnType: typeof(bool), declaringType: typeof(TabView), defaultValue: false);

        public bool IsScrollable
        {
            get { return (bool)GetValue(IsScrollableProperty); }
            set { SetValue(IsScrollableProperty, value); }
        }

        public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create(propertyName: nameof(SelectedTextColor), returnType: typeof(Color), declaringType: typeof(TabView), defaultValue: Color.Default);

        public Color SelectedTextColor
        {
            get { return (Color)GetValue(SelectedTextColorProperty); }
            set { SetValue(SelectedTextColorProperty, value); }
        }

        public static readonly BindableProperty DefaultTextColorProperty = BindableProperty.Create(propertyName: nameof(DefaultTextColor), returnType: typeof(Color), declaringType: typeof(TabView), defaultValue: Color.Default);

        public Color DefaultTextColor
        {
            get { return (Color)GetValue(DefaultTextColorProperty); }
            set { SetValue(DefaultTextColorProperty, value); }
        }

        public static readonly BindableProperty SelectedIndicatorColorProperty = BindableProperty.Create(propertyName: nameof(SelectedIndicatorColor), returnType: typeof(Color), declaringType: typeof(TabView), defaultValue: Color.Default);

        public Color SelectedIndicatorColor
        {
            get { return (Color)GetValue(SelectedIndicatorColorProperty); }
            set { SetValue(SelectedIndicatorColorProperty, value); }
        }

        /// <summary>
        /// The old-list and new-list checks are separate, so a null or non-IList value on either
        /// side is skipped on its own.
        /// </summary>
        private static void ItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is TabView tabView &&
                 oldValue is IList oldList)
            {
                RemoveCollectionChanged(tabView, oldList);
            }

            if (bindable is TabView tabBar &&
                 newValue is IList newList)
            {
                // Example: assigning [A, B] sets SelectedItem to A, and through
                // SelectedItemChanged that makes SelectedIndex 0. Assigning an empty list sets
                // SelectedItem to null.
                tabBar.SelectedItem = newList.Count > 0 ? newList[0] : null;

                AddCollectionChanged(tabBar, newList);
            }
        }

        /// <summary>
        /// Matches the selection to the list after a change notification, then forwards the
        /// notification.
        /// </summary>
        void ItemSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // With no current selection, a non-empty list gets its first item selected and an
            // empty list stays at -1.
            if(SelectedIndex == -1)
            {
                if (ItemsSource.Count == 0)
                {
                    SelectedIndex = -1;
                }
                else
                {
                    SelectedIndex = 0;
                }
            }
            else
            {
                // Finds the selected item again by lookup. Example: with [A, B, C] and B selected,
                // inserting X at the front gives index 2, and the selection stays on B.
                SelectedIndex = ItemsSource.IndexOf(SelectedItem);

                // If the selected item was removed, IndexOf gives -1 and the selection falls back
                // to the first remaining item. For example, removing B from [A, B, C] selects A.
                if (SelectedIndex == -1 && ItemsSource.Count > 0)
                {
                    SelectedIndex = 0;
                }
            }

            ItemsCollectionChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Removing the handler before adding it keeps at most one handler of this view on the
        /// list, so repeated calls for the same list do not double the notifications. Lists that do
        /// not raise change notifications are not tracked.
        /// </summary>
        private static void AddCollectionChanged(TabView tabView, IList list)
        {
            if (list is INotifyCollectionChanged observableCollection)
            {
                observableCollection.CollectionChanged -= tabView.ItemSourceCollectionChanged;
                observableCollection.CollectionChanged += tabView.ItemSourceCollectionChanged;
            }
        }

        private static void RemoveCollectionChanged(TabView tabView, IList list)
        {
            if (list is INotifyCollectionChanged observableCollection)
            {
                observableCollection.CollectionChanged -= tabView.ItemSourceCollectionChanged;
            }
        }

        /// <summary>
        /// Binds two-way by default. A null value is replaced with the default delegate in
        /// OnTitleTemplateChanged.
        /// </summary>
        public static readonly BindableProperty TitleTemplateProperty =
            BindableProperty.Create(
                propertyName: nameof(TitleTemplate),
                returnType: typeof(MakeStringFromValue),
                declaringType: typeof(TabView),
                defaultValue: MakeStringFromValueDelegate.Default,
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: OnTitleTemplateChanged);

        public MakeStringFromValue TitleTemplate
        {
            get { return (MakeStringFromValue)GetValue(TitleTemplateProperty); }
            set { SetValue(TitleTemplateProperty, value); }
        }

        static void OnTitleTemplateChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var carousel = bindable as TabView;
            carousel?.OnTitleTemplateChanged(oldValue, newValue);
        }

        /// <summary>
        /// Replaces a null template with MakeStringFromValueDelegate.Default. The nested SetValue
        /// runs this method again, this time with a non-null value, so it stops there.
        /// </summary>
        protected virtual void OnTitleTemplateChanged(object oldValue, object newValue)
        {
            if (newValue == null)
            {
                this.SetValue(TitleTemplateProperty, MakeStringFromValueDelegate.Default);
            }
        }

        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;

        /// <summary>
        /// Derives SelectedIndex from the item's position in ItemsSource, so an item that is not in
        /// the list gives -1, then raises ItemSelected.
        /// </summary>
        private static void SelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var tabBar = bindable as TabView;
            tabBar.SelectedIndex = tabBar.ItemsSource.IndexOf(tabBar.SelectedItem);
            tabBar.FireItemSelected();
        }

        /// <summary>
        /// The event arguments carry the item and index as they stand after the index has been
        /// recomputed.
        /// </summary>
        internal void FireItemSelected()
        {
            ItemSelected?.Invoke(this, new SelectedItemChangedEventArgs(SelectedItem, SelectedIndex));
        }

        #region IFontElement implementation

        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(
            propertyName: nameof(FontSize),
            returnType: typeof(double),
            declaringType: typeof(TabView),
            defaultValue: 0.0,
            propertyChanged: OnFontPropertyChanged);

        /// <summary>
        /// Lets XAML give the size as a string, which FontSizeConverter turns into a double.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize
        {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create(
            propertyName: nameof(FontAttributes),
            returnType: typeof(FontAttributes),
            declaringType: typeof(TabView),
            defaultValue: FontAttributes.None,
            propertyChanged: OnFontPropertyChanged);

        public FontAttributes FontAttributes
        {
            get { return (FontAttributes)GetValue(FontAttributesProperty); }
            set { SetValue(FontAttributesProperty, value); }
        }

        public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(
            propertyName: nameof(FontFamily),
            returnType: typeof(string),
            declaringType: typeof(TabView),
            defaultValue: null,
            propertyChanged: OnFontPropertyChanged);

        public string FontFamily
        {
            get { return (string)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }

        /// <summary>
        /// Computed from the font properties on every read instead of being stored, so it has no
        /// bindable property of its own.
        /// </summary>
        internal Font Font => this.ToFont();

        /// <summary>
        /// Raises a "Font" change whenever FontSize, FontAttributes or FontFamily changes, because
        /// Font is a plain computed property that would otherwise report no change.
        /// </summary>
        static void OnFontPropertyChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            (bindable as TabView)?.OnPropertyChanged("Font");
        }
       
        #endregion

        /// <summary>
        /// Lets code in this assembly ask the layout system to measure this view again.
        /// </summary>
        internal void Invalidate()
        {
            this.InvalidateMeasure();
        }


        /// <summary>
        /// Created only on the first On&lt;T&gt;() call.
        /// </summary>
        readonly Lazy<PlatformConfigurationRegistry<TabView>> _PlatformConfigurationRegistry;

		public TabView()
		{
			_PlatformConfigurationRegistry = new Lazy<PlatformConfigurationRegistry<TabView>>(() => new PlatformConfigurationRegistry<TabView>(this));
			// The default ItemsSource is created without running ItemsSourceChanged, so its change
			// notifications are hooked up here.
			AddCollectionChanged(this, ItemsSource);
		}

		/// <summary>
		/// Returns the platform-specific configuration for platform T from the registry shared by
		/// all calls.
		/// </summary>
		public IPlatformElementConfiguration<T, TabView> On<T>() where T : IConfigPlatform
		{
			return _PlatformConfigurationRegistry.Value.On<T>();
        }
	}
}
