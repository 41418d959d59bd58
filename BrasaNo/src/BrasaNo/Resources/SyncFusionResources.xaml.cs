/*
 * A XAML-compiled resource dictionary whose entries come from its paired markup file.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Resources
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SyncFusionResources : ResourceDictionary
	{		
		public SyncFusionResources()
		{
			// Without this call, the dictionary holds none of the markup's resources.
			InitializeComponent();
		}
	}
}
