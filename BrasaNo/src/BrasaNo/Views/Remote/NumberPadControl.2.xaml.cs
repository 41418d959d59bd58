/*
 * Code-behind for a XAML-defined content view whose constructor only loads the markup's layout.
 */
using Xamarin.Forms;

namespace BrasaNo.Views.Remote
{
    public partial class NumberPadControl : ContentView
    {
        public NumberPadControl()
        {
            InitializeComponent();
        }
    }
}
