/*
 * Hosts the phone remote page. It builds its XAML layout on construction and resets RemoteView
 * whenever the page disappears.
 */
using BrasaNo.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Remote
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhoneRemotePage : BrasaNoBasePage
    {
        public PhoneRemotePage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            // The reset runs before the base handler each time the page leaves the screen.
            RemoteView.ResetView();
            base.OnDisappearing();
        }
    }
}
