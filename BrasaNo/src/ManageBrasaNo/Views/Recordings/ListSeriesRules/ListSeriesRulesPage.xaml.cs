/*
 * Code-behind for a XAML page deriving from BrasaNoBasePage; its constructor only loads the
 * compiled XAML markup.
 */
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Recordings.ListSeriesRules
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ListSeriesRulesPage : BrasaNoBasePage
	{
		public ListSeriesRulesPage()
		{
			InitializeComponent();
		}
	}
}
