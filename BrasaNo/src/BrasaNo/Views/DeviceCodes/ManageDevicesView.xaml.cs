/*
 * Code-behind for a Xamarin.Forms content view whose layout is declared in XAML.
 */
using Xamarin.Forms;

#pragma warning disable CS1591

namespace BrasaNo.Views.DeviceCodes
{
    public partial class ManageDevicesView : ContentView
    {
        public ManageDevicesView()
        {
            // Builds the XAML-declared controls, so it must run before named elements are used.
            InitializeComponent();
        }
    }
}
