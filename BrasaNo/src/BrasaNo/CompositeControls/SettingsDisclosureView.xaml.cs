/*
 * Code-behind for a settings row that only loads its compiled XAML layout onto the base row.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.CompositeControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsDisclosureView : IS.Widgets.Views.Settings.SettingsRow
    {
        public SettingsDisclosureView()
        {
            InitializeComponent();
        }
    }
}
