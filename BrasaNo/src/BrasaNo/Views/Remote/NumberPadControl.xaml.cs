/*
 * Code-behind for a XAML content view whose constructor only loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Remote
{
	public partial class NumberPadControl : ContentView
	{
		public NumberPadControl()
		{
			InitializeComponent();
		}
	}
}
