/*
 * Code-behind for a list view whose layout comes entirely from its XAML.
 */
using BrasaNo.CompositeControls;

namespace BrasaNo.Views.Search.CollectionViews
{
    public partial class VodResultsCollectionView : BrasaNoListView
    {
        public VodResultsCollectionView()
        {
            // Builds the XAML-declared content; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
