/*
 * Builds a 25-point font icon for a set-top box state, using the font family from the
 * application's MaterialFontFamily resource and choosing a glyph and colour for each state. Active
 * and Offline share a glyph and differ only in colour, green against dark gray. Error takes its
 * colour from a theme-specific resource, and any other state keeps the first glyph with
 * DodgerBlue.
 */
using System;
using IS.Widgets.Converters;
using BrasaNo.Common;
using BrasaNo.Extensions;
using Xamarin.Forms;

namespace BrasaNo.Converters
{
    public class SetTopBoxStatusToIconConverter : ConverterBase<StbState, FontImageSource>
    {
        protected override FontImageSource Convert(StbState value)
        {
            var fontAwesomeSolidGlyph = "\uE8FD";
            var invalidColor = Color.DodgerBlue;

            switch (value)
            {
                case StbState.Active:
                    fontAwesomeSolidGlyph = "\uE837";
                    invalidColor = Color.Green;
                    break;
                case StbState.Offline:
                    fontAwesomeSolidGlyph = "\uE837";
                    invalidColor = Color.DarkGray;
                    break;
                case StbState.Error:
                    fontAwesomeSolidGlyph = "\uE001";
                    // This needs Application.Current with ColorInvalidDark and ColorInvalidLight
                    // resources. Every theme other than Dark uses the light colour.
                    invalidColor = Application.Current.RequestedTheme == OSAppTheme.Dark ?
                        Application.Current.Resources.GetResourceValue<Color>("ColorInvalidDark") :
                        Application.Current.Resources.GetResourceValue<Color>("ColorInvalidLight");
                    break;
            }

            return new FontImageSource
            {
                Size = 25,
                Glyph = fontAwesomeSolidGlyph,
                Color = invalidColor,
                FontFamily = Application.Current.Resources.GetResourceValue<OnPlatform<string>>("MaterialFontFamily")
            };
        }
    }
}
