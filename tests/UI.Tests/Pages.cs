/*
 * Code-behind for the two XAML pages of the widget tests; each constructor loads its markup.
 */
using Xamarin.Forms;

namespace UI.Tests
{
    public partial class ListPage : ContentPage
    {
        public ListPage() { InitializeComponent(); }
    }

    public partial class FeedbackPage : ContentPage
    {
        public FeedbackPage() { InitializeComponent(); }
    }
}
