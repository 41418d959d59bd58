/*
 * Defines bindable properties shared by views implementing IFloatingLabelView, covering fonts,
 * colors, placeholder and behavior flags. Coercion callbacks turn font sizes that are not positive
 * into defaults, and turn Color.Default into the declared default color, so bound values never end
 * up at zero or unset.
 */
using Xamarin.Forms;
using IS.Widgets.Views;

namespace IS.Widgets.Utilities
{
    public static class FloatingLabelView
    {
        /// <summary>
        /// Accepts only a positive double; anything else, including 0.0 or a non-double, becomes
        /// the platform's default named size for an Entry. For example, 14.0 stays 14.0, while -3.0
        /// yields the Entry default.
        /// </summary>
        static object CoerceFontSize(BindableObject bindable, object value)
        {
            if (value is double && (double)value > 0)
                return (double)value;
            return Device.GetNamedSize(NamedSize.Default, typeof(Entry));
        }
        /// <summary>
        /// Same rule as the main font size, but the fallback is a fixed 12.0, so 0.0 or -1.0
        /// becomes 12.0.
        /// </summary>
        static object CoerceHeaderFontSize(BindableObject bindable, object value)
        {
            if (value is double && (double)value > 0)
                return (double)value;
            return 12.0;
        }
        /// <summary>
        /// Color.Default counts as unset, and only then is the fallback returned; any other color
        /// passes through unchanged.
        /// </summary>
        static Color CoerceColor(Color value, Color defaultValue)
        {
            if (!value.IsDefault)
                return value;
            return defaultValue;
        }
        public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes),
            typeof(IFloatingLabelView), FontAttributes.None);
        public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create("FontFamily", typeof(string),
            typeof(IFloatingLabelView), Entry.FontFamilyProperty.DefaultValue);
        /// <summary>
        /// The stored default of 0.0 is not read directly, because the default value creator runs
        /// it through the coercion, so an unset size reads as the Entry default rather than zero.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create("FontSize", typeof(double),
            typeof(IFloatingLabelView), 0.0, coerceValue: CoerceFontSize, defaultValueCreator: bindable => CoerceFontSize(bindable, 0.0));
        [System.Obsolete("Not used")]
        public static readonly BindableProperty HeaderFontAttributesProperty = BindableProperty.Create("HeaderFontAttributes", typeof(FontAttributes),
            typeof(IFloatingLabelView), FontAttributes.None);
        [System.Obsolete("Not used")]
        public static readonly BindableProperty HeaderFontFamilyProperty = BindableProperty.Create("HeaderFontFamily", typeof(string),
            typeof(IFloatingLabelView), DefaultValues.InputHeaders.DefaultFontFamily);
        [System.Obsolete("Not used")]
        public static readonly BindableProperty HeaderFontSizeProperty = BindableProperty.Create("HeaderFontSize", typeof(double), typeof(IFloatingLabelView),
            12.0, coerceValue: CoerceHeaderFontSize);
        /// <summary>
        /// Assigning Color.Default is coerced back to the declared focus color, so the focus color
        /// cannot be cleared to unset; TextColor below has no such coercion.
        /// </summary>
        public static readonly BindableProperty FocusColorProperty = BindableProperty.Create("FocusColor", typeof(Color),
            typeof(IFloatingLabelView), DefaultValues.InputHeaders.DefaultFocusedColor, coerceValue: (bindable, color) => CoerceColor((Color)color, (Color)FocusColorProperty.DefaultValue));
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color),
            typeof(IFloatingLabelView), Color.Default);
        public static readonly BindableProperty PlaceholderColorProperty = BindableProperty.Create("PlaceholderColor", typeof(Color),
            typeof(IFloatingLabelView), DefaultValues.InputHeaders.DefaultPlaceholderColor, coerceValue: (bindable, color) => CoerceColor((Color)color, (Color)PlaceholderColorProperty.DefaultValue));
        public static readonly BindableProperty DisabledTextColorProperty = BindableProperty.Create("DisabledTextColor", typeof(Color),
            typeof(IFloatingLabelView), default(Color));
        /// <summary>
        /// Binds two-way by default, so a change made by the view flows back to the source binding.
        /// </summary>
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create("Placeholder", typeof(string),
            typeof(IFloatingLabelView), Entry.PlaceholderProperty.DefaultValue, BindingMode.TwoWay);
        public static readonly BindableProperty AnimateHeaderProperty = BindableProperty.Create("AnimateHeader", typeof(bool),
            typeof(IFloatingLabelView), true);
        public static readonly BindableProperty ShowBorderProperty = BindableProperty.Create("ShowBorder", typeof(bool),
            typeof(IFloatingLabelView), true);
        public static readonly BindableProperty IsReadonlyProperty = BindableProperty.Create("IsReadonly", typeof(bool),
            typeof(IFloatingLabelView), false, BindingMode.TwoWay);
        public static readonly BindableProperty ShowClearButtonProperty = BindableProperty.Create("ShowClearButton", typeof(bool), typeof(IFloatingLabelView), false);
    }
}
