/*
 * A page whose content comes entirely from its build-time-compiled XAML, adding no behavior to the
 * base page.
 */
using ManageBrasaNo.Views.WhatsHot;
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.WhatsHot
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabletWhatsHotPage : BrasaNoBasePage
    {
        public TabletWhatsHotPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
