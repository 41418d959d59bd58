/*
 * Sets defaults for popup pickers: a transparent popup, no check that the chosen item is in the
 * source, a single-selection page template, and size limits that depend on whether the device is a
 * tablet.
 */
using BrasaNo.CompositeControls;
using Xamarin.Forms;
using IS.Widgets.Views;

namespace BrasaNo.Utilities
{
    public class BrasaNoPickerConfig : PickerConfiguration
    {
        /// <summary>
        /// Reuses the popup picker's bindable property instead of registering a new one, so both
        /// types share one property identity.
        /// </summary>
        public static readonly BindableProperty PickerPageTitleProperty
            = BrasaNoPopupPicker.PickerPageTitleProperty;

        public string PickerPageTitle
        {
            get { return (string)GetValue(PickerPageTitleProperty); }
            set { SetValue(PickerPageTitleProperty, value); }
        }

        public BrasaNoPickerConfig()
        {
            this.PopupColor = Color.Transparent;
            this.VerifyItemInSource = false;
            this.PageTemplate = new ControlTemplate(typeof(SingleSelectionTemplate));
            // Limits are fractions: tablets cap the popup at 0.5 height and 0.25 width, while
            // other devices allow 0.6 and 0.65.
            if (ManageBrasaNo.App.IsValidTablet)
            {
                this.MaxHeightPercent = 0.5;
                this.MaxWidthPercent = 0.25;
            }
            else
            {
                this.MaxHeightPercent = 0.6;
                this.MaxWidthPercent = 0.65;
            }
        }
    }
}
