namespace ManageBrasaNo.Views.Recordings.AddEditRecording
{
  using System;
  using IS.Widgets.Views;
  using BrasaNo.ViewModel.Recordings;
  using Xamarin.Forms;
  using Xamarin.Forms.Xaml;

  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class UpsertRecordingView : NavigationItem
  {
    /// <summary>
    /// Set to false after the first tab change is handled.
    /// </summary>
    private bool _InitialLoad = true;

    protected override void OnBindingContextChanged()
    {
      // Both keeps both tabs. Recording removes the series tab, Series removes the recordings
      // tab, and any other value also leaves both tabs in place. The tab goes before the view
      // model reaches the tabs: a tab removed afterwards loses its binding context, and its
      // pickers would hand the view model a null box and folder.
      if (this.BindingContext is UpsertRecordingViewModel vm
          && vm.AllowedViewType.Value != RecordingViewType.Both)
      {
        if (vm.AllowedViewType.Value == RecordingViewType.Recording)
          this.OptionsTabLayout.Children.Remove(this.SeriesTab);
        else if (vm.AllowedViewType.Value == RecordingViewType.Series)
          this.OptionsTabLayout.Children.Remove(this.RecordingsTab);
      }

      base.OnBindingContextChanged();
    }

    private void OptionsTabLayout_OnCurrentTabChanged(object sender, EventArgs e)
    {
      var recordingType = RecordingViewType.Recording;
      // The first tab change is skipped and only clears the flag, so the view model is told
      // nothing then. Every later change reports Series when the series tab is current, and
      // Recording otherwise.
      if (!this._InitialLoad)
      {
        if (this.OptionsTabLayout.CurrentTab == this.SeriesTab)
          recordingType = RecordingViewType.Series;

        (this.BindingContext as UpsertRecordingViewModel)?.UpdateViewType(recordingType);
      }
      else
        this._InitialLoad = false;
    }
  }
}
