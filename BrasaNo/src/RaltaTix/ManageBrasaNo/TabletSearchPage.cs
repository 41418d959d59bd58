/*
 * Tablet search page that maps the selected tab to a search type and hands it to its view model.
 */
using BrasaNo.Base;
using BrasaNo.ViewModel.Search;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaltaTix.ManageBrasaNo
{
    public partial class TabletSearchPage : BrasaNoBasePage
    {
        public TabletSearchPage()
        {
            InitializeComponent();
        }

        private void tblSearch_OnCurrentTabChanged(object sender, System.EventArgs e)
        {
            // Tab changes are ignored unless the binding context is a TabletSearchViewModel.
            if (BindingContext is TabletSearchViewModel tabletSearchViewModel)
            {
                // Any tab other than guide, recordings or VOD makes no call, so the previous
                // search type stays.
                if(TblSearch.CurrentTab == tbGuide)
                    tabletSearchViewModel.UpdateSearchType(BrasaNoSearchType.Guide);
                else if(TblSearch.CurrentTab == tbRecordings)
                    tabletSearchViewModel.UpdateSearchType(BrasaNoSearchType.Recordings);
                else if(TblSearch.CurrentTab == tbVOD)
                    tabletSearchViewModel.UpdateSearchType(BrasaNoSearchType.VOD);
            }
        }
    }
}
