/*
 * Page code-behind that only loads its compiled XAML layout.
 */
using IS.Widgets.Views;
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Recordings.ListFolders
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListFoldersPage : BrasaNoBasePage
    {
        public ListFoldersPage()
        {
            // Builds the XAML-declared elements, and named element fields stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
