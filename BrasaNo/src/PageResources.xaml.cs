/*
 * A resource dictionary whose entries are loaded from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PageResources : ResourceDictionary
{
	public PageResources()
	{
		// Fills the dictionary from its XAML markup.
		InitializeComponent();
	}
}
