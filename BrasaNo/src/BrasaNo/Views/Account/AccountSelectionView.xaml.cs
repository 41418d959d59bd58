/*
 * Code-behind for a StackLayout whose content comes from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Account
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountSelectionView : StackLayout
    {
        public AccountSelectionView()
        {
            // Builds the children declared in XAML; without this call the layout stays empty.
            InitializeComponent();
        }
    }
}
