/*
 * Code-behind for a page built on the app's base page; its constructor only loads the compiled
 * XAML.
 */
using BrasaNo.Base;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.DeviceCodes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManageDevicesPage : BrasaNoBasePage
    {
        public ManageDevicesPage()
        {
            InitializeComponent();
        }
    }
}
