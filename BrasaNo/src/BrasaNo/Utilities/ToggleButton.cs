/*
 * A button that shows an on/off state. When toggled, it fills with HighlightColor and adds the
 * localized "selected" word to its accessible name. When not toggled, it keeps only the highlight
 * border. A click does not flip IsToggled itself; it asks ToggledCommand to run with the opposite
 * state, so the command's owner must update the bound IsToggled for the look to change.
 */
using System;
using System.Windows.Input;
using BrasaNo.Common.Languages;
using Xamarin.Forms;

namespace BrasaNo.Utilities
{
    public class ToggleButton : Button
    {
        public static readonly BindableProperty IsToggledProperty =
            BindableProperty.Create(
                propertyName: "IsToggled",
                returnType: typeof(bool),
                declaringType: typeof(ToggleButton),
                defaultValue: false,
                propertyChanged: (bindable, value, newValue) =>
                {
                    ((ToggleButton)bindable).UpdateProperties();
                });

        /// <summary>
        /// Both CanExecute and Execute receive the requested new state as a boxed bool.
        /// </summary>
        public static readonly BindableProperty ToggledCommandProperty =
            BindableProperty.Create(
                propertyName: "ToggledCommand",
                returnType: typeof(ICommand),
                declaringType: typeof(ToggleButton));

        public static readonly BindableProperty HighlightColorProperty =
            BindableProperty.Create(
                propertyName: "HighlightColor",
                returnType: typeof(Color),
                declaringType: typeof(ToggleButton),
                propertyChanged: (bindable, value, newValue) =>
                {
                    ((ToggleButton)bindable).UpdateProperties();
                });

        public bool IsToggled
        {
            get { return (bool)GetValue(IsToggledProperty); }
            set { SetValue(IsToggledProperty, value); }
        }

        public ICommand ToggledCommand
        {
            get { return (ICommand)GetValue(ToggledCommandProperty); }
            set { SetValue(ToggledCommandProperty, value); }
        }

        public Color HighlightColor
        {
            get { return (Color)GetValue(HighlightColorProperty); }
            set { SetValue(HighlightColorProperty, value); }
        }

        /// <summary>
        /// Styling is applied only from the IsToggled and HighlightColor callbacks. A button whose
        /// properties never change after construction stays unstyled. The accessible name copies
        /// Text at call time, so a later change to Text is not reflected here until one of those
        /// properties changes again.
        /// </summary>
        private void UpdateProperties()
        {
            if (IsToggled)
            {
                this.BorderColor = HighlightColor;
                this.BackgroundColor = HighlightColor;
                AutomationProperties.SetName(this, this.Text + " " + AppResources.Selected);
            }
            else
            {
                this.BorderColor = HighlightColor;
                // When not toggled, the highlight border stays and the fill becomes white at 1%
                // alpha, which is nearly invisible.
                this.BackgroundColor = new Color(1, 1, 1, 0.01);
                AutomationProperties.SetName(this, this.Text);
            }
        }

        public ToggleButton()
        {
            // A border width of 1.5 keeps the HighlightColor border visible in both states.
            this.BorderWidth = 1.5;
            base.Clicked += this.ToggleButton_Clicked;
            AutomationProperties.SetIsInAccessibleTree(this, true);
        }

        /// <summary>
        /// Example: with IsToggled false, the command is asked about true and runs with true. With
        /// no command, or one whose CanExecute returns false, the click does nothing.
        /// </summary>
        void ToggleButton_Clicked(object sender, System.EventArgs e)
        {
            if (this.ToggledCommand?.CanExecute(!this.IsToggled) ?? false)
            {
                this.ToggledCommand.Execute(!this.IsToggled);
            }
        }
    }
}
