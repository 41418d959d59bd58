using BrasaNo.ViewModel.Interfaces;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Cells
{
    [XamlFilePath("Cells\\CheckmarkViewCell.xaml")]
    public partial class CheckmarkViewCell : ViewCell
    {
        /// <summary>
        /// Screen readers hear the Grid's trigger-set name, never the cell or its labels.
        /// </summary>
        public CheckmarkViewCell()
        {
            InitializeComponent();
        }
    }
}
