/*
 * Code-behind for a settings page derived from BrasaNoBasePage, whose layout is compiled from XAML
 * at build time.
 */
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GuideSettingsPage : BrasaNoBasePage
    {
        public GuideSettingsPage()
        {
            // Builds the controls declared in the XAML, so named elements are null until this
            // runs.
            InitializeComponent();
        }
    }
}
