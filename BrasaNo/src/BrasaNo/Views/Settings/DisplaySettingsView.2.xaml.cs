/*
 * Code-behind for a scrollable view whose XAML markup is compiled at build time and loaded when
 * constructed.
 */
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DisplaySettingsView : ScrollView
    {
        public DisplaySettingsView()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
