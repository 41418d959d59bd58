/*
 * Content view code-behind whose XAML loads on construction and whose carousel can be reset to its
 * first item.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Remote
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemoteView : ContentView
    {
        public RemoteView()
        {
            InitializeComponent();
        }

        public void ResetView()
        {
            // Index 0 selects the first item.
            CarouselView.SelectedIndex = 0;
        }
    }
}
