/*
 * Scrolling settings view whose layout comes from its compiled XAML; the code-behind adds no
 * behavior.
 */
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GuideSettingsView : ScrollView
    {
        public GuideSettingsView()
        {
            // Builds the children declared in XAML; without this call the view renders empty.
            InitializeComponent();
        }
    }
}
