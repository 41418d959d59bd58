/*
 * Xamarin.Forms page whose constructor only loads its XAML layout.
 */
namespace ManageBrasaNo.Views.Search
{
	public partial class RecordingSearchResultsPage : global::Xamarin.Forms.ContentPage
	{
		public RecordingSearchResultsPage()
		{
			// Creates the controls declared in the page's XAML.
			InitializeComponent();
		}
	}
}
