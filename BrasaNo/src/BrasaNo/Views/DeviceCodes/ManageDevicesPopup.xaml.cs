/*
 * Code-behind for a popup built on the app's base popup page; its constructor only loads the
 * compiled XAML.
 */
using BrasaNo.Base;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.DeviceCodes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManageDevicesPopup : BrasaNoBasePopupPage
    {
        public ManageDevicesPopup()
        {
            InitializeComponent();
        }
    }
}
