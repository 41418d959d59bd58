/*
 * Xamarin.Forms ViewCell whose content comes entirely from its paired XAML markup.
 */
using BrasaNo.ViewModel.Interfaces;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Cells
{
    public partial class CheckmarkViewCell : ViewCell
    {
        public CheckmarkViewCell()
        {
            // Builds the cell's view from that XAML.
            InitializeComponent();
        }
    }
}
