/*
 * Backs a screen that browses a video-on-demand category tree kept in the app's Redux store.
 * GetVodData handles one category. When its data is stale or a reload is forced, it calls
 * GetVodList to fetch the category's listing, stores the reply on the VodCollection as sub-groups
 * or titles, then rebuilds Data on the main thread. A one-slot semaphore lets only one GetVodData
 * call run at a time. Data is read by the UI and written from async code, so every access the
 * binding engine makes to it runs under a lock on the collection. The tap and back commands only
 * dispatch navigation messages to the store.
 */
using RaltaTix.Redux;
using IS.DeviceIdentifier;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Device = Xamarin.Forms.Device;

namespace BrasaNo.ViewModel.Vod
{
    public class VodCollectionViewModel : ViewModelBase, INotifyPropertyChanged
    {
        /// <summary>
        /// One slot, so GetVodData calls run one at a time; a call that cannot take the slot within
        /// WebHelper.DefaultTimeout returns without doing anything.
        /// </summary>
        private SemaphoreSlim vodThrottler;
        private SemaphoreSlim vodDetailsThrottler;

        public ILogger Logger { get; }
        public IDbFetcher DbFetcher { get; }

        public IFeatureValidator FeatureValidator { get; }

        public IDeviceIdentifier DeviceIdentifier { get; }

        public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }
        public ReactiveCommand<VodItem> ItemTappedCommand { get; }
        public ReactiveCommand<VodCollection> GroupTappedCommand { get; }
        public ReactiveCommand OnBackCommand { get; }
        /// <summary>
        /// True while GetVodData holds the semaphore; the finally block always sets it back to
        /// false.
        /// </summary>
        public IReactiveProperty<bool> IsRefreshing { get; set; }
        public IReadOnlyReactiveProperty<bool> IsTablet { get; set; }

        /// <summary>
        /// Rows on screen: the current collection's sub-groups, then the collection itself if it
        /// has titles. It is refilled only when empty.
        /// </summary>
        public ObservableCollection<VodCollection> Data { get; set; }

        /// <summary>
        /// Snapshot of the subscribed packages, passed along when an item is tapped.
        /// </summary>
        private IReadOnlyReactiveProperty<ImmutableList<PackageChannelModel>> SubscribedChannelPackages { get; }
        /// <summary>
        /// Channel numbers, not ids, of the subscribed à la carte channels, recomputed whenever
        /// either source projection emits.
        /// </summary>
        private IReadOnlyReactiveProperty<ImmutableList<uint>> SubscribedAlaCarteChannels { get; }

        public bool Visible { get; set; }

        public VodCollectionViewModel(IStore<AppState> store,
            IDbFetcher dbFetcher,
            IFeatureValidator featureValidator,
            IDeviceIdentifier deviceIdentifier, IDevice device) : base(store)
        {
            Data = new ObservableCollection<VodCollection>();
            // Registers Data for cross-thread use, so the binding engine routes its reads and
            // writes through ObservableCollectionCallback.
            BindingBase.EnableCollectionSynchronization(Data, null, ObservableCollectionCallback);

            Logger = new CloudLogger(nameof(VodCollectionViewModel));

            this.DbFetcher = dbFetcher;
            this.FeatureValidator = featureValidator;
            this.DeviceIdentifier = deviceIdentifier;

            vodThrottler = new SemaphoreSlim(1, 1);
            vodDetailsThrottler = new SemaphoreSlim(10, 10);

            Visible = false;

            // In Default mode the property skips values equal to the current one and replays the
            // latest value to new subscribers.
            IsRefreshing = new ReactiveProperty<bool>(mode: ReactivePropertyMode.Default)
                .AddTo(Disposables);

            SubscribedChannelPackages = Store.Project(i => i.GuideDataState.SubscribedPackages)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Ids with no matching channel are dropped, and the HashSet merges repeated numbers:
            // ids "a" and "b" that both resolve to channel 5 give [5].
            SubscribedAlaCarteChannels = Store.Project(i => i.GuideDataState.SubscribedAlaCarteChannels)
                .CombineLatest(Store.Project(i => i.GuideDataState.Channels), (alaCartes, channels) =>
                {
                    HashSet<uint> channelNumbers = new HashSet<uint>();

                    foreach (var alaCarte in alaCartes ?? ImmutableList<string>.Empty)
                    {
                        var channel = channels.FirstOrDefault(c => c.Id == alaCarte);
                        if (channel != null)
                        {
                            channelNumbers.Add(channel.Number);
                        }
                    }

                    // channelNumbers is never null here, so a list is always produced. Its order
                    // follows the HashSet, not the order of the subscriptions.
                    return channelNumbers?.ToImmutableList();
                })
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Fixed once from the device at construction; false is only the initial value.
            IsTablet = Observable.Return(device.IsTablet)
                .ToReadOnlyReactivePropertySlim(false)
                .AddTo(Disposables);

            // Null items are ignored. A dispatch failure is logged rather than thrown, so a bad
            // tap cannot break the command. The current service area and subscription snapshots
            // are sent with the item.
            ItemTappedCommand = this.CreateCommand<VodItem>((vodItem) => {
                try
                {
                    if (vodItem != null)
                    {
                        Store.Dispatch(new Redux.ShowVodDetails.Msg(vodItem, ServiceAreaId.Value, SubscribedChannelPackages.Value, SubscribedAlaCarteChannels.Value));
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(EventType.Error, "Browse VOD Failure: {0}", ex.Message);
                }
            });

            // Pushes the tapped sub-group as a new collection; failures are logged the same way as
            // item taps.
            GroupTappedCommand = this.CreateCommand<VodCollection>((vodCollection) => {
                try
                {
                    if (vodCollection != null)
                    {
                        Store.Dispatch(new Redux.ShowVodCollection.Msg(vodCollection));
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(EventType.Error, "Browse VOD Failure: {0}", ex.Message);
                }
            });

            // Asks the store to pop the current collection.
            OnBackCommand = this.CreateCommand(() => {
                Store.Dispatch(new global::BrasaNo.ViewModel.Vod.PopVodCollection.Msg());
            });
        }

        /// <summary>
        /// Holds the lock for reads and writes alike, since writeAccess is ignored.
        /// </summary>
        private void ObservableCollectionCallback(IEnumerable collection, object context, Action accessMethod, bool writeAccess)
        {
            lock (collection)
                accessMethod?.Invoke();
        }

        /// <summary>
        /// Reads the last collection in VodAppState without removing it. If the state is null or
        /// holds no collections, it returns a placeholder named "Error" with an empty trail.
        /// </summary>
        public async Task<VodCollection> PopVodCollection()
        {
            var vodCollection = new VodCollection("Error", new List<string>());

            // FirstOrDefaultAsync takes the first value the projection emits, used here as the
            // current state.
            var vodState = await Store.Project(i => i.VodAppState).FirstOrDefaultAsync();

            if (vodState?.VodCollections?.Any() == true)
            {
                vodCollection = vodState.VodCollections.Last();
            }

            return vodCollection;
        }

        public async Task GetVodData(VodCollection vodCollection, bool force = false)
        {
            // A null collection or a semaphore timeout skips the whole body, so IsRefreshing is
            // not touched and nothing is released. The finally block below runs only after the
            // slot was taken.
            if (vodCollection != null && await vodThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
            {
                try
                {
                    IsRefreshing.Value = true;

                    Logger.Log(EventType.Message, "GetVodData Current Time: {0}, Next Reload {1}",
                       DateTime.Now, vodCollection.LastDownload);

                    // Reloads when the last download is over an hour old. With LastDownload at
                    // 10:00, a call at 11:30 (1.5 h) reloads, while a call at 10:45 skips the
                    // download and only refills Data if it is empty.
                    if ((DateTime.Now - vodCollection.LastDownload > TimeSpan.FromHours(1) || force))
                    {
                        var cancellationToken = CancellationToken.None;

                        // Clears the collection and the visible rows on the main thread before
                        // downloading, so the later refill starts from an empty Data.
                        await Device.InvokeOnMainThreadAsync(() =>
                        {
                            vodCollection.ClearData(true);
                            Data.Clear();
                        });

                        // Takes one snapshot of each state, so the request and the address lookups
                        // below all use the same values.
                        var accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync();
                        var guideDataState = await Store.Project(i => i.GuideDataState).FirstOrDefaultAsync();
                        var vodState = await Store.Project(i => i.VodAppState).FirstOrDefaultAsync();

                        if (!cancellationToken.IsCancellationRequested)
                        {
                            // GetVodList catches its own errors and returns null, so a failed
                            // download does not reach the catch block here.
                            var response = await GetVodList(accountState, guideDataState, vodCollection.CategoryTrail, cancellationToken).ConfigureAwait(false);

                            if (cancellationToken.IsCancellationRequested)
                            {
                                throw new Exception("Cancelled");
                            }

                            // A response with categories becomes a level of sub-groups; any other
                            // response is stored as the titles of this collection, which may then
                            // be empty. A null response after a failed download stores nothing.
                            if (response?.CategoriesCount > 0)
                            {
                                // Builds the sub-groups from the response, using the external
                                // address and the VOD server address derived from it.
                                var groups = VodCollection.Build(accountState.GetExternalAddress(true),
                                    vodState.GetVodServerAddress(accountState.GetExternalAddress(true), null), vodCollection, response, null);

                                vodCollection.SetGroups(groups, DateTime.Now);
                            }
                            else if (response != null)
                            {
                                vodCollection.SetAssets(vodState.GetVodServerAddress(accountState.GetExternalAddress(true), null),
                                    response?.TitlesList?.ToList(), DateTime.Now);
                            }
                        }
                    }

                    // Runs even when no reload happened. Because it only fills an empty Data,
                    // repeat calls do not add duplicate rows, and sub-groups always come before
                    // the collection's own titles.
                    await Device.InvokeOnMainThreadAsync(() =>
                    {
                        if(!Data.Any())
                        {
                            foreach (var group in vodCollection.Groups ?? new ObservableCollection<VodCollection>())
                            {
                                Data.Add(group);
                            }

                            if(vodCollection.HasAssets)
                            {
                                Data.Add(vodCollection);
                            }
                        }
                        });
                }
                catch (Exception ex)
                {
                    // Logs any failure, including the main-thread steps; the finally block then
                    // resets IsRefreshing and frees the slot for the next call.
                    Logger.Log(EventType.Error, "VOD Setup Failure: {0}", ex.Message);
                }
                finally
                {
                    IsRefreshing.Value = false;
                    vodThrottler.Release();
                }

            }
        }

        /// <summary>
        /// Builds a GetVodList protobuf request for one category trail, posts it and returns the
        /// list part of the reply. It returns null when a state is missing, the token is cancelled,
        /// or any error occurs, since every exception is caught and logged here.
        /// </summary>
        async Task<global::UniversalSearch.GetVodListResponse> GetVodList(AccountState accountState,
            GuideDataState guideState, List<string> categoryTrail, CancellationToken cancellationToken)
        {
            global::UniversalSearch.GetVodListResponse listResponse = null;

            try
            {
                // Without both states no request is sent and null is returned.
                if(!cancellationToken.IsCancellationRequested && accountState != null && guideState != null)
                {
                    // The epoch is used as DataSetId. RequestId makes a separate call to the same
                    // method, so the two values can differ.
                    var currentEpoch = (uint)BrasaNo.Common.Utilities.Utility.GetCurrentEpoch(0L);

                    // A null trail is treated as the root, with an empty breadcrumb list. A trail
                    // ["Movies","Action"] is logged as "Get Movies:Action VOD Library Data".
                    if (categoryTrail == null)
                    {
                        categoryTrail = new List<string>();
                    }

                    Logger.Log(EventType.Message, $"Get {string.Join(":", categoryTrail)} VOD Library Data");

                    var channelNumbers = new List<uint>();

                    // Maps ids to channel numbers from the passed-in snapshot, like
                    // SubscribedAlaCarteChannels; repeated numbers are removed by Distinct in the
                    // request.
                    foreach (var alaCarte in guideState.SubscribedAlaCarteChannels ?? ImmutableList<string>.Empty)
                    {
                        var channel = guideState.Channels.FirstOrDefault(c => c.Id == alaCarte);
                        if (channel != null)
                        {
                            channelNumbers.Add(channel.Number);
                        }
                    }

                    var apiRequest = new global::UniversalSearch.UniversalSearchAPI.Builder()
                    {
                        RequestId = (uint)BrasaNo.Common.Utilities.Utility.GetCurrentEpoch(0L),
                        GetVodListRequest = new global::UniversalSearch.GetVodListRequest.Builder
                        {
                            // Asks only for page 0 with at most 200 results, limited to free,
                            // OTT-playable titles in 4K, 1080 or 720, filtered by the subscribed
                            // packages and channels and by the category breadcrumbs.
                            DataSetId = currentEpoch,
                            PageNumber = 0,
                            ResultPerPage = 200,
                            ServiceAreaId = accountState.ServiceAreaInfo.Id,
                            SubscribedPackageGuidsList =
                            {
                                guideState.SubscribedPackages.Select(i => i.PackageId).Distinct(),
                            },
                            SubscribedALaCarteChannelNumbersList =
                            {
                                channelNumbers.Distinct(),
                            },
                            CategoryBreadcrumbsList =
                            {
                                categoryTrail.Select(c => new global::UniversalSearch.CollectionEntry.Builder { Name = c }.Build()),
                            },
                            OttPlayable = true,
                            FreeOnly = true,
                            AcceptedResolutionsList =
                            {
                                global::UniversalSearch.ContentResolutions.CR_UHD_4K,
                                global::UniversalSearch.ContentResolutions.CR_FHD_1080,
                                global::UniversalSearch.ContentResolutions.CR_HD_720,
                            }
                        }.Build()
                    }.Build();

                    // Posts the serialized request to the UniversalSearch search path on the
                    // account's external address and parses the reply bytes as a response message.
                    var response = global::UniversalSearch.UniversalSearchResponseAPI.ParseFrom(await WebHelper.SendProtoBuf(accountState.GetExternalAddress(true) + "/UniversalSearch/Search/", apiRequest.ToByteArray(), cancellationToken, null, true, true));
                    // Checked in order: a top-level error string, then an error on the list
                    // response, then a missing list. Each throws into the catch below, which logs
                    // it, so the method returns null.
                    if(!string.IsNullOrEmpty(response?.ErrorString))
                    {
                        throw new Exception($"From Server: {response.ErrorString}");
                    }

                    if (!string.IsNullOrEmpty(response?.GetVodListResponse?.ErrorString))
                    {
                        throw new Exception(response?.GetVodListResponse?.ErrorString);
                    }

                    if (response?.GetVodListResponse == null)
                    {
                        throw new Exception("No VOD Data Returned");
                    }

                    listResponse = response?.GetVodListResponse;

                    Logger.Log(EventType.Message, $"Downloaded VOD Data");
                }
            }
            catch (Exception ex)
            {
                Logger.Log(EventType.Error, "Download VOD List Error: {0}", ex.Message);
            }

            // Null unless every check above passed.
            return listResponse;
        }
    }
}
