/*
 * Code-behind for a XAML page; its constructor only loads the markup-defined layout.
 */
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Guide
{
    public partial class GuideFilterPage : ContentPage
    {
        public GuideFilterPage()
        {
            // Builds the controls declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
