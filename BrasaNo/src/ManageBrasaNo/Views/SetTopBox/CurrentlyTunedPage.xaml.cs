/*
 * Creates the currently tuned page by loading its XAML layout, compiled ahead of time, at
 * construction.
 */
namespace ManageBrasaNo.Views.SetTopBox
{
    using BrasaNo.Base;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CurrentlyTunedPage : BrasaNoBasePage
    {
        public CurrentlyTunedPage()
        {
            // Named elements from the XAML exist only after this call returns.
            this.InitializeComponent();
        }
    }
}
