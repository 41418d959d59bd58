/*
 * Code-behind for a page derived from BrasaNoBasePage, with its XAML compiled at build time.
 */
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordingSettingsPage : BrasaNoBasePage
    {
        public RecordingSettingsPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
