/*
 * Code-behind for a search results page; its constructor only builds the XAML-defined layout
 * through InitializeComponent.
 */
using BrasaNo.Base;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel;
using BrasaNo.ViewModel.Search;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ManageBrasaNo.Views.Search
{
    public partial class GuideSearchResultsPage : BrasaNoBasePage
    {
        public GuideSearchResultsPage()
        {
            this.InitializeComponent();
        }
    }
}
