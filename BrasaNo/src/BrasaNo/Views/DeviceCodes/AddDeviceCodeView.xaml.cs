using BrasaNo.Common;
using BrasaNo.ViewModel.DeviceCodes;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;

namespace BrasaNo.Views.DeviceCodes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddDeviceCodeView
    {
    }
}
