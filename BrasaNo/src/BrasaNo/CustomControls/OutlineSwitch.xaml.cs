/*
 * A two-state outline toggle where a tap flips a nullable bool, and the change handler moves two
 * slider frames and cross-fades two border frames. When the old value is null the layout is set at
 * once by changing grid columns. Later changes animate, mostly through translation alone. One case
 * moves the sliders back to column 0 so that every later change works from translation.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BrasaNo.CustomControls
{
    public partial class OutlineSwitch : ContentView
    {
        #region Fields
        /// <summary>
        /// Duration in milliseconds shared by every TranslateTo and FadeTo call in
        /// SwitchValueChanged.
        /// </summary>
        private uint _AnimationLength = 200;
        #endregion

        #region Ctor
        public OutlineSwitch()
        {
            InitializeComponent();
        }
        #endregion

        #region Bindable Properties
        #region SwitchValue
        /// <summary>
        /// Defaults to null and binds TwoWay, so a value set by a tap flows back to the bound
        /// source; the callback hands the old and new values to SwitchValueChanged.
        /// </summary>
        public static readonly BindableProperty SwitchValueProperty = BindableProperty.Create(
            nameof(SwitchValue),
            typeof(bool?),
            typeof(OutlineSwitch),
            null,
            BindingMode.TwoWay,
            propertyChanged: (bindable, value, newValue) => ((OutlineSwitch)bindable).SwitchValueChanged((bool?)value, (bool?)newValue)
            );

        private async void SwitchValueChanged(bool? oldValue, bool? newValue)
        {
            // A null old value is treated as the first assignment, so only true changes the
            // layout, and it does so without animation; false leaves the default column-0 layout.
            if (oldValue is null)
            {
                if (newValue == true)
                {
                    Grid.SetColumn(FrOffSlider, 1);
                    FrOffBorder.Opacity = 0;

                    Grid.SetColumn(FrOnSlider, 1);
                    FrOnBorder.Opacity = 1;
                }
            }
            else
            {
                if (newValue == true)
                {
                    // Turning on from a set value keeps the column and shifts the sliders right by
                    // the control width minus slider width minus the default column spacing;
                    // because the column stays 0, a later off goes to the last branch.
                    await Task.WhenAll(
                        FrOffSlider.TranslateTo(Width - FrOffSlider.Width - (double)Grid.ColumnSpacingProperty.DefaultValue, 0, _AnimationLength),
                        FrOffBorder.FadeTo(0, _AnimationLength),
                        FrOnSlider.TranslateTo(Width - FrOnSlider.Width - (double)Grid.ColumnSpacingProperty.DefaultValue, 0, _AnimationLength),
                        FrOnBorder.FadeTo(1, _AnimationLength)
                    );
                }
                else if (Grid.GetColumn(FrOffSlider) == 1)
                {
                    // Reached when off follows an initial true, with the sliders still in column
                    // 1: slide them left by their width plus spacing before moving them to another
                    // column.
                    await Task.WhenAll(
                        FrOffSlider.TranslateTo(-(FrOffSlider.Width + (double)Grid.ColumnSpacingProperty.DefaultValue), 0, _AnimationLength),
                        FrOffBorder.FadeTo(1, _AnimationLength),
                        FrOnSlider.TranslateTo(-(FrOnSlider.Width + (double)Grid.ColumnSpacingProperty.DefaultValue), 0, _AnimationLength),
                        FrOnBorder.FadeTo(0, _AnimationLength)
                    );
                    // Moving to column 0 and clearing the translation turns the slid position into
                    // the resting layout, so later toggles take the translation-only branches.
                    Grid.SetColumn(FrOffSlider, 0);
                    Grid.SetColumn(FrOnSlider, 0);
                    FrOffSlider.TranslationX = 0;
                    FrOnSlider.TranslationX = 0;

                    await Task.WhenAll(
                        FrOffSlider.TranslateTo(0, 0, _AnimationLength),
                        FrOffBorder.FadeTo(1, _AnimationLength),
                        FrOnSlider.TranslateTo(0, 0, _AnimationLength),
                        FrOnBorder.FadeTo(0, _AnimationLength)
                    );
                }
                else
                {
                    // Off after an animated on: translate back to zero and fade the off border in
                    // and the on border out.
                    await Task.WhenAll(
                        FrOffSlider.TranslateTo(0, 0, _AnimationLength),
                        FrOffBorder.FadeTo(1, _AnimationLength),
                        FrOnSlider.TranslateTo(0, 0, _AnimationLength),
                        FrOnBorder.FadeTo(0, _AnimationLength)
                    );
                }
            }
        }

        public bool? SwitchValue
        {
            get { return (bool?)GetValue(SwitchValueProperty); }
            set { SetValue(SwitchValueProperty, value); }
        }
        #endregion

        #region OnColor
        public static readonly BindableProperty OnColorProperty = BindableProperty.Create(
            nameof(OnColor),
            typeof(Color),
            typeof(OutlineSwitch),
            default(Color),
            BindingMode.OneWay
            );

        public Color OnColor
        {
            get { return (Color)GetValue(OnColorProperty); }
            set { SetValue(OnColorProperty, value); }
        }
        #endregion

        #region OffColor
        public static readonly BindableProperty OffColorProperty = BindableProperty.Create(
            nameof(OffColor),
            typeof(Color),
            typeof(OutlineSwitch),
            default(Color),
            BindingMode.OneWay
            );

        public Color OffColor
        {
            get { return (Color)GetValue(OffColorProperty); }
            set { SetValue(OffColorProperty, value); }
        }
        #endregion
        #endregion

        #region Methods
        #region Events
        private void OutlineSwitch_Tapped(object sender, EventArgs e)
        {
            // Negating a null bool? gives null, so tapping while the value is unset leaves it null
            // and no animation runs.
            SwitchValue = !SwitchValue;
        }
        #endregion
        #endregion
    }
}
