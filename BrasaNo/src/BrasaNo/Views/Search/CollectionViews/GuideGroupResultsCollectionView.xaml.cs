using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace BrasaNo.Views.Search.CollectionViews
{
    /// <summary>
    /// Provides a container for all guide results.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GuideGroupResultsCollectionView
        : BrasaNo.CompositeControls.BrasaNoListView
    {
        /// <summary>
        /// Provides a base constructor.
        /// </summary>
        public GuideGroupResultsCollectionView()
        {
            // Applies the XAML bindings and item template; without this call the list never shows
            // results or loads more.
            this.InitializeComponent();
        }
    }
}
