/*
 * Resource dictionary filled from its compiled XAML, with a factory for a selection item template.
 */
using BrasaNo.CompositeControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Resources
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WidgetsResources : ResourceDictionary
	{
		public WidgetsResources()
		{
			InitializeComponent();
		}

		private static DataTemplate CreateSingleSelectionTemplate()
		{
			// The lambda runs each time the template is used, so every item gets its own new
			// control.
			return new DataTemplate(() => new SingleSelectionTemplate());
		}
	}
}
