/*
 * Code-behind whose constructor only builds the page from its XAML, which the XamlCompilation
 * attribute compiles at build time.
 */
using BrasaNo.ViewModel.Search;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Search
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VodSearchResultsPage : ContentPage
    {
        public VodSearchResultsPage()
        {
            InitializeComponent();
        }
    }
}
