/*
 * Picks a background colour for a program from its type code and the app's current theme. SP, SH
 * and EP each have a dark and a light shade. Any other code, including null, gets the default
 * shade for the theme. Unspecified is treated like Light.
 */
using IS.Widgets.Converters;
using Xamarin.Forms;

namespace BrasaNo.Converters
{
    public class TypeOfShowToColorConverter : ConverterBase<string, Color>
    {
        public static readonly Color SportsColorDark = Color.FromHex("#1b321b");
        public static readonly Color SportsColorLight = Color.FromHex("#c6e0c6");
        public static readonly Color ShowColorDark = Color.FromHex("#1b1b32");
        public static readonly Color ShowColorLight = Color.FromHex("#c6c6e0");
        public static readonly Color EpisodeColorDark = Color.FromHex("#321b32");
        public static readonly Color EpisodeColorLight = Color.FromHex("#e0c6e0");
        public static readonly Color DefaultColorDark = Color.FromHex("#262626");
        public static readonly Color DefaultColorLight = Color.FromHex("#cecece");

        /// <summary>
        /// Null codes are allowed, so programs without a type still get the default colour.
        /// </summary>
        protected override bool AllowNulls => true;

        protected override Color Convert(string typeOfShow)
        {
            // The default is chosen by theme before the code is checked, so an unknown code keeps
            // a colour that matches the theme. Any theme other than Dark gets the light default.
            var color = Application.Current.RequestedTheme == OSAppTheme.Dark ?
                DefaultColorDark :
                DefaultColorLight;

            // Unspecified joins Light here. A theme value with no case keeps the default chosen
            // above.
            switch (Application.Current.RequestedTheme)
            {
                case OSAppTheme.Unspecified:
                case OSAppTheme.Light:
                    switch (typeOfShow)
                    {
                        case "SP":
                            color = SportsColorLight;
                            break;
                        case "SH":
                            color = ShowColorLight;
                            break;
                        case "EP":
                            color = EpisodeColorLight;
                            break;
                    }

                    break;
                case OSAppTheme.Dark:
                    switch (typeOfShow)
                    {
                        case "SP":
                            color = SportsColorDark;
                            break;
                        case "SH":
                            color = ShowColorDark;
                            break;
                        case "EP":
                            color = EpisodeColorDark;
                            break;
                    }
                    break;
            }

            return color;
        }
    }
}
