using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
namespace ManageBrasaNo.Views.Recordings.AddEditRecording
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhoneAddEditRecording
    {
        public PhoneAddEditRecording()
        {
            InitializeComponent();
            // Pages pushed on top of this one show a back button without text.
            Xamarin.Forms.NavigationPage.SetBackButtonTitle(this, string.Empty);
        }
    }
}
