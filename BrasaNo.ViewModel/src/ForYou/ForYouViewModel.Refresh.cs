/*
 * Rebuilds the For You screen's collections. GetForYouData lets one refresh run at a time through
 * forYouThrottler and skips the work until NextReload unless forced. It gathers channel lists and
 * reads account and image state from the Store, then runs the program and recording lookups in
 * parallel. From their results it builds seven ForYouCollection objects and passes them to OnData
 * on the main thread. Finally it sets NextReload from the earliest end time still ahead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Redux;
using Xamarin.Forms;

namespace BrasaNo.ViewModel.ForYou {
    public partial class ForYouViewModel : ViewModelBase, INotifyPropertyChanged, IReduxItemsVM<AppState>, IReduxVM<AppState>, IReduxVM, IDisposable, IReduxItemsVM {
        public async Task GetForYouData(bool force = false) {
            // The wait sits outside the try, so a caller that times out returns without reaching
            // the finally block. It never releases a slot it did not acquire.
            if (!await forYouThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false)) {
                return;
            }

            try {
                var current = Utility.GetCurrentEpoch();
                Logger.Log(EventType.Information, "GetForYouData Current Time: {0}, Next Reload {1}", current, NextReload);
                // Times are epoch values from Utility.GetCurrentEpoch. Passing force skips this
                // gate, so a manual refresh reloads even before NextReload.
                if (current < NextReload && !force) {
                    return;
                }

                // The finally block always resets this flag, on success and on every thrown or
                // caught failure below.
                IsRefreshing.Value = true;
                var ct = CancellationToken.None;
                var channelData = await GetStreamableChannels(ct);
                // Item1 holds favorite channels and Item2 the other channels, each sorted by
                // channel Number. A null result becomes an empty list so the Any checks below can
                // run.
                var favoriteChannels = (channelData?.Item1?.OrderBy(c => c.Number))?.ToList();
                if (favoriteChannels == null) {
                    favoriteChannels = new List<ChannelModel>();
                }

                var otherChannels = (channelData?.Item2.OrderBy(c => c.Number))?.ToList();
                if (otherChannels == null) {
                    otherChannels = new List<ChannelModel>();
                }

                // Only when the streamable lookup yields no channels at all does this fall back to
                // the tuneable channel lists.
                if (!favoriteChannels.Any() && !otherChannels.Any()) {
                    channelData = await GetTuneableChannels(ct);
                    favoriteChannels = (channelData?.Item1?.OrderBy(c => c.Number))?.ToList();
                    if (favoriteChannels == null) {
                        favoriteChannels = new List<ChannelModel>();
                    }

                    otherChannels = (channelData?.Item2.OrderBy(c => c.Number))?.ToList();
                    if (otherChannels == null) {
                        otherChannels = new List<ChannelModel>();
                    }
                }

                if (!favoriteChannels.Any() && !otherChannels.Any()) {
                    // This exception, like the others thrown below, is caught by the outer catch,
                    // logged, and ends the refresh without touching Data.
                    throw new Exception("No Streaming or Favorite channels information available");
                }

                // Each projection takes the first value the Store emits and turns it into a task,
                // so account and image state are read together.
                var accountDataTask = Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(ct);
                var imagestoreDataTask = Store.Project(i => i.ImagesState).FirstOrDefaultAsync().ToTask(ct);
                await Task.WhenAll(new Task[] { accountDataTask, imagestoreDataTask }.Where(i => i != null)).ConfigureAwait(false);
                if (ct.IsCancellationRequested || !accountDataTask.IsCompletedSuccessfully || !imagestoreDataTask.IsCompletedSuccessfully) {
                    throw new Exception("Tasks Not Completed Succesfully");
                }

                var accountData = accountDataTask.Result;
                var imagestoreData = imagestoreDataTask.Result;
                // The external address becomes each collection's hostAddress, so the refresh stops
                // when it is missing.
                if (String.IsNullOrEmpty(accountData.GetExternalAddress(true))) {
                    throw new Exception("External Address not available");
                }
                if (!imagestoreData.LogosLoaded) {
                    throw new Exception("Logos not loaded yet");
                }

                var moviesTask = GetMovies(favoriteChannels, ct);
                var liveEventTask = GetLivePrograms(favoriteChannels, ct);
                var rnd = new Random();
                // Exactly one of these two lookups runs. With five or more other channels,
                // favoriteTask samples up to MaxListSize of them in random order, and onNowTask is
                // null. With, say, three other channels, favoriteTask is null and onNowTask
                // samples the favorites instead.
                var favoriteTask = otherChannels.Count() < 5 ? null : GetPrograms(otherChannels.OrderBy(p => rnd.Next()).Take(MaxListSize).ToList(), ct);
                var onNowTask = otherChannels.Count() >= 5 ? null : GetPrograms(favoriteChannels.OrderBy(p => rnd.Next()).Take(MaxListSize).ToList(), ct);
                var popularProgramsTask = GetProgramsOnPopularChannels(favoriteChannels, ct);
                var recordingsTask = GetRecordings(favoriteChannels, accountData, ct);
                // A failing lookup is only logged here. Collections for the lookups that succeeded
                // are still built, and each failed one gets null programs.
                try {
                    await Task.WhenAll(new Task[] {
                        moviesTask,
                        liveEventTask,
                        favoriteTask,
                        onNowTask,
                        popularProgramsTask,
                        recordingsTask
                    }.Where(i => i != null)).ConfigureAwait(false);
                } catch (Exception e) {
                    Logger.Log(EventType.Error, "For You lookup failure: {0}", e.Message);
                }
                if (ct.IsCancellationRequested) {
                    throw new Exception("Cancelled");
                }

                // The movie results are split by CurrentlyAiring. Airing movies go into
                // CurrentMovies and the rest into UpcomingMovies, each capped at MaxListSize.
                var currentMovies = new ForYouCollection(
                    forYouType: ForYouCollection.ForYouTypes.CurrentMovies,
                    hostAddress: accountData.GetExternalAddress(true),
                    channels: favoriteChannels,
                    logos: imagestoreData.StationLogos,
                    programs: moviesTask?.IsCompletedSuccessfully == true ? moviesTask.Result?.Where(p => p.CurrentlyAiring)?.Take(MaxListSize) : null);
                var upcomingMovies = new ForYouCollection(
                    forYouType: ForYouCollection.ForYouTypes.UpcomingMovies,
                    hostAddress: accountData.GetExternalAddress(true),
                    channels: favoriteChannels,
                    logos: imagestoreData.StationLogos,
                    programs: moviesTask?.IsCompletedSuccessfully == true ? moviesTask.Result?.Where(p => !p.CurrentlyAiring)?.Take(MaxListSize) : null);
                var livePrograms = new ForYouCollection(
                    forYouType: ForYouCollection.ForYouTypes.LivePrograms,
                    hostAddress: accountData.GetExternalAddress(true),
                    channels: favoriteChannels,
                    logos: imagestoreData.StationLogos,
                    programs: liveEventTask?.IsCompletedSuccessfully == true ? liveEventTask.Result?.Take(MaxListSize) : null);
                var favorites = new ForYouCollection(
                    forYouType: ForYouCollection.ForYouTypes.FavoriteChannels,
                    hostAddress: accountData.GetExternalAddress(true),
                    channels: favoriteChannels,
                    logos: imagestoreData.StationLogos,
                    programs: favoriteTask?.IsCompletedSuccessfully == true ? favoriteTask.Result?.Take(MaxListSize) : null);
                var nowPlaying = new ForYouCollection(
                    forYouType: ForYouCollection.ForYouTypes.NowPlaying,
                    hostAddress: accountData.GetExternalAddress(true),
                    channels: favoriteChannels,
                    logos: imagestoreData.StationLogos,
                    programs: onNowTask?.IsCompletedSuccessfully == true ? onNowTask.Result?.Take(MaxListSize) : null);
                var popularPrograms = new ForYouCollection(
                    forYouType: ForYouCollection.ForYouTypes.PopularPrograms,
                    hostAddress: accountData.GetExternalAddress(true),
                    channels: favoriteChannels,
                    logos: imagestoreData.StationLogos,
                    programs: popularProgramsTask?.IsCompletedSuccessfully == true ? popularProgramsTask.Result?.Take(MaxListSize) : null);
                // Recent recordings use the recordings parameter instead of programs, fed from
                // GetRecordings with the account data.
                var recentRecordings = new ForYouCollection(
                    forYouType: ForYouCollection.ForYouTypes.RecentRecordings,
                    hostAddress: accountData.GetExternalAddress(true),
                    channels: favoriteChannels,
                    logos: imagestoreData.StationLogos,
                    recordings: recordingsTask?.IsCompletedSuccessfully == true ? recordingsTask.Result?.Take(MaxListSize) : null);
                // Data is replaced inside Device.InvokeOnMainThreadAsync. The await lets the
                // reload time below read the new collections.
                await Device.InvokeOnMainThreadAsync(() => {
                    OnData(Tuple.Create(new ForYouCollection[] {
                        currentMovies,
                        upcomingMovies,
                        livePrograms,
                        favorites,
                        nowPlaying,
                        popularPrograms,
                        recentRecordings
                    }));
                });
                // NextReload starts at the maximum. If every collection is empty, it is set to
                // Utility.GetCurrentEpoch(120). Otherwise it takes the smallest ProgramEnd of the
                // first non-recording item in each non-empty collection.
                NextReload = Int64.MaxValue;
                if (!Data.Any(d => d.Any())) {
                    NextReload = Utility.GetCurrentEpoch(120);
                } else {
                    foreach (var item in Data.Where(d => d.Any())) {
                        // Items are ordered by ProgramEnd, and the first without a Recording gives
                        // that collection's value. For example, collections whose earliest such
                        // ends are 1000 and 1200 give NextReload 1000. A collection holding only
                        // recordings adds Int64.MaxValue. If every non-empty collection is like
                        // that, NextReload stays at the maximum and only a forced call reloads.
                        NextReload = Math.Min(item?.Items?.OrderBy(p => p.ProgramEnd)?.FirstOrDefault(i => i.Recording == null)?.ProgramEnd ?? Int64.MaxValue, NextReload);
                    }
                }

                Logger.Log(EventType.Information, "GetForYouData Complete");
            } catch (Exception e) {
                Logger.Log(EventType.Error, "For You Setup Failure: {0}", e.Message);
            } finally {
                IsRefreshing.Value = false;
                // Releasing in finally frees the throttler after every path that acquired it,
                // including early returns and exceptions.
                forYouThrottler.Release();
            }
        }

        /// <summary>
        /// Shows the new collections in place of the old ones.
        /// </summary>
        private void OnData(Tuple<ForYouCollection[]> data) {
            // Data is cleared and refilled in array order, so the order of the array built in
            // GetForYouData is the order of the collections in Data.
            Data.Clear();
            foreach (var collection in data.Item1) {
                Data.Add(collection);
            }
        }

    }
}
