/*
 * Defines a compiled XAML resource dictionary whose entries come from its paired markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FFImageLoading.Forms;
using FFImageLoading;
using BrasaNo.Common;

namespace BrasaNo.Resources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageResources : ResourceDictionary
    {
        public ImageResources()
        {
            // Populates this dictionary from the XAML markup; without this call no declared
            // resources are added.
            InitializeComponent();
        }
    }
}
