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
using BrasaNo.ViewModel.Account.Redux.ShowAccountManagement;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux.ShowRemote;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.Program.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.StreamingTv.Models;
using BrasaNo.ViewModel.Voice.Redux.ShowVoice;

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
            global::Xamarin.Forms.BindingBase.EnableCollectionSynchronization(Data, null, ObservableCollectionCallback);
            Logger = new CloudLogger("ForYouViewModel");
            DbFetcher = dbFetcher;
            FeatureValidator = featureValidator;
            NextReload = 0;
            LastStatsDownload = 0;
            guideThrottler = new SemaphoreSlim(10, 10);
            statsThrottler = new SemaphoreSlim(1, 1);
            forYouThrottler = new SemaphoreSlim(1, 1);
            Visible = false;
            Programs = new List<Program>();
            IsRefreshing = new ReactiveProperty<bool>().AddTo(Disposables);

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
                // A refresh is ignored while another run holds the semaphore. This keeps
                // pull-to-refresh from queueing duplicate runs.
                if (forYouThrottler.CurrentCount > 0)
                {
                    await GetForYouData(true);
                }
            });
            ItemTappedCommand = this.CreateCommand<ForYouItem>(async (item) =>
            {
                if (item != null)
                {
                    Dispatcher.Dispatch(new ProgramDetails.MsgInit(item.Program.Program));
                }
            });

            Store.Project(i => i.GuideDataState.StreamingChannels)
                .CombineLatest(
                    Store.Project(i => i.ImagesState.LogosLoaded),
                    (streamingChannels, logos) => (streamingChannels, logos))
                .Subscribe(async (observer) =>
                {
                    // Reloads only after channels and logos are both available and the screen is
                    // visible.
                    if (observer.streamingChannels?.Any() == true && observer.logos && Visible)
                    {
                        await GetForYouData();
                    }
                })
                .AddTo(Disposables);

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

                        // The voice action is offered only for UI languages whose two-letter code
                        // contains "en".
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
                    var recordingList = recordings?.SelectMany(i => i.Value).ToList();
                    await UpdateRecordings(recordingList);
                }
            }).AddTo(Disposables);
        }

        /// <summary>
        /// Xamarin.Forms calls this for every access to Data from a background thread. Locking on
        /// the collection serialises those reads and writes.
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
        /// Decides whether a channel may be streamed from the viewer's current address. A null
        /// channel is always refused, and so is one whose streaming entry reports that it cannot be
        /// watched. A missing streaming entry does not refuse on its own.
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

            // An address that fails to parse becomes IPAddress.None. That value, like an
            // AccessControlId of zero, skips all checks and allows streaming.
            _ = IPAddress.TryParse(remoteAddressInfo.RemoteAddress, out IPAddress? clientIp);
            if (clientIp is null)
            {
                clientIp = IPAddress.None;
            }

            bool canStreamChannel = false;
            if (!clientIp.Equals(IPAddress.None) && channel.AccessControlId != 0)
            {
                // uint.MaxValue marks in-home control. Any InHome value other than "no" allows
                // streaming, including "unknown" and null.
                if (channel.AccessControlId == uint.MaxValue)
                {
                    // In home control - not controlled by the IP addresses but by the InHome field.
                    if (remoteAddressInfo.InHome != "no")
                    {
                        canStreamChannel |= proceed;
                    }
                }
                else
                {
                    // Only entries with both an address and a mask take part in the subnet test.
                    // The loop stops at the first subnet that matches.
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
                            if (streamingChannel?.AccessControls?.Any(a => !string.IsNullOrEmpty(a.Country) && a.Country != "-") == true)
                            {
                                canStreamChannel |= proceed;
                            }
                        }

                        // Each country entry narrows step by step. The country must match, then
                        // the region if the entry names one, then the city if it names one. For
                        // example, an entry of country X and region "-" matches any region within
                        // X.
                        var taskAccessControlWithCountry = streamingChannel?.AccessControls?.Where(e => !string.IsNullOrEmpty(e.Country) && e.Country != "-")?.OrEmpty() ?? Enumerable.Empty<AccessControlModel>();

                        // otherwise check access entries
                        foreach (AccessControlModel entry in taskAccessControlWithCountry)
                        {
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
        /// Returns the channel list from the database fetcher as it stands. Any filtering happens
        /// in the callers.
        /// </summary>
        private async Task<ImmutableList<ChannelModel>> GetAllChannels()
        {
            ImmutableList<ChannelModel>? channels = await DbFetcher.GetChannels().ConfigureAwait(false);
            return channels;
        }

        /// <summary>
        /// Returns two lists. Item1 holds the channels that may be streamed now, and Item2 holds
        /// the channels that may be tuned. Both stay empty when no EPG base URL is known.
        /// </summary>
        private async Task<Tuple<List<ChannelModel>, List<ChannelModel>>> GetStreamableChannels(CancellationToken token)
        {
            List<ChannelModel> streamableChannels = new List<ChannelModel>();
            List<ChannelModel> tuneableChannels = new List<ChannelModel>();

            if (Store.GetState().GuideDataState.EpgUrls?.Base is not null)
            {
                // Up to ten guide reads may run at once. The token is checked again after waiting,
                // so a read cancelled while queued does no work.
                await guideThrottler!.WaitAsync(token).ConfigureAwait(false);
                try
                {
                    token.ThrowIfCancellationRequested();

                    var account = Store.GetState().AccountState;
                    var streamingChannels = Store.GetState().GuideDataState.StreamingChannels;

                    var coll_task = await GetAllChannels().ConfigureAwait(false);
                    foreach (var channel in coll_task)
                    {
                        // If cancelled partway, it returns the partial lists instead of throwing.
                        if (token.IsCancellationRequested)
                        {
                            return Tuple.Create(streamableChannels, tuneableChannels);
                        }

                        // Streaming entries are matched to channels by number only. When no entry
                        // exists, null is passed, which CanWatchChannel does not treat as a
                        // refusal.
                        var streamingChannel = streamingChannels.FirstOrDefault(i => i.Number == channel.Number);
                        if (CanWatchChannel(channel, account.RemoteAddress, streamingChannel))
                        {
                            streamableChannels.Add(channel);
                            tuneableChannels.Add(channel);
                        }
                        else if (channel.AccessControlId == uint.MaxValue)
                        {
                            if (!account.HasPackage("innovative-cdvr", new Version(4, 0, 5)))
                            {
                                tuneableChannels.Add(channel);
                            }
                            else if (account.RemoteAddress.InHome == "no" && account.InHomeStreamingCDvRRestricted == 0)
                            {
                                if (!account.HasPackage(Account.Redux.AccountPackage.StreamingCDvR, new Version(3, 3, 4)))
                                {
                                    tuneableChannels.Add(channel);
                                }
                            }
                        }
                        else
                        {
                            // A channel refused by location is still tuneable without
                            // StreamingCDvR 3.3.4. It also counts as streamable when the viewer is
                            // not known to be out of home, or when the restriction flag is set.
                            if (!account.HasPackage(Account.Redux.AccountPackage.StreamingCDvR, new Version(3, 3, 4)))
                            {
                                tuneableChannels.Add(channel);

                                if (account.RemoteAddress.InHome != "no" || account.InHomeStreamingCDvRRestricted != 0)
                                {
                                    streamableChannels.Add(channel);
                                }
                            }
                        }
                    }
                }
                finally
                {
                    guideThrottler.Release();
                }
            }

            return Tuple.Create(streamableChannels, tuneableChannels);
        }

        /// <summary>
        /// Decides whether a recording may be played. Its channel must match on both number and id,
        /// unless the account has innovative-cdvr 4.0.5. Removed, Deleted and Error recordings, and
        /// recordings with playback disabled, are refused.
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

            // For in-home channels, only an InHome value of "yes" or "unknown" lets playback
            // through while the restriction flag is non-zero.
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

            return recording.PlaybackDisabled ? false : true;
        }

        /// <summary>
        /// Rebuilds the suggestions. A forced run goes ahead even while hidden. With no selected
        /// set-top box, it clears Data on the main thread and stops the refresh indicator.
        /// </summary>
        public async Task GetForYouData(bool force = false)
        {
            if (Store.GetState().AccountState.SelectedSetTopBox != null)
            {
                if (force || Visible)
                {
                    Logger.LogDebug("get for you data");
                    // Cancels the previous run before queueing, so only the latest run keeps a
                    // live token. Only one run executes at a time.
                    cts?.Cancel();
                    await forYouThrottler!.WaitAsync().ConfigureAwait(false);
                    try
                    {
                        cts = new CancellationTokenSource();

                        var sw = System.Diagnostics.Stopwatch.StartNew();
                        List<Program> programs = new List<Program>();
                        List<Recording> recorded = new List<Recording>();
                        List<ChannelModel>? channels = null;

                        // refresh for you stats every 4 hours
                        if (!force && (Stopwatch.GetTimestamp() - LastStatsDownload) > (4 * 3600 * Stopwatch.Frequency))
                        {
                            await GetStats().ConfigureAwait(false);
                        }

                        // refresh entire for you guide and stats every 12 hours
                        if (force || (Stopwatch.GetTimestamp() - NextReload) > (12 * 3600 * Stopwatch.Frequency))
                        {
                            Logger.LogDebug("data stale - download from stats first");
                            var refresh = true;
                            var token = cts.Token;

                            // With no features reported by the set-top box, the stats path is
                            // skipped and suggestions come from the guide cache below.
                            if (Store.GetState().AccountState.FeatureState.Features.Any())
                            {
                                // If we have received useful tuning data from the set-top box then get stats
                                //   otherwise parse through EPG currently in memory

                                await GetStats(token).ConfigureAwait(false);
                                // Throws OperationCanceledException when a newer run has cancelled
                                // this one. The semaphore is still released in the finally block.
                                token.ThrowIfCancellationRequested();

                                var channelEntries = ChannelStatistics;
                                var recordingEntries = RecordingStatistics;

                                Logger.LogDebug($"stats complete - download from guide cache ({sw.ElapsedMilliseconds}ms)");

                                // Channel statistics must be non-empty. The recording test only
                                // rules out a null list, because a count is never negative.
                                if ((channelEntries?.Count > 0) && (recordingEntries?.Count >= 0))
                                {
                                    if (DbFetcher is not null)
                                    {
                                        if (!token.IsCancellationRequested)
                                        {
                                            channels = (await GetAllChannels()).ToList();
                                        }

                                        if (!token.IsCancellationRequested)
                                        {
                                            // Overwrites the full channel list with only the
                                            // streamable channels, so suggestions never include a
                                            // channel that cannot be streamed.
                                            var (streamableChannels, _) = await GetStreamableChannels(token).ConfigureAwait(false);
                                            channels = streamableChannels;
                                        }
                                    }

                                    Recordings = Store.GetState().RecordingsState.Recordings.SelectMany(i => i.Value).ToList();

                                    sw.Stop();
                                    Logger.LogDebug($"selecting entries ({sw.ElapsedMilliseconds}ms)");

                                    if ((channels != null) && channels.Any())
                                    {
                                        var (list, recordingList) = SelectForYouEntries(channelEntries, recordingEntries, channels);
                                        var (programList, recordedList) = SelectBestGuideEntries(list, recordingList, channels, Recordings!);
                                        sw.Stop();
                                        Logger.LogDebug($"guessing genres ({sw.ElapsedMilliseconds}ms)");

                                        // The test counts all known recordings, not only the
                                        // selected ones. So refresh stays true when recordings
                                        // exist even though the program list is empty.
                                        if ((programList.Count > 0) || (Recordings.Count > 0))
                                        {
                                            Programs = programList;
                                            List<Recording> recordedList2 = new List<Recording>();
                                            foreach (var item in recordedList)
                                            {
                                                recordedList2.Add(item);
								            }
                                            recorded = UpdateRecordedGenres(Programs, recordedList2);
                                            Logger.LogDebug($"updated recorded genre fields ({sw.ElapsedMilliseconds}ms)");
                                            Logger.LogDebug($"found {Programs.Count} entries");
                                        }
                                        else
                                        {
                                            refresh = false;
                                        }
                                    }
                                    else
                                    {
                                        refresh = false;
                                    }
                                }
                            }

                            // The local programs and recorded lists are all that is checked here,
                            // and Programs is not included. The guide-cache fallback runs whenever
                            // the stats path yielded no recorded entries.
                            if ((programs.Count + recorded.Count) == 0)
                            {
                                await CreateOffGuideBrowser().ConfigureAwait(false);
                                Logger.LogDebug($"selecting entries from guide cache ({sw.ElapsedMilliseconds}ms)");

                                programs = await GetProgramsInProgress(token).ConfigureAwait(false);
                                token.ThrowIfCancellationRequested();

                                Logger.LogDebug($"found {programs.Count} entries ({sw.ElapsedMilliseconds}ms)");
                            }

                            sw.Stop();
                            // Only a successful refresh restarts the 12-hour wait. Otherwise the
                            // next visible run tries again.
                            if (refresh)
                            {
                                NextReload = Stopwatch.GetTimestamp();
                                Logger.LogInformation($"{programs.Count} items updated, next reload set in 12 hours ({sw.ElapsedMilliseconds}ms)", this.ToDictionary(new { ProgramCount = programs.Count, RecordedCount = recorded.Count, sw.ElapsedMilliseconds }));
                            }
                            else
                            {
                                Logger.LogInformation($"ForYouViewModel::GetForYouData - {programs.Count} items updated, next reload set in 12 hours ({sw.ElapsedMilliseconds}ms)", this.ToDictionary(new { ProgramCount = programs.Count, RecordedCount = recorded.Count, sw.ElapsedMilliseconds }));
                            }
                        }
                    }
                    finally
                    {
                        forYouThrottler.Release();
                    }
                }
                else
                {
                    Logger.LogDebug("skipping for you data since not visible");
                }
            }
            else
            {
                if (Data != null)
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        Data.Clear();
                    });
                }

                IsRefreshing!.Value = false;
            }
        }

        /// <summary>
        /// Compares the new recordings with the stored list by Id to find deleted, added and
        /// status-changed entries. It replaces the stored list and regenerates guide entries only
        /// for those changes. A null stored list means nothing has loaded yet, so it does nothing.
        /// </summary>
        private async Task UpdateRecordings(List<RecordingModel>? updatedRecordings)
        {
            if (Recordings != null && updatedRecordings != null)
            {
                // Each of these diffs compares every pair of recordings, which is O(n*m).
                var deletedRecordings = Recordings
                    .Where(oldRec => updatedRecordings!.All(curRec => curRec.Id != oldRec.Id))
                    .ToList();

                var addedRecordings = updatedRecordings
                    .Where(curRec => Recordings.All(oldRec => oldRec.Id != curRec.Id))
                    .ToList();

                var modifiedRecordings = updatedRecordings
                    .Where(curRec => Recordings.Any(oldRec =>
                        oldRec.Id == curRec.Id &&
                        oldRec.Status != curRec.Status))
                    .ToList();

                // Assigned only after the diffs are taken, because the diffs compare against the
                // old list.
                Recordings = updatedRecordings;

                var processedRecordings = new List<RecordingModel>();
                processedRecordings.AddRange(deletedRecordings);
                processedRecordings.AddRange(addedRecordings);
                processedRecordings.AddRange(modifiedRecordings);

                if (processedRecordings?.Any() == true)
                {
                    var recorded = ForYouStatistics.UpdateRecordedGenres(processedRecordings);

                    if (recorded?.Any() == true)
                    {
                        List<Program> recordedPrograms = new List<Program>();
                        foreach (var programRecording in recorded)
                        {
                            var program = ProgramRecordings.Convert(programRecording);
                            recordedPrograms.Add(program);
                        }

                        UpdateGuide(recordedPrograms);
                    }
                }
            }
        }
    }
}
