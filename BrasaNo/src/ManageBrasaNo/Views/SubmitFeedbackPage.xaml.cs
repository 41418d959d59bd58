/*
 * Code-behind for a Xamarin.Forms page whose content is defined in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views {
  public partial class SubmitFeedbackPage : Xamarin.Forms.ContentPage {
    public SubmitFeedbackPage() {
      // Builds the XAML-defined controls; without this call the page stays empty.
      this.InitializeComponent();
    }
  }
}
