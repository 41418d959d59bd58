/*
 * Scrollable settings view whose content is declared in its XAML markup.
 */
using BrasaNo.ViewModel.Settings;
using Syncfusion.XForms.Border;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Settings
{
    public partial class RecordingSettingsView
        : ScrollView
    {
        public RecordingSettingsView()
        {
            // Loads the XAML-declared controls; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
