/*
 * Builds a table cell with a title label and a Picker laid out side by side. The child controls
 * bind to this cell's own properties, so the cell's Title, ItemsSource and SelectedItem drive
 * them, and a pick flows back into SelectedItem.
 */
using System.Collections;
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    /// <summary>
    /// A cell with a title and a picker over ItemsSource, bound two-way to SelectedItem.
    /// </summary>
    public class PickerViewCell : ViewCell
    {
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(PickerViewCell), null);

        /// <summary>
        /// Typed IList to match Picker.ItemsSource, which it binds to directly.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IList), typeof(PickerViewCell), null);

        /// <summary>
        /// TwoWay is the default mode, so a binding set on SelectedItem without a mode also
        /// receives the user's pick.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(PickerViewCell), null, BindingMode.TwoWay);

        public PickerViewCell()
        {
            var title = new Label { VerticalOptions = LayoutOptions.Center };
            title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
            var picker = new Picker { HorizontalOptions = LayoutOptions.FillAndExpand };
            // The same Title feeds both the label and the picker's own title.
            picker.SetBinding(Picker.TitleProperty, new Binding(nameof(Title), source: this));
            picker.SetBinding(Picker.ItemsSourceProperty, new Binding(nameof(ItemsSource), source: this));
            // The TwoWay binding with the cell as source carries a pick from the picker back into
            // the cell's SelectedItem, and that property's own default mode passes it on to the
            // view model.
            picker.SetBinding(Picker.SelectedItemProperty, new Binding(nameof(SelectedItem), BindingMode.TwoWay, source: this));
            View = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(10, 0), Children = { title, picker } };
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public IList ItemsSource
        {
            get { return (IList)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }
    }
}
