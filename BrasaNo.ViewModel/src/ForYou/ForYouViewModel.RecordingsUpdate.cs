/*
 * Refreshes the For You recent-recordings row after recordings change. A throttler allows one run
 * at a time. Each run gathers streamable and favorite channels and the current account and images
 * state. It then requires channels, an external address and loaded station logos. Recent
 * recordings are pushed into the matching collection only when their ids differ from the current
 * Recordings. Any failed check throws and is logged as an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using CLProtoMessages;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using UniversalSearch;
using GuideEntryInfo = UniversalSearch.GuideEntryInfo;

namespace BrasaNo.ViewModel.ForYou
{
	public partial class ForYouViewModel : Base.ViewModelBase, IReduxItemsVM<AppState>
	{
		#region Private Methods

		private async Task UpdateRecordings(List<RecordingModel> updatedRecordings)
		{
			// If the throttler isn't acquired within the default timeout, the update is skipped
			// quietly. This return sits outside the try, so Release is not called for a slot that
			// was never taken.
			if (!await this.forYouThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
				return;

			try
			{
				var cancellationToken = CancellationToken.None;
				var streamableChannelsTask = this.GetStreamableChannels(cancellationToken);

				List<ChannelModel> streamingChannels, favoriteChannels;
				var channels = await streamableChannelsTask;

				// Item1 holds the streamable channels and Item2 the favorites. Each is sorted by
				// channel number, and an empty list is used when the result is missing.
				streamingChannels = channels?.Item1?
					.OrderBy(c => c.Number)
					.ToList() ?? new List<ChannelModel>();

				favoriteChannels = channels?.Item2
					.OrderBy(c => c.Number)
					.ToList() ?? new List<ChannelModel>();

				// The run aborts only when both lists are empty; one non-empty list is enough to
				// continue.
				if (!streamingChannels.Any() && !favoriteChannels.Any())
					throw new Exception("No Streaming or Favorite channels information available");

				// Takes the first value of each projected store slice as a task, then awaits both
				// together.
				var accountTask = this.Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
				var imagesTask = this.Store.Project(i => i.ImagesState).FirstOrDefaultAsync().ToTask(cancellationToken);
				await Task.WhenAll(new Task[] { accountTask, imagesTask }.Where(i => i != null)).ConfigureAwait(false);

				// A task that faulted or was canceled stops the run here, before Result is read.
				if (cancellationToken.IsCancellationRequested || !accountTask.IsCompletedSuccessfully ||
				    !imagesTask.IsCompletedSuccessfully)
					throw new Exception("Tasks Not Completed Succesfully");

				var account = accountTask.Result;
				var images = imagesTask.Result;

				if (string.IsNullOrEmpty(account.GetExternalAddress(true)))
					throw new Exception("External Address not available");

				if (!images.LogosLoaded)
					throw new Exception("Logos not loaded yet");

				var recentRecordings = this.GetRecentRecordings(updatedRecordings, streamingChannels, account);

				// The collection is rewritten only when the counts differ or either list holds an
				// id the other lacks. For example, ids {1,2} against {2,3} trigger an update
				// although the counts match. A change in order alone does not.
				if (recentRecordings?.Count() != (this.Recordings?.Count) ||
					(recentRecordings ?? new List<RecordingModel>()).Any(r1 =>
						this.Recordings?.Any(r2 => r2.Id == r1.Id) == false) ||
					(this.Recordings ?? new List<RecordingModel>()).Any(r1 =>
						recentRecordings?.Any(r2 => r2.Id == r1.Id) == false))
				{

					var recentRecordingsCollection = this.Data.FirstOrDefault(d => d.CollectionType == ForYouCollection.ForYouTypes.RecentRecordings);
					// At most MaxListSize recordings are passed, together with the external
					// address, the streaming channels and the station logos.
					recentRecordingsCollection?.SetItems(account.GetExternalAddress(true), streamingChannels, images.StationLogos, recentRecordings?.Take(MaxListSize));
				}

				this.Logger.Log(BrasaNo.Common.Logger.EventType.Verbose, "UpdateRecordings Complete");
			}
			catch (Exception e)
			{
				this.Logger.Log(BrasaNo.Common.Logger.EventType.Error, "For You Setup Failure: {0}", e.Message);
			}
			finally
			{
				// Runs on success and on every thrown check, so a failed setup never keeps later
				// updates waiting.
				this.forYouThrottler.Release();
			}
		}

		#endregion
		}
}
