/*
 * Connects the tablet guide page to a TabletGuideViewModel's reactive properties and commands, and
 * detaches them before the binding context changes. InitializeBindings registers handlers with the
 * page itself as the owner key. OnBindingContextChanging passes that same page instance to each
 * Unsubscribe call, so the old view model stops calling into the page. Both methods do nothing
 * unless the context is a TabletGuideViewModel.
 */
using System.Threading.Tasks;
using BrasaNo.Views.Guide.CompositeControls;
using BrasaNo.Base;
using BrasaNo.Common;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Guide;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Tuner;
using Reactive.Bindings;
using UniversalSearch;
using Xamarin.Forms;

namespace ManageBrasaNo.Views.Guide
{
  public partial class TabletGuidePage : BrasaNoBasePage
  {
    protected override void InitializeBindings()
    {
      if (BindingContext is TabletGuideViewModel viewModel)
      {
        // Both the synchronous and the task-returning handler forward the command's sender and
        // event args to OnStartTrackingButtonClick; the task-returning form finishes at once with
        // Task.CompletedTask.
        viewModel.StartTrackingCommand.BindExecute(this, (p, q) => (p.OnStartTrackingButtonClick(q.Sender, q.EventArgs), true), (p, q) => ((p.OnStartTrackingButtonClick(q.Sender, q.EventArgs), true), Task.CompletedTask));
        // Whenever the tuned item changes, the tracking button is refreshed; both delegates run
        // the same update.
        viewModel.CurrentlyTuned
          .BindPropertyChanged(this, (p, q) => p.UpdateTrackingButton(), (p, q) => p.UpdateTrackingButton());
        // ShowStbInfo drives UpdateTrackButton, a different method from the UpdateTrackingButton
        // used for CurrentlyTuned.
        viewModel.ShowStbInfo
          .BindPropertyChanged(this, (p, q) => p.UpdateTrackButton(), (p, q) => p.UpdateTrackButton());
      }
    }

    protected override void OnBindingContextChanging()
    {
      if (BindingContext is TabletGuideViewModel viewModel)
      {
        // Removal is keyed by this page, matching the owner passed to BindExecute.
        viewModel.StartTrackingCommand.UnsubscribeExecute(this);
        // The tuned item may be null, and its commands and properties can only be reached through
        // Value.
        if (viewModel.CurrentlyTuned.Value != null)
        {
          viewModel.CurrentlyTuned.Value.StopTrackingCommand.UnsubscribeExecute(this);
        }
        viewModel.ShowStbInfo.UnsubscribeValue(this);
        viewModel.CurrentlyTuned.UnsubscribeValue(this);
        // Value is checked again here because the members below are also reached through the tuned
        // item.
        if (viewModel.CurrentlyTuned.Value != null)
        {
          // Each call removes this page's subscription on one property of the current tuned item.
          viewModel.CurrentlyTuned.Value.IsSetTopBoxActive.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.SetTopBoxState.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.WakeCommand.UnsubscribeExecute(this);
          viewModel.CurrentlyTuned.Value.PosterBytes.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.PosterStatus.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.Recording.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.ProgramTitle.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.EpisodeTitle.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.EpisodeTitle.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.StarRating.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.StarRating.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.StationLogo.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.StationLogo.Value.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.StationLogo.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.StationLogo.Value.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.ChannelName.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.ProgramTimeRange.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.CloseCaptioningAvailable.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.TvRating.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.TvRating.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.ShowNew.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.IsLive.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.Resolution.UnsubscribeValue(this);
          viewModel.CurrentlyTuned.Value.Resolution.UnsubscribeValue(this);
        }
      }
    }
  }
}
