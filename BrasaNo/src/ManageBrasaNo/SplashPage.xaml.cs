/*
 * Code-behind for the splash page; it only loads its XAML layout.
 */
using BrasaNo.Common.Languages;
using Xamarin.Forms;

namespace ManageBrasaNo
{
    public partial class SplashPage : ContentPage
    {
        public SplashPage()
        {
            InitializeComponent();
        }
    }
}
