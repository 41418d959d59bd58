using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DisplaySettingsView : ScrollView
    {
    }
}
