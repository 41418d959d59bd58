/*
 * Mirrors the control's picker properties onto a private picker configuration through bindings,
 * hands that configuration to the shared show-picker command when the field is tapped, and keeps
 * the shown label in step with the selection. The items, selection and template properties are the
 * very BindableProperty objects of PickerConfiguration, so one property identity serves both the
 * control and its configuration.
 */
using BrasaNo.Utilities;
using IS.Widgets.Views;
using Xamarin.Forms;

namespace BrasaNo.CompositeControls
{
    /// <summary>
    /// A field showing the selected item, or Placeholder while none is; a tap opens the items in
    /// the app's picker popup, titled PickerPageTitle.
    /// </summary>
    public class BrasaNoPopupPicker : ContentView
    {
        public static readonly BindableProperty PickerPageTitleProperty = BindableProperty.Create(nameof(PickerPageTitle), typeof(string), typeof(BindableObject));
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(BrasaNoPopupPicker));
        public static readonly BindableProperty ItemsSourceProperty = PickerConfiguration.ItemsSourceProperty;
        public static readonly BindableProperty SelectedItemProperty = PickerConfiguration.SelectedItemProperty;
        public static readonly BindableProperty ItemTemplateProperty = PickerConfiguration.ItemTemplateProperty;

        /// <summary>
        /// One configuration is created per control and reused on every tap; bindings, not copies,
        /// carry the control's current values into it.
        /// </summary>
        readonly BrasaNoPickerConfig _Config = new BrasaNoPickerConfig();
        readonly Label _Label = new Label { VerticalTextAlignment = TextAlignment.Center };

        public BrasaNoPopupPicker()
        {
            foreach (var property in new[] { PickerPageTitleProperty, ItemsSourceProperty, ItemTemplateProperty })
                _Config.SetBinding(property, new Binding(property.PropertyName, source: this));
            // TwoWay, so a choice made in the popup writes back to SelectedItem and on to whatever
            // the control is bound to.
            _Config.SetBinding(SelectedItemProperty, new Binding(nameof(SelectedItem), BindingMode.TwoWay, source: this));
            // The popup's own title is fed from PickerPageTitle as well.
            _Config.SetBinding(PickerConfiguration.TitleProperty, new Binding(nameof(PickerPageTitle), source: this));
            Content = _Label;
            GestureRecognizers.Add(new TapGestureRecognizer { Command = PopupPickerCommands.ShowPickerPageCommand, CommandParameter = _Config });
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // Only a change of selection or placeholder redraws the label: with no selection and
            // Placeholder "Choose" it reads "Choose", and a selected item shows its ToString text.
            if (propertyName == nameof(SelectedItem) || propertyName == nameof(Placeholder))
                _Label.Text = SelectedItem?.ToString() ?? Placeholder;
        }

        public string PickerPageTitle { get => (string)GetValue(PickerPageTitleProperty); set => SetValue(PickerPageTitleProperty, value); }
        public string Placeholder { get => (string)GetValue(PlaceholderProperty); set => SetValue(PlaceholderProperty, value); }
        public System.Collections.IEnumerable ItemsSource { get => (System.Collections.IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
    }
}
