/*
 * Code-behind for a collection cell whose whole layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrasaNo.Base;

namespace BrasaNo.Views.Search.CollectionViews.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GuideEntryView : CollectionViewCell
    {
        public GuideEntryView()
        {
            // Loads the paired XAML markup; without this call the cell shows nothing.
            InitializeComponent();
        }
    }
}
