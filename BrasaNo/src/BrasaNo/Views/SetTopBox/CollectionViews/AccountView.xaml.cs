/*
 * Code-behind for a collection view cell whose layout is compiled XAML.
 */
using Xamarin.Forms.Xaml;

 

namespace BrasaNo.Views.SetTopBox.CollectionViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountView : BrasaNo.Base.CollectionViewCell
    {
        public AccountView()
        {
            // Builds the XAML-declared layout; named child elements are null until this runs.
            InitializeComponent();
        }
    }
}
