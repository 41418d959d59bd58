/*
 * Pull-to-refresh container view whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.WhatsHot.CollectionViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SeriesRuleView : RefreshView
	{
		public SeriesRuleView()
		{
			#region XAML Initialization

			// Builds the XAML layout; elements named in the markup stay null until this runs.
			InitializeComponent();

			#endregion
		}
	}
}
