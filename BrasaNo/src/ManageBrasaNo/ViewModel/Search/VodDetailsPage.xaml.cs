/*
 * Code-behind for the Vod details page; the constructor only loads its XAML layout.
 */
using BrasaNo.Base;
using BrasaNo.Common.Languages;

namespace ManageBrasaNo.ViewModel.Search
{
    public partial class VodDetailsPage : BrasaNoBasePage
    {
        public VodDetailsPage()
        {
            InitializeComponent();
        }
    }
}
