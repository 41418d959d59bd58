/*
 * Code-behind for a Xamarin.Forms page whose layout is defined in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.DeviceCodes
{
    public partial class AddDeviceCodePage : ContentPage
    {
        public AddDeviceCodePage()
        {
            // Loads the page's XAML markup and builds its controls.
            InitializeComponent();
        }
    }
}
