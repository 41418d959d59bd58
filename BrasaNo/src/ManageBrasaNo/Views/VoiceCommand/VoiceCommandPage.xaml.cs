/*
 * Code-behind for a XAML page compiled at build time; it only loads its markup and adds no logic
 * of its own.
 */
using IS.AnimationUtilities.Effects;
using ManageBrasaNo.Effects;
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Voice;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.VoiceCommand
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VoiceCommandPage : BrasaNoBasePage
    {
        public VoiceCommandPage()
        {
            // Builds the markup-defined content, so code using named elements must run after this
            // call.
            InitializeComponent();
        }
    }
}
