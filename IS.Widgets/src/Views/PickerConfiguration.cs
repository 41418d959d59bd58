/*
 * Holds a picker's settings as bindable values and opens the picker's list in a popup on demand.
 * ShowPopup builds a ListView from ItemsSource, ItemTemplate and SelectedItem, wraps it in a popup
 * page built from PageTemplate and pushes it onto the popup navigation stack. Tapping an item
 * writes it to SelectedItem and calls RemovePopup. The IsShowingPopup flag and the _Page field are
 * the state shared between opening and closing. The page's Disappearing event and RemovePopup both
 * clear the flag.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using IS.Plugins.Popup;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    /// <summary>
    /// A picker's settings kept as a resource; ShowPopup opens a list of ItemsSource in a popup
    /// page built from PageTemplate, and a tapped item becomes SelectedItem.
    /// </summary>
    public class PickerConfiguration : BindableObject, IPickerConfiguration
    {
        /// <summary>
        /// These fields reuse the property objects declared on PickerConfig instead of creating new
        /// ones. Their type and defaults come from there.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = PickerConfig.ItemsSourceProperty;
        public static readonly BindableProperty SelectedItemProperty = PickerConfig.SelectedItemProperty;
        public static readonly BindableProperty SelectedValueProperty = PickerConfig.SelectedValueProperty;
        public static readonly BindableProperty SelectedValuePathProperty = PickerConfig.SelectedValuePathProperty;
        public static readonly BindableProperty DisplayMemberPathProperty = PickerConfig.DisplayMemberPathProperty;
        public static readonly BindableProperty TitleProperty = PickerConfig.TitleProperty;
        public static readonly BindableProperty PopupColorProperty = PickerConfig.PopupColorProperty;
        public static readonly BindableProperty MaxWidthPercentProperty = PickerConfig.MaxWidthPercentProperty;
        public static readonly BindableProperty MaxHeightPercentProperty = PickerConfig.MaxHeightPercentProperty;
        public static readonly BindableProperty PageTemplateProperty = PickerConfig.PageTemplateProperty;
        public static readonly BindableProperty PagePaddingProperty = PickerConfig.PagePaddingProperty;
        public static readonly BindableProperty ListStyleProperty = PickerConfig.ListStyleProperty;
        public static readonly BindableProperty ItemTemplateProperty = PickerConfig.ItemTemplateProperty;
        public static readonly BindableProperty IsEnabledProperty = PickerConfig.IsEnabledProperty;
        public static readonly BindableProperty IsReadonlyProperty = PickerConfig.IsReadonlyProperty;
        public static readonly BindableProperty CancelCommandProperty = PickerConfig.CancelCommandProperty;
        public static readonly BindableProperty UseCollectionViewProperty = PickerConfig.UseCollectionViewProperty;
        public static readonly BindableProperty CollectionViewStyleProperty = PickerConfig.CollectionViewStyleProperty;
        public static readonly BindableProperty VerifyItemInSourceProperty = PickerConfig.VerifyItemInSourceProperty;
        public static readonly BindableProperty AutoSelectSingleSourceProperty = PickerConfig.AutoSelectSingleSourceProperty;
        /// <summary>
        /// The only property created here, with this class as owner and false as default.
        /// </summary>
        public static readonly BindableProperty ShowClearButtonProperty = BindableProperty.Create(nameof(ShowClearButton), typeof(bool), typeof(PickerConfiguration), false);

        /// <summary>
        /// The popup page currently open. RemovePopup sets it back to null.
        /// </summary>
        ExtendedPopupPage _Page;

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public object SelectedValue { get => GetValue(SelectedValueProperty); set => SetValue(SelectedValueProperty, value); }
        public string SelectedValuePath { get => (string)GetValue(SelectedValuePathProperty); set => SetValue(SelectedValuePathProperty, value); }
        public string DisplayMemberPath { get => (string)GetValue(DisplayMemberPathProperty); set => SetValue(DisplayMemberPathProperty, value); }
        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public Color PopupColor { get => (Color)GetValue(PopupColorProperty); set => SetValue(PopupColorProperty, value); }
        [Obsolete("MaximumScreenPercentage has been replaced by the MaxWidthPercent and MaxHeightPercent properties.")]
        public double MaximumScreenPercentage => (double)GetValue(PickerConfig.MaximumScreenPercentageProperty);
        public double MaxWidthPercent { get => (double)GetValue(MaxWidthPercentProperty); set => SetValue(MaxWidthPercentProperty, value); }
        public double MaxHeightPercent { get => (double)GetValue(MaxHeightPercentProperty); set => SetValue(MaxHeightPercentProperty, value); }
        public ControlTemplate PageTemplate { get => (ControlTemplate)GetValue(PageTemplateProperty); set => SetValue(PageTemplateProperty, value); }
        public Thickness PagePadding { get => (Thickness)GetValue(PagePaddingProperty); set => SetValue(PagePaddingProperty, value); }
        public Style ListStyle { get => (Style)GetValue(ListStyleProperty); set => SetValue(ListStyleProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
        public bool IsReadonly { get => (bool)GetValue(IsReadonlyProperty); set => SetValue(IsReadonlyProperty, value); }
        /// <summary>
        /// A plain property with no change notification. It blocks a second ShowPopup while a popup
        /// is open.
        /// </summary>
        public bool IsShowingPopup { get; set; }
        public Command CancelCommand { get => (Command)GetValue(CancelCommandProperty); set => SetValue(CancelCommandProperty, value); }
        public bool ShowClearButton { get => (bool)GetValue(ShowClearButtonProperty); set => SetValue(ShowClearButtonProperty, value); }
        public bool UseCollectionView { get => (bool)GetValue(UseCollectionViewProperty); set => SetValue(UseCollectionViewProperty, value); }
        public Style CollectionViewStyle { get => (Style)GetValue(CollectionViewStyleProperty); set => SetValue(CollectionViewStyleProperty, value); }
        public bool VerifyItemInSource { get => (bool)GetValue(VerifyItemInSourceProperty); set => SetValue(VerifyItemInSourceProperty, value); }
        public bool AutoSelectSingleSource { get => (bool)GetValue(AutoSelectSingleSourceProperty); set => SetValue(AutoSelectSingleSourceProperty, value); }

        public async Task ShowPopup()
        {
            // Returns at once while a popup is open, so a double tap does not push two pages.
            if (IsShowingPopup)
                return;
            IsShowingPopup = true;

            var list = new ListView { Style = ListStyle, ItemsSource = ItemsSource, SelectedItem = SelectedItem };
            // A given ItemTemplate takes precedence. Otherwise each row is a TextCell bound to the
            // item.
            list.ItemTemplate = ItemTemplate ?? new DataTemplate(() =>
            {
                var cell = new TextCell();
                // An empty DisplayMemberPath binds to "." so the item itself is shown; "Name"
                // would show each item's Name property.
                cell.SetBinding(TextCell.TextProperty, string.IsNullOrEmpty(DisplayMemberPath) ? "." : DisplayMemberPath);
                return cell;
            });
            // Sets the selection before closing, so anything bound to SelectedItem is updated
            // before the popup leaves.
            list.ItemTapped += async (s, e) =>
            {
                SelectedItem = e.Item;
                await RemovePopup();
            };
            // With this object as BindingContext, the page template can bind to its properties,
            // such as Title or PopupColor. The size percentages are copied in once, when the page
            // is built.
            _Page = new ExtendedPopupPage
            {
                BindingContext = this,
                ControlTemplate = PageTemplate,
                Padding = PagePadding,
                MaxWidthPercent = MaxWidthPercent,
                MaxHeightPercent = MaxHeightPercent,
                Content = list,
            };
            // Also clears the flag when the page is closed some other way than by a tap.
            _Page.Disappearing += (s, e) => IsShowingPopup = false;
            await PopupNavigation.Instance.PushAsync(_Page);
        }

        public async Task RemovePopup()
        {
            // Takes the page and clears the field before awaiting, so a second call meanwhile
            // finds null and does nothing.
            var page = _Page;
            _Page = null;
            IsShowingPopup = false;
            // Removes the page only if it is still on the popup stack, so a page that has already
            // been dismissed is not removed again.
            if (page != null && PopupNavigation.Instance.PopupStack.Contains(page))
                await PopupNavigation.Instance.RemovePageAsync(page);
        }
    }
}
