/*
 * Code-behind for a XAML-defined resource dictionary whose entries load when it is constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using IS.AnimationUtilities.Effects;

namespace BrasaNo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LabelResources : ResourceDictionary
    {
        public LabelResources()
        {
            // Fills the dictionary from its compiled XAML; without this call it stays empty.
            InitializeComponent();
        }
    }
}
