/*
 * Code-behind for a popup page whose constructor only loads its XAML-defined layout.
 */
using BrasaNo.Base;

namespace ManageBrasaNo.Views.Search
{
	public partial class SearchOptionsPopup : BrasaNoBasePopupPage
	{
		public SearchOptionsPopup()
		{
			InitializeComponent();
		}
	}
}
