/*
 * Read-only contract for a floating-label text view: it inherits both the local and the
 * Xamarin.Forms font interfaces and adds colours, text and placeholder, display flags, and an
 * Invalidate call.
 */
using System;
using Xamarin.Forms;

namespace IS.Widgets.Utilities
{
    public interface IFloatingLabelView : IFontElement, Xamarin.Forms.Internals.IFontElement
    {
        /// <summary>
        /// The three Header font members are marked Obsolete as not used, but every implementer
        /// must still supply them.
        /// </summary>
        [Obsolete("Not used")]
        FontAttributes HeaderFontAttributes { get; }

        [Obsolete("Not used")]
        string HeaderFontFamily { get; }

        [Obsolete("Not used")]
        [TypeConverter(typeof(FontSizeConverter))]
        double HeaderFontSize { get; }

        Color FocusColor { get; }
        Color TextColor { get; }
        Color PlaceholderColor { get; }
        Color DisabledTextColor { get; }

        string Text { get; }
        string Placeholder { get; }
        bool AnimateHeader { get; }
        bool ShowBorder { get; }
        bool IsReadonly { get; }
        bool ShowClearButton { get; }

        void Invalidate();
    }
}
