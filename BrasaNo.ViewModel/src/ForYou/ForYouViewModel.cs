/*
 * Backs a screen of recommended content by turning Redux store state into bindable properties,
 * commands and an observable Data collection. Two store subscriptions trigger loading only while
 * Visible is set: a streaming-channel and logo change calls GetForYouData, and a recordings change
 * passes a flattened list to UpdateRecordings. The same store feeds StateActions, the header
 * actions that depend on the selected set-top box and the UI language. CanWatchChannel and
 * CanWatchRecording decide playability from access-control ids, client IP subnets, geo location,
 * in-home flags and recording status.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

using IS.Redux.Navigation;

using RaltaTix.Redux;

using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using static BrasaNo.ViewModel.Account.Redux.ShowAccountManagement;
using BrasaNo.ViewModel.Account.Redux;
using BrasaNo.ViewModel.AppStates;
using static BrasaNo.ViewModel.Application.Redux.ShowRemote;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.StreamingTv.Models;
using static BrasaNo.ViewModel.Voice.Redux.ShowVoice;
using BrasaNo.ViewModel.Voice.Redux;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;

using Xamarin.Essentials;

namespace BrasaNo.ViewModel.ForYou
{
    public partial class ForYouViewModel : Base.ViewModelBase, INotifyPropertyChanged, IReduxItemsVM<AppState>
    {
        private readonly int MaxListSize = 20;

        private SemaphoreSlim? guideThrottler;

        private SemaphoreSlim? statsThrottler;
        private SemaphoreSlim? forYouThrottler;
        private CancellationTokenSource? cts;

        public ILogger Logger { get; }

        public IDbFetcher DbFetcher { get; }

        public IFeatureValidator FeatureValidator { get; }

        public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }

        public ReactiveCommand ShowAccountManagementCommand { get; }

        public ReactiveCommand ShowRemoteCommand { get; }

        public ReactiveCommand ShowVoiceCommand { get; }

        public ReactiveCommand RefreshCommand { get; }

        public ReactiveCommand<ForYouItem> ItemTappedCommand { get; }

        public long NextReload { get; private set; }

        public long LastStatsDownload { get; private set; }

        private List<Program> Programs { get; set; }

        private List<RecordingModel> ?Recordings { get; set; }

        private List<CLProtoMessages.ChannelStatisticsEntry>? ChannelStatistics { get; set; }

        private List<CLProtoMessages.RecordingStatisticsEntry>? RecordingStatistics { get; set; }

        private List<CLProtoMessages.SeriesRuleStatisticsEntry>? SeriesRuleStatistics { get; set; }

        public ObservableCollection<ForYouCollection> Data { get; }

        public bool Visible { get; set; }

        public IReactiveProperty<bool> IsRefreshing { get; set; }

        public IReadOnlyReactiveProperty<bool> IsTablet { get; set; }

        public IReadOnlyReactiveProperty<int> ItemHeight { get; }

        public IReadOnlyReactiveProperty<int> ItemWidth { get; }

        public Version IptvVersion { get; }

        public ForYouViewModel(RaltaTix.Redux.IStore<AppState> store, IDbFetcher dbFetcher, IFeatureValidator featureValidator, BrasaNo.Common.Interfaces.IDevice device)
            : base(store)
        {
            Data = new ObservableCollection<ForYouCollection>();
            // Xamarin.Forms passes each binding access to ObservableCollectionCallback, which runs
            // it under a lock on Data. Writers on other threads must lock the same collection for
            // reads and writes not to interleave.
            global::Xamarin.Forms.BindingBase.EnableCollectionSynchronization(Data, null, ObservableCollectionCallback);
            Logger = new CloudLogger("ForYouViewModel");
            DbFetcher = dbFetcher;
            FeatureValidator = featureValidator;
            NextReload = 0;
            LastStatsDownload = 0;
            // guideThrottler lets up to ten holders in at once, while statsThrottler and
            // forYouThrottler each admit a single holder.
            guideThrottler = new SemaphoreSlim(10, 10);
            statsThrottler = new SemaphoreSlim(1, 1);
            forYouThrottler = new SemaphoreSlim(1, 1);
            Visible = false;
            Programs = new List<Program>();
            IsRefreshing = new ReactiveProperty<bool>().AddTo(Disposables);

            // Resolves the selected set-top box, or null when no box has the selected id.
            // Replay(1).RefCount shares one store subscription and gives late subscribers the
            // latest box.
            var loggedIn = Store.Project(i => i.SetTopBoxState.SetTopBoxes)
                .CombineLatest(
                    Store.Project(i => i.SetTopBoxState.SelectedSetTopBoxId),
                    (setTopBoxes, selectedId) => setTopBoxes.FirstOrDefault(i => i.Id == selectedId))
                .Replay(1)
                .RefCount();

            // Commands
            ShowAccountManagementCommand = this.CreateCommand(() => new Account.Redux.ShowAccountManagement.Msg());
            ShowRemoteCommand = this.CreateCommand(() => new Application.Redux.ShowRemote.Msg());
            ShowVoiceCommand = this.CreateCommand(() => new Voice.Redux.ShowVoice.Msg());
            RefreshCommand = this.CreateCommand(async () =>
            {
                // A refresh is dropped, not queued, while the single slot of forYouThrottler is
                // held.
                if (forYouThrottler.CurrentCount > 0)
                {
                    await GetForYouData(true);
                }
            });
            ItemTappedCommand = this.CreateCommand<ForYouItem>(async (item) =>
            {
                // Null taps are ignored, so ViewShowDetails only ever receives an item.
                if (item != null)
                {
                    ViewShowDetails(item);
                }
            });

            // Loading waits until at least one streaming channel exists and logos are loaded. Rx
            // does not await the async handler, so emissions that arrive close together can start
            // overlapping GetForYouData calls.
            Store.Project(i => i.GuideDataState.StreamingChannels)
                .CombineLatest(
                    Store.Project(i => i.ImagesState.LogosLoaded),
                    (streamingChannels, logos) => (streamingChannels, logos))
                .Subscribe(async (observer) =>
                {
                    if (observer.streamingChannels?.Any() == true && observer.logos && Visible)
                    {
                        await GetForYouData();
                    }
                })
                .AddTo(Disposables);

            // With a selected box the list holds account and remote actions. The voice action is
            // added only for English UI cultures, so no box plus a German UI gives an empty list.
            // The property is null until the first emission.
            StateActions = loggedIn
                .Select(
                    setTopBox =>
                    {
                        var list = new List<StateAction>();
                        if (setTopBox is not null)
                        {
                            list.Add(new StateAction(ShowAccountManagementCommand, StateActionType.SetTopBox, setTopBox.FormatName()));
                            list.Add(new StateAction(ShowRemoteCommand, StateActionType.Remote, string.Empty));
                        }

                        // A null culture or language name makes the test false, leaving out the
                        // voice action.
                        if (CultureInfo.CurrentUICulture?.TwoLetterISOLanguageName?.Contains("en") ?? false)
                        {
                            list.Add(new StateAction(ShowVoiceCommand, StateActionType.Voice, string.Empty));
                        }

                        return list;
                    })
                .ToReadOnlyReactiveProperty(null)
                .AddTo(Disposables);

            IsTablet = Observable.Return(device.IsTablet)
                .ToReadOnlyReactivePropertySlim(false)
                .AddTo(Disposables);

            // IsTablet is read once at construction: tablets get 300 by 300 items, phones 150 wide
            // by 180 high.
            ItemHeight = Observable.Return(device.IsTablet)
                .Select(tablet => tablet ? 300 : 180)
                .ToReadOnlyReactivePropertySlim(0)
                .AddTo(Disposables);

            ItemWidth = Observable.Return(device.IsTablet)
                .Select(tablet => tablet ? 300 : 150)
                .ToReadOnlyReactivePropertySlim(0)
                .AddTo(Disposables);

            Store.Project(i => i.RecordingsState.Recordings).Subscribe(async recordings =>
            {
                if (Visible)
                {
                    // The store keeps recordings grouped in a dictionary, and SelectMany joins
                    // every group's values into one list. A null dictionary passes null on to
                    // UpdateRecordings.
                    var recordingList = recordings?.SelectMany(i => i.Value).ToList();
                    await UpdateRecordings(recordingList);
                }
            }).AddTo(Disposables);
        }

        /// <summary>
        /// Runs the access delegate Xamarin.Forms supplies while holding the collection's monitor.
        /// The read/write flag and the context are not used.
        /// </summary>
        private void ObservableCollectionCallback(System.Collections.IEnumerable collection, object context, System.Action accessMethod, bool writeAccess)
        {
            lock (collection)
            {
                if (accessMethod is not null)
                {
                    accessMethod();
                }
            }
        }

        /// <summary>
        /// Checks run in order: a null channel fails, and a streaming channel whose CanWatch is
        /// false fails. A missing streaming channel passes that check. An unparseable client
        /// address or an AccessControlId of 0 allows streaming outright.
        /// </summary>
        public bool CanWatchChannel(ChannelModel? channel, RemoteAddressResult remoteAddressInfo, StreamingChannelModel? streamingChannel)
        {
            bool proceed = true;
            if (channel is null)
            {
                return false;
            }

            if (!(streamingChannel?.CanWatch() ?? true))
            {
                return false;
            }

            // The parse result is discarded; a failed parse leaves clientIp null, which is then
            // treated as IPAddress.None.
            _ = IPAddress.TryParse(remoteAddressInfo.RemoteAddress, out IPAddress? clientIp);
            if (clientIp is null)
            {
                clientIp = IPAddress.None;
            }

            bool canStreamChannel = false;
            if (!clientIp.Equals(IPAddress.None) && channel.AccessControlId != 0)
            {
                // uint.MaxValue marks in-home control: any InHome value except "no", including an
                // empty or unknown one, allows streaming.
                if (channel.AccessControlId == uint.MaxValue)
                {
                    // In home control - not controlled by the IP addresses but by the InHome field.
                    if (remoteAddressInfo.InHome != "no")
                    {
                        // proceed is never changed from true, so each OR with it sets
                        // canStreamChannel to true.
                        canStreamChannel |= proceed;
                    }
                }
                else
                {
                    // Only entries with both an address and a mask are tested, and the first entry
                    // whose subnet contains the client ends the loop.
                    var taskAccessControlWithIpAddressList = streamingChannel?.AccessControls?.Where(e => e.IpAddress is not null && e.SubnetMask is not null)?.OrEmpty() ?? Enumerable.Empty<AccessControlModel>();
                    foreach (AccessControlModel bdex in taskAccessControlWithIpAddressList)
                    {
                        canStreamChannel |= clientIp.IsInSameSubnet(bdex.IpAddress, bdex.SubnetMask);
                        if (canStreamChannel)
                        {
                            break;
                        }
                    }

                    if (!canStreamChannel)
                    {
                        // if no stream IP unknown but country data known - stream
                        if (string.IsNullOrEmpty(remoteAddressInfo?.GeoLocation?.Country) || remoteAddressInfo.GeoLocation.Country == "-")
                        {
                            // When the client's country is empty or "-", having at least one entry
                            // with a real country is enough to allow streaming.
                            if (streamingChannel?.AccessControls?.Any(a => !string.IsNullOrEmpty(a.Country) && a.Country != "-") == true)
                            {
                                canStreamChannel |= proceed;
                            }
                        }

                        var taskAccessControlWithCountry = streamingChannel?.AccessControls?.Where(e => !string.IsNullOrEmpty(e.Country) && e.Country != "-")?.OrEmpty() ?? Enumerable.Empty<AccessControlModel>();

                        // otherwise check access entries
                        foreach (AccessControlModel entry in taskAccessControlWithCountry)
                        {
                            // Matching narrows level by level. An entry for country US with region
                            // "-" admits every US client. An entry US/CA/LA needs region and city
                            // to match as well. The city is only checked when the entry also names
                            // a region.
                            if (entry.Country != remoteAddressInfo?.GeoLocation?.Country)
                            {
                                continue;
                            }

                            if (!string.IsNullOrEmpty(entry?.Region) && entry.Region != "-")
                            {
                                if (entry.Region != remoteAddressInfo?.GeoLocation?.Region)
                                {
                                    continue;
                                }

                                if (!string.IsNullOrEmpty(entry?.City) && entry.City != "-")
                                {
                                    if (entry.City != remoteAddressInfo?.GeoLocation?.City)
                                    {
                                        continue;
                                    }
                                }
                            }

                            // The first fully matching entry allows streaming and stops the
                            // search.
                            canStreamChannel |= proceed;
                            break;
                        }
                    }
                }
            }
            else
            {
                canStreamChannel = true;
            }

            if (!canStreamChannel)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The recording must resolve to a channel with the same number and id, unless the account
        /// has the cDVR package checked at 4.0.5. In-home channels (uint.MaxValue) fail away from
        /// home when the account flags in-home restriction. Removed, deleted or failed recordings
        /// fail, and otherwise PlaybackDisabled decides.
        /// </summary>
        public bool CanWatchRecording(RecordingModel? recording, List<ChannelModel> channels, AccountState accountState)
        {
            if (recording is null)
            {
                return false;
            }

            var recordingChannel = channels.FirstOrDefault(c => c.Number == recording.ChannelNumber && c.Id == recording.ChannelId);
            var hasStreamingCDvR = accountState.HasPackage("innovative-cdvr", new System.Version(4, 0, 5));
            if (recordingChannel == null && !hasStreamingCDvR)
            {
                return false;
            }

            // Only the InHome values "yes" and "unknown" count as at home; any other value, such
            // as "no" or an empty string, fails once the restriction flag is nonzero.
            if (recordingChannel != null &&
                recordingChannel.AccessControlId == uint.MaxValue &&
                accountState.RemoteAddress.InHome != "yes" &&
                accountState.RemoteAddress.InHome != "unknown" &&
                accountState.InHomeStreamingCDvRRestricted != 0)
            {
                return false;
            }

            if (recording.Status == CLProtoMessages.RecordingStatus.Removed)
            {
                return false;
            }

            if (recording.Status == CLProtoMessages.RecordingStatus.Deleted)
            {
                return false;
            }

            if (recording.Status == CLProtoMessages.RecordingStatus.Error)
            {
                return false;
            }

            // A recording that passes every earlier check is playable exactly when
            // PlaybackDisabled is false.
            return recording.PlaybackDisabled ? false : true;
        }
    }
}
