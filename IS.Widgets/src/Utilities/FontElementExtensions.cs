using Xamarin.Forms;

namespace IS.Widgets.Utilities
{
    public static class FontElementExtensions
    {
#pragma warning disable CS0618
        /// <summary>
        /// The Font that the element's family, size and attributes describe.
        /// </summary>
        public static Font ToFont(this IFontElement element)
        {
            return Font.OfSize(element.FontFamily, element.FontSize).WithAttributes(element.FontAttributes);
        }
#pragma warning restore CS0618
    }
}
