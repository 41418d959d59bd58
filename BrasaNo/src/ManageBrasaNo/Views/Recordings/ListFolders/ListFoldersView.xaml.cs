/*
 * Turns a tap on a folder in the collection view into an action sheet of folder actions. When the
 * binding context becomes a FoldersViewModel, three menu items (edit, delete folder, delete folder
 * with its recordings) are built, each wired to one of that view model's commands, and a property
 * change for Actions is raised so bindings pick them up. Actions stays null until such a context
 * arrives. On selection, the sheet is opened through the static ShowActionSheetCommand with this
 * view as binding context, the menu items as entries and the tapped wrapper as source.
 */
using System.Collections.Generic;
using System.Linq;

using BrasaNo.Common.Languages;
using BrasaNo.Utilities.ActionSheet;
using BrasaNo.ViewModel.Recordings.Folders;
using BrasaNo.ViewModel.Recordings.Folders.Wrappers;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Recordings.ListFolders
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListFoldersView : ContentView
    {
        // Public properties
        public List<MenuItem> Actions { get; private set; }

        // Constructor
        public ListFoldersView()
        {
            // Initialize xaml
            InitializeComponent();
        }

        // Protected methods
        protected override void OnBindingContextChanged()
        {
            // Forward
            base.OnBindingContextChanged();

            // Initialize actions
            if (this.BindingContext is FoldersViewModel viewModel)
            {
                // Initialize actions
                this.Actions = new List<MenuItem>
                {
                    new MenuItem { Text = AppResources.Edit, IconImageSource = "\uE150", Command = viewModel.UpdateFolderCommand },
                    new MenuItem { Text = AppResources.DeleteFolder, IsDestructive = true, IconImageSource = "\uE92B", Command = viewModel.DeleteFolderCommand },
                    new MenuItem { Text = AppResources.DeleteFolder + " + " + AppResources.Recordings, IsDestructive = true, IconImageSource = "\uE92B", Command = viewModel.DeleteFolderAndRecordingsCommand }
                };

                // Notify
                this.OnPropertyChanged(nameof(this.Actions));
            }
        }

        // Private methods
        private void CollectionView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Get selected item
            var selected = e.CurrentSelection.FirstOrDefault() as FolderCellWrapper;
            // A cleared selection, or an item that is not a FolderCellWrapper, gives null here, so
            // that selection change does nothing.
            if (selected != null)
            {
                // Get collection view
                var collectionView = sender as CollectionView;
                // Selection is cleared even for the all-recordings folder, which gets no sheet, or
                // when no show command is set, so the same folder can be tapped again.
                if (collectionView != null)
                {
                    // Show menu
                    if (!selected.Folder.IsAllRecordings)
                        ActionSheetConfiguration.ShowActionSheetCommand?.Execute(new ActionSheetConfiguration
                        {
                            BindingContext = this,
                            ItemsSource = this.Actions,
                            Source = selected,
                        });

                    // Clear selection
                    collectionView.SelectedItem = null;
                }
            }
        }
    }
}
