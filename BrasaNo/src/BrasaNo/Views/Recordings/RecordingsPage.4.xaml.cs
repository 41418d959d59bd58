/*
 * Binds the page to a supplied view model, can hook scrolling near the list's end to that model's
 * command, and shows a default banner when an image fails to load.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FFImageLoading.Forms;
using BrasaNo.ViewModel.Recordings;

namespace BrasaNo.Views.Recordings
{
	/// <summary>
	/// Recordings page.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RecordingsPage
	{
		/// <summary>
		/// Create a Recordings page.
		/// </summary>
		public RecordingsPage(object viewModel, bool paginate = false)
		{
			InitializeComponent();
            BindingContext = viewModel;
			// The argument must be a BaseViewModel, or this cast throws.
			VM = (BaseViewModel)viewModel;

            // Without pagination, nearing the end of the list triggers nothing.
            if (paginate)
                collection.RemainingItemsThresholdReachedCommand = VM.CurrentReachedCommand;
		}

		/// <summary>
		/// Replaces a failed image with the bundled dark default banner.
		/// </summary>
		public void CachedImage_Error(object sender, CachedImageEvents.ErrorEventArgs e)
		{
			(sender as CachedImage).Source = "defaultBannerDark.png";
		}
    }
}
