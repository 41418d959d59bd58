/*
 * Code-behind for a scrolling view whose content is built from its XAML through
 * InitializeComponent.
 */
using Xamarin.Forms;

namespace BrasaNo.Views.Settings
{
    public partial class DisplaySettingsView : ScrollView
    {
        public DisplaySettingsView()
        {
            InitializeComponent();
        }
    }
}
