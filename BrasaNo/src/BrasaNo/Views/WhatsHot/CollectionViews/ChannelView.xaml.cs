/*
 * Code-behind for a pull-to-refresh view whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.WhatsHot.CollectionViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChannelView : RefreshView
    {
        public ChannelView()
        {
            // Builds the XAML children; named elements stay null before this.
            InitializeComponent();
        }
    }
}
