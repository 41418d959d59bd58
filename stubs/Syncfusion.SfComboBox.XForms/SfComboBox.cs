// Stand-in for Syncfusion.SfComboBox.XForms: a drop-down choice as a Forms Picker.
using System.Collections;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.XForms.ComboBox
{
    public enum SuggestionBoxPlacement { Auto, Top, Bottom }

    /// <summary>Picks one item of DataSource, shown by DisplayMemberPath, into SelectedItem.</summary>
    public class SfComboBox : ContentView
    {
        static BindableProperty Create<T>(string name, T defaultValue = default, BindableProperty.BindingPropertyChangedDelegate changed = null) =>
            BindableProperty.Create(name, typeof(T), typeof(SfComboBox), defaultValue, propertyChanged: changed);

        public static readonly BindableProperty DataSourceProperty = Create<IEnumerable>(nameof(DataSource), changed: (b, o, n) => ((SfComboBox)b)._Picker.ItemsSource = ((IEnumerable)n)?.Cast<object>().ToList());
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfComboBox), null, BindingMode.TwoWay);
        public static readonly BindableProperty DisplayMemberPathProperty = Create<string>(nameof(DisplayMemberPath), changed: (b, o, n) => ((SfComboBox)b)._Picker.ItemDisplayBinding = string.IsNullOrEmpty((string)n) ? null : new Binding((string)n));
        /// <summary>
        /// IsEditableMode is only stored and the Picker never takes typed text, unlike Syncfusion's
        /// combo box, which lets the user type into its editor when this is true.
        /// </summary>
        public static readonly BindableProperty IsEditableModeProperty = Create<bool>(nameof(IsEditableMode));
        public static readonly BindableProperty TextColorProperty = Create(nameof(TextColor), Color.Default, (b, o, n) => ((SfComboBox)b)._Picker.TextColor = (Color)n);
        public static readonly BindableProperty TextSizeProperty = Create(nameof(TextSize), 14.0, (b, o, n) => ((SfComboBox)b)._Picker.FontSize = (double)n);
        public static readonly BindableProperty WatermarkColorProperty = Create(nameof(WatermarkColor), Color.Default, (b, o, n) => ((SfComboBox)b)._Picker.TitleColor = (Color)n);
        /// <summary>
        /// These colours, DropDownTextSize and SuggestionBoxPlacement reach no view in this stub,
        /// whereas Syncfusion's control applies them to its clear button, drop-down list and
        /// suggestion box.
        /// </summary>
        public static readonly BindableProperty ClearButtonColorProperty = Create(nameof(ClearButtonColor), Color.Default);
        public static readonly BindableProperty DropDownBorderColorProperty = Create(nameof(DropDownBorderColor), Color.Default);
        public static readonly BindableProperty DropDownBackgroundColorProperty = Create(nameof(DropDownBackgroundColor), Color.Default);
        public static readonly BindableProperty DropDownTextColorProperty = Create(nameof(DropDownTextColor), Color.Default);
        public static readonly BindableProperty DropDownTextSizeProperty = Create(nameof(DropDownTextSize), 14.0);
        public static readonly BindableProperty HighlightedTextColorProperty = Create(nameof(HighlightedTextColor), Color.Default);
        public static readonly BindableProperty IndicatorTextColorProperty = Create(nameof(IndicatorTextColor), Color.Default);
        public static readonly BindableProperty SelectedDropDownItemColorProperty = Create(nameof(SelectedDropDownItemColor), Color.Default);
        public static readonly BindableProperty SuggestionBoxPlacementProperty = Create(nameof(SuggestionBoxPlacement), SuggestionBoxPlacement.Auto);

        readonly Picker _Picker = new Picker();

        public SfComboBox()
        {
            _Picker.SetBinding(Picker.SelectedItemProperty, new Binding(nameof(SelectedItem), BindingMode.TwoWay, source: this));
            Content = _Picker;
        }

        public IEnumerable DataSource { get => (IEnumerable)GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public string DisplayMemberPath { get => (string)GetValue(DisplayMemberPathProperty); set => SetValue(DisplayMemberPathProperty, value); }
        public bool IsEditableMode { get => (bool)GetValue(IsEditableModeProperty); set => SetValue(IsEditableModeProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        [TypeConverter(typeof(FontSizeConverter))]
        public double TextSize { get => (double)GetValue(TextSizeProperty); set => SetValue(TextSizeProperty, value); }
        public Color WatermarkColor { get => (Color)GetValue(WatermarkColorProperty); set => SetValue(WatermarkColorProperty, value); }
        public Color ClearButtonColor { get => (Color)GetValue(ClearButtonColorProperty); set => SetValue(ClearButtonColorProperty, value); }
        public Color DropDownBorderColor { get => (Color)GetValue(DropDownBorderColorProperty); set => SetValue(DropDownBorderColorProperty, value); }
        public Color DropDownBackgroundColor { get => (Color)GetValue(DropDownBackgroundColorProperty); set => SetValue(DropDownBackgroundColorProperty, value); }
        public Color DropDownTextColor { get => (Color)GetValue(DropDownTextColorProperty); set => SetValue(DropDownTextColorProperty, value); }
        [TypeConverter(typeof(FontSizeConverter))]
        public double DropDownTextSize { get => (double)GetValue(DropDownTextSizeProperty); set => SetValue(DropDownTextSizeProperty, value); }
        public Color HighlightedTextColor { get => (Color)GetValue(HighlightedTextColorProperty); set => SetValue(HighlightedTextColorProperty, value); }
        public Color IndicatorTextColor { get => (Color)GetValue(IndicatorTextColorProperty); set => SetValue(IndicatorTextColorProperty, value); }
        public Color SelectedDropDownItemColor { get => (Color)GetValue(SelectedDropDownItemColorProperty); set => SetValue(SelectedDropDownItemColorProperty, value); }
        public SuggestionBoxPlacement SuggestionBoxPlacement { get => (SuggestionBoxPlacement)GetValue(SuggestionBoxPlacementProperty); set => SetValue(SuggestionBoxPlacementProperty, value); }
    }
}
