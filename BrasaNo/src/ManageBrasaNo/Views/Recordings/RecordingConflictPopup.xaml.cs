/*
 * Code-behind for a popup page whose layout is defined in its XAML, which the XamlCompilation
 * attribute compiles at build time.
 */
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Wrappers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Recordings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordingConflictPopup : BrasaNoBasePopupPage
    {
        public RecordingConflictPopup()
        {
            // Builds the controls declared in the XAML; it must run before any named element is
            // used.
            InitializeComponent();
        }
    }
}
