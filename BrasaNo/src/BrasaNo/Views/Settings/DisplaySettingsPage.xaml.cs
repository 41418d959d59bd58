/*
 * Builds a page that shows the display settings view under a localized title.
 */
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DisplaySettingsPage: BrasaNoBasePage
    {
        public DisplaySettingsPage()
        {
            Title = AppResources.DisplaySettings;
            // Each page gets a new view instance as its content.
            Content = new DisplaySettingsView();
        }
    }
}
