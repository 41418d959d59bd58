/*
 * Code-behind for a XAML-defined StackLayout panel whose constructor loads its compiled markup.
 */
using BrasaNo.ViewModel.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrasaNo.Resources;

namespace BrasaNo.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SetTopBoxSettingsView : StackLayout
    {
        public SetTopBoxSettingsView()
        {
            // Builds the XAML-declared children; named elements are null before this runs.
            InitializeComponent();
        }
    }
}
