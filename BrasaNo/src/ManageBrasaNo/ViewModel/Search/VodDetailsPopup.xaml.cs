/*
 * Code-behind for the Vod details popup page; its constructor only loads the XAML layout.
 */
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using Xamarin.Forms;
using Rg.Plugins.Popup.Animations;

namespace ManageBrasaNo.ViewModel.Search
{
    public partial class VodDetailsPopup : BrasaNoBasePopupPage
    {
        public VodDetailsPopup()
        {
            InitializeComponent();
        }
    }
}
