/*
 * Hands a folder picker's changed value to the bound view model's ChangeFolderName command.
 */
using BrasaNo.ViewModel.Recordings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Recordings.AddEditRecording
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UpsertRecordingView : IS.Widgets.Views.NavigationItem
    {
        /// <summary>
        /// If BindingContext is not an UpsertRecordingViewModel, the cast yields null and Execute
        /// is skipped.
        /// </summary>
        private void FolderPicker_SelectedIndexChanged2(
            object sender,
            string? param) => (this.BindingContext as UpsertRecordingViewModel)?.ChangeFolderName.Execute(param);
    }
}
