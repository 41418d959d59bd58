/*
 * Builds the "For You" data from the Redux store and the recordings services.
 * GetRecentRecordingsInternal reads the set-top boxes and folders, starts one recordings request
 * per DVR, and waits for all of them. It then merges each successful response into that DVR's
 * stored recordings and deleted recordings, dispatches the merged lists, and gathers every kept
 * recording for GetRecentRecordings. RefreshGuideData reads guide state and the streaming remote
 * address together, stamps each channel with the home server, and splits the favorites into
 * subscribed and unsubscribed lists.
 */
using Common.Redux.Config;
using FilePathProvider;
using RaltaTix.Redux;
using Microsoft.EntityFrameworkCore;
using MyGeneratedProtobufs.Json;
using BrasaNo.Common.Config;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.ZENTERA;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Redux.Config;
using BrasaNo.Protobuf;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using static BrasaNo.ViewModel.Recordings.Redux.LoadRecordings;
using BrasaNo.ViewModel.StreamingTv.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace BrasaNo.ViewModel.ForYou
{
    public partial class ForYouViewModel : ViewModelBase, INotifyPropertyChanged, IReduxItemsVM<AppState>
    {
        private async Task<List<RecordingModel>> GetRecentRecordingsInternal(AccountState accountState, List<ChannelModel> channels, CancellationToken cancellationToken)
        {
            var recentRecordings = new List<RecordingModel>();

            // A cancelled token here returns an empty list and leaves the Recordings property
            // untouched. The same is true of the early returns inside the try.
            if (cancellationToken.IsCancellationRequested)
            {
                return recentRecordings;
            }

            try
            {
                // Both store snapshots are read concurrently. If the token is cancelled while
                // waiting, the awaited WhenAll throws into the catch below, and Recordings is then
                // rebuilt from an empty list.
                var dvrsTask = Store.Project(state => state.UserDataState.SetTopBoxes).FirstOrDefaultAsync().ToTask(cancellationToken);
                var foldersTask = Store.Project(state => state.RecordingsState.Folders).FirstOrDefaultAsync().ToTask(cancellationToken);

                await Task.WhenAll(dvrsTask, foldersTask);

                if (cancellationToken.IsCancellationRequested || !dvrsTask.IsCompletedSuccessfully || !foldersTask.IsCompletedSuccessfully)
                {
                    return recentRecordings;
                }

                // A null set-top box list becomes empty, so no requests are made and the method
                // goes straight to the final GetRecentRecordings call.
                var dvrs = dvrsTask.Result ?? ImmutableList<SetTopBox>.Empty;
                var token = accountState.ServiceReference;
                var folders = foldersTask.Result;
                var getRecordsTasks = new List<Task<GetRecordingsResponse>>();

                foreach (var dvr in dvrs)
                {
                    // A DVR with no entry in the folders dictionary gets an empty folder list,
                    // which only the V1 request uses.
                    var dvrFolders = ImmutableList<FolderModel>.Empty;

                    if (folders.ContainsKey(dvr.Id))
                    {
                        dvrFolders = folders[dvr.Id];
                    }

                    Logger.Information($"Loading Recordings Since {dvr.LastRecordingRefreshDate} for {dvr.MacAddress}");

                    // The request version is chosen per DVR. Boxes that pass
                    // IsValidForStbProtoMessages use GetRecordingsV2, and the rest use
                    // GetRecordingsV1 with their folders.
                    var task = FeatureValidator.IsValidForStbProtoMessages(dvr)
                        ? GetRecordingsV2(accountState, dvr, accountState.IptvVersion, cancellationToken)
                        : GetRecordingsV1(accountState, dvr, dvrFolders, accountState.IptvVersion, cancellationToken);
                    getRecordsTasks.Add(task);
                }

                // If any request faults, the awaited WhenAll rethrows and control jumps to the
                // catch, so no DVR's results are merged in that run.
                if (getRecordsTasks.Any())
                {
                    await Task.WhenAll(getRecordsTasks);
                }

                if (cancellationToken.IsCancellationRequested)
                {
                    return recentRecordings;
                }

                // The recordings state is read once, after all requests finish, and serves as the
                // merge base for every DVR.
                var state = await Store
                    .Project(state => state.RecordingsState)
                    .FirstOrDefaultAsync()
                    .ToTask(cancellationToken);

                foreach (var getRecordsTask in getRecordsTasks)
                {
                    if (getRecordsTask.IsCompletedSuccessfully && !cancellationToken.IsCancellationRequested)
                    {
                        var getRecordingsResponse = getRecordsTask.Result;

                        if (!getRecordingsResponse.Success)
                        {
                            Logger.Error($"Refresh recordings for {getRecordingsResponse.Dvr.Name} failed with reason: {getRecordingsResponse.Error}");
                        }
                        else
                        {
                            // The stored list is copied with ToList, so the edits below change
                            // only this local list and not the store's immutable lists.
                            var added = new List<RecordingModel>();

                            if (state?.Recordings?.ContainsKey(getRecordingsResponse.Dvr.Id) == true)
                            {
                                added = state.Recordings[getRecordingsResponse.Dvr.Id]?.ToList() ?? new List<RecordingModel>();
                            }

                            var deleted = new List<RecordingModel>();

                            if (state?.DeletedRecordings?.ContainsKey(getRecordingsResponse.Dvr.Id) == true)
                            {
                                deleted = state.DeletedRecordings[getRecordingsResponse.Dvr.Id]?.ToList() ?? new List<RecordingModel>();
                            }

                            // Each returned recording replaces a stored one with the same Id. If
                            // none matches, it is taken out of the deleted list instead. Its Id is
                            // then marked unchanged so the pruning below keeps it. Example: stored
                            // {A,B}, deleted {C}, response {B',C'} gives added {A,B',C'} and
                            // deleted {}.
                            foreach (var changed in getRecordingsResponse?.Recordings ?? new List<RecordingModel>())
                            {
                                var match = added.FirstOrDefault(existing => existing.Id == changed.Id);

                                if (match != null)
                                {
                                    added.Remove(match);
                                }
                                else
                                {
                                    var deleteCandidate = deleted.FirstOrDefault(existing => existing.Id == changed.Id);

                                    if (deleteCandidate != null)
                                    {
                                        deleted.Remove(deleteCandidate);
                                    }
                                }

                                added.Add(changed);
                                getRecordingsResponse?.UnchangedRecordingIds?.Add(changed.Id);
                            }

                            // Deletions mirror the loop above. A returned deleted recording
                            // replaces its match in deleted, or else is removed from added, then
                            // it is appended to deleted and its Id is marked unchanged.
                            foreach (var changed in getRecordingsResponse?.Deleted ?? new List<RecordingModel>())
                            {
                                var match = deleted.FirstOrDefault(existing => existing.Id == changed.Id);
                                if (match != null)
                                {
                                    deleted.Remove(match);
                                }
                                else
                                {
                                    var addCandidate = added.FirstOrDefault(existing => existing.Id == changed.Id);

                                    if (addCandidate != null)
                                    {
                                        added.Remove(addCandidate);
                                    }
                                }

                                deleted.Add(changed);
                                getRecordingsResponse?.UnchangedRecordingIds?.Add(changed.Id);
                            }

                            var recordingsToRemoveFromAdded = new List<RecordingModel>();

                            // Any recording whose Id is not in UnchangedRecordingIds is dropped.
                            // In the example, A survives only if the response already listed A as
                            // unchanged. The matches are first collected into a separate list
                            // because removing from added while enumerating the Where would throw.
                            foreach (var existing in added?.Where(existing => getRecordingsResponse?.UnchangedRecordingIds?.Any(id => id == existing.Id) != true) ?? new List<RecordingModel>())
                            {
                                recordingsToRemoveFromAdded.Add(existing);
                            }

                            foreach (var existing in recordingsToRemoveFromAdded ?? new List<RecordingModel>())
                            {
                                Output.WriteLine("Clearing Data for Recording: {0} {1}", existing.Id, existing.Title);
                                added.Remove(existing);
                            }

                            var recordingsToRemoveFromDeleted = new List<RecordingModel>();

                            // The same pruning is applied to the deleted list.
                            foreach (var existing in deleted?.Where(existing => getRecordingsResponse?.UnchangedRecordingIds?.Any(id => id == existing.Id) != true) ?? new List<RecordingModel>())
                            {
                                recordingsToRemoveFromDeleted.Add(existing);
                            }

                            foreach (var existing in recordingsToRemoveFromDeleted ?? new List<RecordingModel>())
                            {
                                Output.WriteLine("Clearing Data for Recording: {0} {1}", existing.Id, existing.Title);
                                deleted.Remove(existing);
                            }

                            // The merged lists are dispatched for this DVR, tagged with
                            // ServiceReferenceNumber.Value, and only while the run is still not
                            // cancelled.
                            if (!cancellationToken.IsCancellationRequested)
                            {
                                Store.Dispatch(new Msg(
                                    token: ServiceReferenceNumber.Value,
                                    dvr: getRecordingsResponse.Dvr,
                                    recordings: added?.ToImmutableList(),
                                    deletedRecordings: deleted?.ToImmutableList()));
                            }

                            // Kept recordings from every successful DVR build up in one list, in
                            // the order the DVRs were requested.
                            foreach (var acc in added)
                            {
                                recentRecordings.Add(acc);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. Execution continues, so Recordings is
                // still rebuilt from whatever was gathered before the failure.
                Logger.Log(EventType.Error, "Get Recordings Error: {0}", ex.Message);
            }

            // This line is reached after full processing or after a caught exception, so the
            // property and the return value stay consistent on both paths.
            Recordings = GetRecentRecordings(recentRecordings, channels, accountState);

            return Recordings;
        }

        /// <summary>
        /// Returns the subscribed favorites as Item1 and the unsubscribed favorites as Item2.
        /// </summary>
        public async Task<Tuple<List<ChannelModel>, List<ChannelModel>>> RefreshGuideData(CancellationToken token)
        {
            var guideDataStateTask = Store
                .Project(state => state.GuideDataState)
                .FirstOrDefaultAsync()
                .ToTask(token);

            var remoteAddressResultTask = StreamingClient.GetRemoteAddress(token);

            // Neither task is guarded, so a failure or cancellation from either one propagates to
            // the caller.
            await Task.WhenAll(guideDataStateTask, remoteAddressResultTask);

            var guideDataState = guideDataStateTask.Result ?? new GuideDataState();
            var remoteAddressResult = remoteAddressResultTask.Result;
            var validChannels = guideDataState?.Channels ?? new List<ChannelModel>();
            var unsubscribedChannels = new List<ChannelModel>();
            var favorites = new List<ChannelModel>();

            foreach (var channel in validChannels)
            {
                // This writes into the channel objects held by the guide state, not copies of
                // them, and uses an empty string when no remote address is returned.
                channel.ServerHash = remoteAddressResult?.HomeServerDns ?? string.Empty;
            }

            var channelList = guideDataState?.Favorites ?? new List<ChannelModel>();

            // Favorites are ordered by Number and sorted by whether their UniqueId appears among
            // the guide channels. Example: favorites numbered 5 and 2, with only 5 present in the
            // guide, give favorites [5] and unsubscribed [2].
            foreach (var channel in channelList.OrderBy(channel => channel.Number))
            {
                var validForUser = false;
                var matchedChannel = validChannels.FirstOrDefault(matchChannel => matchChannel.UniqueId == channel.UniqueId);

                if (matchedChannel != null)
                {
                    validForUser = true;
                }

                if (validForUser)
                {
                    favorites.Add(channel);
                }
                else
                {
                    unsubscribedChannels.Add(channel);
                }
            }

            return Tuple.Create(favorites, unsubscribedChannels);
        }
    }
}
