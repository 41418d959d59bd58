/*
 * Code-behind for a popup page deriving from BrasaNoBasePopupPage; the constructor only loads its
 * compiled XAML.
 */
using BrasaNo.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Recordings.ListSeriesRules
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ListSeriesRulesPopup : BrasaNoBasePopupPage
	{
		public ListSeriesRulesPopup()
		{
			InitializeComponent();
		}
	}
}
