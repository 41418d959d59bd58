/*
 * Constructs a cell whose layout is declared in XAML, compiled at build time.
 */
using BrasaNo.ViewModel.Guide.Wrappers;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhoneGuideChannelCell
    {
        public PhoneGuideChannelCell()
        {
            // Creates the XAML-declared controls, so this must run before they are used.
            InitializeComponent();
        }
    }
}
