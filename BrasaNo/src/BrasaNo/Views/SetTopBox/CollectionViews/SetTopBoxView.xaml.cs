/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time; it
 * adds no behavior of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.SetTopBox.CollectionViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SetTopBoxView : ContentView
    {
        #region Constructors

        public SetTopBoxView()
        {
            // Builds the controls declared in the paired XAML, so named elements are null until
            // this call returns.
            InitializeComponent();
        }
        #endregion

        #region Methods
        #endregion
    }
}
