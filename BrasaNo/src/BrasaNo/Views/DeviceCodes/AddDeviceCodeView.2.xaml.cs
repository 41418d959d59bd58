/*
 * Registers a bindable Color property for the add-device-code view, as one part of its partial
 * class.
 */
using BrasaNo.Common.Controllers;
using BrasaNo.Common.Languages;
using BrasaNo.Constants;
using BrasaNo.Effects;
using BrasaNo.IconFonts;
using BrasaNo.ViewModel.DeviceCodes;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.DeviceCodes
{
    public partial class AddDeviceCodeView : ContentView
    {
        /// <summary>
        /// No default value or change callback is given, so XAML bindings and styles can set it;
        /// nameof ties the registered name to the matching wrapper property.
        /// </summary>
        public static readonly BindableProperty DescriptionColorProperty =
            BindableProperty.Create(nameof(DescriptionColor),
                                    typeof(Color),
                                    typeof(AddDeviceCodeView));
    }
}
