using BrasaNo.ViewModel.Recordings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
namespace ManageBrasaNo.Views.Recordings.AddEditRecording
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhoneAddEditRecording
    {
        public PhoneAddEditRecording()
        {
            InitializeComponent();
            // Pages pushed on top of this one show a back button without text.
            Xamarin.Forms.NavigationPage.SetBackButtonTitle(this, string.Empty);
        }

        /// <summary>
        /// Saves what the current tab shows: a new recording or series rule is created, an
        /// existing one is updated (once edited).
        /// </summary>
        private void Save_OnClicked(object sender, System.EventArgs e)
        {
            if (!(this.BindingContext is UpsertRecordingViewModel vm))
                return;
            var isNew = vm.CurrentView.Value == RecordingViewType.Series ? vm.SeriesRule.Value == null : vm.Recording.Value == null;
            var command = isNew ? vm.CreateCommand : vm.UpdateCommand;
            if (command.CanExecute())
                command.Execute();
        }
    }
}
