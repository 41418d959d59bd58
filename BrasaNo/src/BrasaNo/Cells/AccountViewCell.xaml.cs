/*
 * A Xamarin.Forms list cell whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Cells {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class AccountViewCell : ViewCell {
        /// <summary>
        /// Without InitializeComponent the XAML-declared content is never built.
        /// </summary>
        public AccountViewCell () => InitializeComponent ();
    }
}
