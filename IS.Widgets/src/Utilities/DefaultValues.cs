using Xamarin.Forms;

namespace IS.Widgets.Utilities
{
    /// <summary>
    /// Defaults shared by the widgets' bindable properties.
    /// </summary>
    public static class DefaultValues
    {
        public static class InputHeaders
        {
            public static readonly string DefaultFontFamily = null;
            public static readonly Color DefaultFocusedColor = Color.Accent;
            public static readonly Color DefaultPlaceholderColor = Color.Gray;
        }
    }
}
