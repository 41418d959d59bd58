/*
 * A font glyph image whose Color follows a boolean state: OnColor while StateSwitch is true,
 * OffColor otherwise. A change to any of these three properties recomputes Color, so they can be
 * set in any order. Color is not touched until one of them actually changes, because bindable
 * change callbacks do not fire when the value stays equal.
 */
using Xamarin.Forms;

namespace BrasaNo.Utilities
{
    public class StateFontImageSource: FontImageSource
    {
        /// <summary>
        /// Each of the three properties uses the same callback. Setting the switch to the value it
        /// already holds calls nothing.
        /// </summary>
        public static readonly BindableProperty StateSwitchProperty =
            BindableProperty.Create(
                propertyName: nameof(StateSwitch),
                returnType: typeof(bool),
                declaringType: typeof(StateFontImageSource),
                defaultValue: false,
                propertyChanged: (bindable, value, newValue) =>
                {
                    (bindable as StateFontImageSource)?.AdjustColor();
                });

        public static readonly BindableProperty OnColorProperty =
            BindableProperty.Create(
                propertyName: nameof(OnColor),
                returnType: typeof(Color),
                declaringType: typeof(StateFontImageSource),
                defaultValue: default(Color),
                propertyChanged: (bindable, value, newValue) =>
                {
                    (bindable as StateFontImageSource)?.AdjustColor();
                });

        public static readonly BindableProperty OffColorProperty =
            BindableProperty.Create(
                propertyName: nameof(OffColor),
                returnType: typeof(Color),
                declaringType: typeof(StateFontImageSource),
                defaultValue: default(Color),
                propertyChanged: (bindable, value, newValue) =>
                {
                    (bindable as StateFontImageSource)?.AdjustColor();
                });

        public bool StateSwitch
        {
            get { return (bool)GetValue(StateSwitchProperty); }
            set { SetValue(StateSwitchProperty, value); }
        }

        public Color OnColor
        {
            get { return (Color)GetValue(OnColorProperty); }
            set { SetValue(OnColorProperty, value); }
        }

        public Color OffColor
        {
            get { return (Color)GetValue(OffColorProperty); }
            set { SetValue(OffColorProperty, value); }
        }

        /// <summary>
        /// Writes the inherited FontImageSource.Color. Example: while StateSwitch is false,
        /// changing OnColor still runs this method, but it reassigns OffColor, so the glyph's color
        /// stays the same.
        /// </summary>
        private void AdjustColor()
        {
            if (StateSwitch)
            {
                this.Color = OnColor;
            }
            else
            {
                this.Color = OffColor;
            }
        }
    }
}
