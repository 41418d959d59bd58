/*
 * A settings page whose only behaviour is loading the layout declared in its XAML.
 */
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using BrasaNo.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SetTopBoxSettingsPage : BrasaNoBasePage
    {
        public SetTopBoxSettingsPage()
        {
            // Builds the controls declared in the XAML, so it must run before any of them are
            // used.
            InitializeComponent();
        }
    }
}
