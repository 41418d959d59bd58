/*
 * Font contract giving attributes, family and size, marked obsolete in favour of the Xamarin.Forms
 * internal interface.
 */
using System;
using Xamarin.Forms;

namespace IS.Widgets.Utilities
{
    [Obsolete("Use Xamarin.Forms.Internals.IFontElement")]
    public interface IFontElement
    {
        FontAttributes FontAttributes { get; }
        string FontFamily { get; }

        [TypeConverter(typeof(FontSizeConverter))]
        double FontSize { get; }
    }
}
