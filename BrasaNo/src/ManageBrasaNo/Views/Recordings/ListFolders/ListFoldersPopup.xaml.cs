/*
 * Popup-page code-behind that adds nothing beyond loading its compiled XAML layout.
 */
using IS.Widgets.Views;
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Recordings.ListFolders
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListFoldersPopup : BrasaNoBasePopupPage
    {
        public ListFoldersPopup()
        {
            // Creates the XAML-declared content, so it must run before any named element is used.
            InitializeComponent();
        }
    }
}
