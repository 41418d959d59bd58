using Xamarin.Forms;

namespace IS.Widgets.Resources
{
    /// <summary>
    /// Look of a picker's popup when its configuration sets none.
    /// </summary>
    public static class PopupDefaults
    {
        public static readonly ControlTemplate DefaultPageTemplate = new ControlTemplate(typeof(DefaultPopupPageTemplate));
        public static readonly Thickness DefaultPagePadding = new Thickness(0);
        public static readonly Style DefaultListViewStyle = new Style(typeof(ListView));
        public static readonly Color DefaultPopupColor = Color.White;
    }
}
