/*
 * Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SubmitFeedbackPage : ContentPage
    {
        public SubmitFeedbackPage()
        {
            // Creates the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
