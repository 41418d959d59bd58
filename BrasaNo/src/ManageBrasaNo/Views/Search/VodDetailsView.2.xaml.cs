/*
 * Declares a content view that registers a double-valued bindable PosterWidth property and builds
 * its XAML-defined layout when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using UniversalSearch;

namespace ManageBrasaNo.Views.Search
{
    public partial class VodDetailsView : ContentView
    {

        public static readonly BindableProperty PosterWidthProperty =
            BindableProperty.Create(
                propertyName: "PosterWidth",
                returnType: typeof(double),
                declaringType: typeof(VodDetailsView));

        public VodDetailsView()
        {
            // Loads the companion XAML, so named child elements exist only after this call.
            InitializeComponent();
        }
    }
}
