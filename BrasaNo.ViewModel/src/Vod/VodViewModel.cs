/*
 * Loads video-on-demand data for a browsing screen and keeps it in Data as VodCollection groups
 * for the UI. It reads snapshots of account, guide, VOD and application state from the Redux store
 * and makes protobuf HTTP calls for the VOD configuration, the library list, the rentals and title
 * details. GetVodData is the single entry point: RefreshCommand runs it forced, and a subscription
 * on the store's rentals runs it unforced while Visible is true. Inside it, GetVodConfiguration
 * runs first because its server list feeds the rentals request and the group build. GetVodList and
 * GetVodRentals then run concurrently, and GetVodRentals finishes by calling GetVodTitles.
 * Downloaded configuration and rentals go back to the store as Succeeded messages, and their
 * timestamps drive the caching windows on later calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using IS.AppBases.VM;
using IS.DeviceIdentifier;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Account.Models;
using static BrasaNo.ViewModel.Account.Redux.ShowAccountManagement;
using BrasaNo.ViewModel.Account.Redux;
using static BrasaNo.ViewModel.Application.Redux.ShowRemote;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using static BrasaNo.ViewModel.Voice.Redux.ShowVoice;
using BrasaNo.ViewModel.Voice.Redux;
using static BrasaNo.ViewModel.Vod.Redux.LoadVodConfiguration;
using BrasaNo.ViewModel.Vod.Redux;
using static BrasaNo.ViewModel.Vod.Redux.LoadVodConfiguration.Succeeded;
using static BrasaNo.ViewModel.Vod.Redux.LoadVodRentals;
using static BrasaNo.ViewModel.Vod.Redux.LoadVodRentals.Succeeded;
using static BrasaNo.ViewModel.Vod.Redux.ShowVodCollection;
using static BrasaNo.ViewModel.Vod.Redux.ShowVodDetails;
using UniversalSearch;
using IS.Redux.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using CollectionEntry = UniversalSearch.CollectionEntry;
using ContentResolutions = UniversalSearch.ContentResolutions;
using GetVodListRequest = UniversalSearch.GetVodListRequest;
using GetVodTitlesRequest = UniversalSearch.GetVodTitlesRequest;
using UniversalSearchAPI = UniversalSearch.UniversalSearchAPI;
using UniversalSearchResponseAPI = UniversalSearch.UniversalSearchResponseAPI;
using BrasaNo.Protos.IptvSubscriberSettingsProto;
using Xamarin.Forms;
using System.Reactive.Disposables;

namespace BrasaNo.ViewModel.Vod
{
    /// <summary>
    /// View model for the VOD screen; it also exposes the toolbar StateActions built from the
    /// selected set-top box and the UI culture.
    /// </summary>
    public class VodViewModel : ViewModelBase, IReduxItemsVM<AppState>
    {
        private CancellationTokenSource cts;
        /// <summary>
        /// One-slot semaphore, so only one GetVodData runs at a time. RefreshCommand reads its
        /// CurrentCount to ignore a refresh request while another refresh holds the slot.
        /// </summary>
        private SemaphoreSlim vodThrottler;
        /// <summary>
        /// Allows up to ten GetVodTitles calls at once. A call that cannot get a slot within
        /// WebHelper.DefaultTimeout skips the details download entirely.
        /// </summary>
        private SemaphoreSlim vodDetailsThrottler;
        public ILogger Logger { get; }
        public IDbFetcher DbFetcher { get; }
        public IFeatureValidator FeatureValidator { get; }
        public IDeviceIdentifier DeviceIdentifier { get; }
        /// <summary>
        /// Actions rebuilt each time the selected set-top box changes; see the Select at the end of
        /// the constructor.
        /// </summary>
        public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }
        public ReactiveCommand ShowAccountManagementCommand { get; }
        public ReactiveCommand ShowRemoteCommand { get; }
        public ReactiveCommand ShowVoiceCommand { get; }
        public ReactiveCommand RefreshCommand { get; }
        public ReactiveCommand<VodItem> ItemTappedCommand { get; }
        public ReactiveCommand<VodCollection> GroupTappedCommand { get; }
        /// <summary>
        /// Set to true once GetVodData passes its time checks and starts downloading. It is reset
        /// in that method's finally block, so it returns to false on both success and failure.
        /// </summary>
        public IReactiveProperty<bool> IsRefreshing { get; set; }
        public IReadOnlyReactiveProperty<bool> IsTablet { get; set; }

        public IReadOnlyReactiveProperty<int> ItemHeight { get; }

        public IReadOnlyReactiveProperty<int> ItemWidth { get; }

        /// <summary>
        /// The Package Guid's that has been subscribed to for VOD Channel viewing
        /// </summary>
        private IReadOnlyReactiveProperty<ImmutableList<PackageChannelModel>> SubscribedChannelPackages { get; }

        /// <summary>
        /// The AlaCarte Channel Number that has been subscribed to for VOD Channel viewing 
        /// </summary>
        private IReadOnlyReactiveProperty<ImmutableList<uint>> SubscribedAlaCarteChannels { get; }

        /// <summary>
        /// Groups shown by the UI. GetVodData clears it under a lock on a background thread and
        /// refills it on the main thread.
        /// </summary>
        public ObservableCollection<VodCollection> Data { get; set; }
        /// <summary>
        /// Time of the last full refresh that completed. It starts at the Unix epoch, so the first
        /// unforced GetVodData always passes the one-hour check.
        /// </summary>
        private DateTime LastDownload { get; set; }
        /// <summary>
        /// Set from outside this class. While it is false, changes to the store's rentals do not
        /// trigger a reload.
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Builds the reactive streams and commands only; no VOD data is downloaded until
        /// GetVodData is called.
        /// </summary>
        public VodViewModel(IStore<AppState> store, IDbFetcher dbFetcher, IFeatureValidator featureValidator, IDeviceIdentifier deviceIdentifier, IDevice device) : base(store)
        {
            Data = new ObservableCollection<VodCollection>();
            // Registers ObservableCollectionCallback so Xamarin.Forms bindings reach Data through
            // a lock on the collection itself. GetVodData locks the same object while clearing, so
            // the UI and the background refresh exclude each other.
            BindingBase.EnableCollectionSynchronization(Data, null, ObservableCollectionCallback);
            Logger = new CloudLogger(nameof(VodViewModel));
            DbFetcher = dbFetcher;
            FeatureValidator = featureValidator;
            DeviceIdentifier = deviceIdentifier;
            vodThrottler = new SemaphoreSlim(1, 1);
            vodDetailsThrottler = new SemaphoreSlim(10, 10);

            Visible = false;
            LastDownload = DateTimeExtensions.UnixEpoch;
            // Added to Disposables so the property is disposed together with the view model.
            IsRefreshing = new ReactiveProperty<bool>().AddTo(Disposables);

            // Pairs the set-top box list with the selected id and emits the matching box, or null
            // if no box has that id. Replay(1).RefCount shares one upstream subscription and
            // replays the latest box to late subscribers.
            var setTopBoxStream = Store.Project(i => i.SetTopBoxState.SetTopBoxes).CombineLatest(
                Store.Project(i => i.SetTopBoxState.SelectedSetTopBoxId),
                (setTopBoxes, selectedId) => setTopBoxes.FirstOrDefault(i => i.Id == selectedId)
            ).Replay(1).RefCount();

            // Snapshot of the subscribed packages. ItemTappedCommand reads its current Value when
            // it opens details.
            SubscribedChannelPackages = Store.Project(i => i.GuideDataState.SubscribedPackages).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            // Turns the subscribed à la carte channel ids into channel numbers and recomputes
            // whenever either list changes. Ids with no matching channel are skipped, and the
            // HashSet removes repeated numbers. For example, ids ["a","b","a"] where only "a" maps
            // to channel 12 give [12].
            SubscribedAlaCarteChannels = Store.Project(i => i.GuideDataState.SubscribedAlaCarteChannels).CombineLatest(
                Store.Project(i => i.GuideDataState.Channels),
                (alaCartes, channels) =>
                {
                    var setChannels = new HashSet<uint>();
                    // A null subscription list is treated as empty, so the result is then an empty
                    // list.
                    foreach (var alaCarte in alaCartes ?? ImmutableList<string>.Empty)
                    {
                        var channel = channels.FirstOrDefault(c => c.Id == alaCarte);
                        if (channel != null)
                        {
                            setChannels.Add(channel.Number);
                        }
                    }

                    return setChannels?.ToImmutableList();
                }).ToReadOnlyReactivePropertySlim().AddTo(Disposables);


            // The tablet flag is read once from the device and never changes afterwards.
            IsTablet = new ReadOnlyReactivePropertySlim<bool>(
                Observable.Return(device.IsTablet)
            ).AddTo(Disposables);

            // Each new rentals value triggers an unforced reload, but only while Visible. Being
            // unforced, the reload may still return early through the time checks in GetVodData.
            // GetVodRentals dispatches new rentals to the store; if that changes this projection,
            // the reload it triggers waits on vodThrottler until the running refresh ends.
            Store.Project(i => i.VodAppState.Rentals).Subscribe(async observer =>
            {
                if (Visible)
                {
                    await GetVodData(false);
                }
            }).AddTo(Disposables);
            ShowAccountManagementCommand =
                this.CreateCommand(() => new Account.Redux.ShowAccountManagement.Msg());
            ShowRemoteCommand =
                this.CreateCommand(() => new Application.Redux.ShowRemote.Msg());
            ShowVoiceCommand =
                this.CreateCommand(() => new Voice.Redux.ShowVoice.Msg());
            // A forced refresh skips the hour, five-minute and four-hour caching windows. It
            // starts only when no refresh holds vodThrottler; a call that slips in between the
            // check and the wait just waits inside GetVodData.
            RefreshCommand =
                this.CreateCommand(async () =>
                {
                    if (vodThrottler.CurrentCount > 0)
                    {
                        await GetVodData(true);
                    }
                });
            // Opens details for the tapped item and passes the current service area, package and à
            // la carte snapshots along with it. Null items are ignored, and any exception during
            // dispatch is logged rather than rethrown.
            ItemTappedCommand =
                this.CreateCommand<VodItem>(vodItem =>
                {
                    try
                    {
                        if (vodItem != null)
                        {
                            Store.Dispatch(new Redux.ShowVodDetails.Msg(vodItem, ServiceAreaId.Value, SubscribedChannelPackages.Value, SubscribedAlaCarteChannels.Value));
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Log(EventType.Error, "Browse VOD Failure: {0}", e.Message);
                    }
                });
            // Opens the tapped collection. Null collections are ignored, and failures are logged
            // the same way as for items.
            GroupTappedCommand =
                this.CreateCommand<VodCollection>(vodCollection =>
                {
                    try
                    {
                        if (vodCollection != null)
                        {
                            Store.Dispatch(new Redux.ShowVodCollection.Msg(vodCollection));
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Log(EventType.Error, "Browse VOD Failure: {0}", e.Message);
                    }
                });

            // Account-management and remote actions appear only when a set-top box is selected.
            // The account action is labelled with the box's formatted name.
            StateActions = setTopBoxStream.Select(setTopBox =>
            {
                var actions = new List<StateAction>();
                if (setTopBox != null)
                {
                    actions.Add(new StateAction(ShowAccountManagementCommand, StateActionType.SetTopBox,
    setTopBox.FormatName()));
                    actions.Add(new StateAction(ShowRemoteCommand, StateActionType.Remote, ""));
                }

                var currentCulture = System.Globalization.CultureInfo.CurrentUICulture;
                // The voice action appears only when the UI culture's two-letter language name
                // contains "en". The == true comparison also handles a null culture without
                // throwing.
                if (currentCulture?.TwoLetterISOLanguageName.Contains("en") == true)
                {
                    actions.Add(new StateAction(ShowVoiceCommand, StateActionType.Voice, ""));
                }

                return actions;
            }).ToReadOnlyReactiveProperty().AddTo(Disposables);
        }

        /// <summary>
        /// Synchronization callback registered for Data: it holds the collection's own monitor
        /// while the binding's access delegate runs. A null delegate is allowed, and then nothing
        /// runs.
        /// </summary>
        private void ObservableCollectionCallback(IEnumerable collection,
            object context,
            Action accessMethod,
            bool writeAccess)
        {
            // `lock` ensures that only one thread access the collection at a time
            lock (collection)
            {
                if (accessMethod != null)
                {
                    accessMethod();
                }
            }
        }

        /// <summary>
        /// Waits up to WebHelper.DefaultTimeout for vodThrottler and returns without doing anything
        /// if the slot is not free by then. Errors are logged, not thrown, and the finally block
        /// always clears IsRefreshing and releases the slot.
        /// </summary>
        public async Task GetVodData(bool force = false)
        {
            if (await vodThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
            {
                try
                {
                    var unixTime = Utility.GetCurrentEpoch();
                    var cancellationToken = CancellationToken.None;

                    // Takes the first value of each store projection as a snapshot; the four reads
                    // run in parallel. A faulted read makes WhenAll throw, which lands in the
                    // catch below.
                    var accountTask = Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                    var guideStateTask = Store.Project(i => i.GuideDataState).FirstOrDefaultAsync().ToTask(cancellationToken);
                    var vodStateTask = Store.Project(i => i.VodAppState).FirstOrDefaultAsync().ToTask(cancellationToken);
                    var appStateTask = Store.Project(i => i.ApplicationState).FirstOrDefaultAsync().ToTask(cancellationToken);
                    await Task.WhenAll(accountTask, guideStateTask, vodStateTask,appStateTask);

                    // If any snapshot did not complete successfully, the refresh stops before
                    // anything is cleared or downloaded.
                    if (cancellationToken.IsCancellationRequested || !accountTask.IsCompletedSuccessfully || !guideStateTask.IsCompletedSuccessfully || !vodStateTask.IsCompletedSuccessfully || !appStateTask.IsCompletedSuccessfully)
                    {
                        return;
                    }
                    var accountState = accountTask.Result;
                    var guideState = guideStateTask.Result;
                    var vodState = vodStateTask.Result;
                    var appState = appStateTask.Result;

                    Logger.Log(EventType.Information, "GetVodData Current Time: {0}, Next Reload {1}", DateTime.Now, LastDownload);
                    // An unforced call returns early only when both windows are fresh: a full
                    // refresh within the last hour and rentals within the last five minutes. For
                    // example, a refresh 30 minutes ago with rentals 10 minutes ago still reloads,
                    // because the rentals are stale. With rentals 2 minutes ago it returns.
                    if (DateTime.Now - LastDownload < TimeSpan.FromHours(1) && force == false && (DateTime.Now - vodState.LastRentalDownload < TimeSpan.FromMinutes(5) && force == false))
                    {
                        return;
                    }
                    IsRefreshing.Value = true;

                    //Get Vod Configuration, download if lastDownload is older than 4 hours
                    Logger.Log(EventType.Information, "GetVodConfiguration Current Time: {0}, Next Reload {1}", DateTime.Now, vodState.LastConfigurationDownload);
                    // Configuration is fetched first because the server list it returns feeds both
                    // GetVodRentals and VodCollection.Build. Within four hours of the last
                    // download, unless forced, it returns the cached list from the store.
                    var vodServers = await GetVodConfiguration(appState, accountState, vodState, cancellationToken, force);

                    //If reloading Data -- clear current download
                    lock (Data)
                    {
                        // Each group is told to clear its own data before Data is emptied, and
                        // both steps happen under the same lock the binding callback uses. If the
                        // downloads below fail, Data stays empty until a later refresh succeeds.
                        foreach (var vodCollection in Data ?? new ObservableCollection<VodCollection>())
                        {
                            vodCollection.ClearData(true);
                        }
                        Data.Clear();
                    }

                    //Get both Vod List (Library) and Vod Rentals
                    var vodListReplyTask = GetVodList(accountState, guideState, null, cancellationToken);
                    // Both tasks are started before either is awaited, so the library and rental
                    // requests run concurrently. A null category trail requests the top level with
                    // no breadcrumbs.
                    var vodRentalsReplyTask = GetVodRentals(appState, accountState, guideState, vodState, vodServers, cancellationToken, force);

                    //Wait for both to complete
                    await Task.WhenAll(new Task[] { vodListReplyTask, vodRentalsReplyTask }.Where(i => i != null)).ConfigureAwait(false);
                    if (cancellationToken.IsCancellationRequested)
                    {
                        throw new Exception("Cancelled");
                    }
                    //Build the initial visable data and update -- feed to UI
                    var groups = VodCollection.Build(accountState.GetExternalAddress(true), vodState.GetVodServerAddress(accountState.GetExternalAddress(true), vodServers), null, vodListReplyTask.Result, vodRentalsReplyTask.Result);
                    // Data is refilled on the main thread because its change notifications update
                    // bound UI.
                    await Device.InvokeOnMainThreadAsync(
                        () =>
                        {
                            //Update Main Collection
                            foreach (var vodCollection in groups ?? new List<VodCollection>())
                            {
                                Data.Add(vodCollection);
                            }
                        });
                    // Updated only after the groups were added, so a failed refresh leaves the
                    // one-hour window untouched.
                    LastDownload = DateTime.Now;
                }
                catch (Exception e)
                {
                    Logger.Log(EventType.Error, "VOD Setup Failure: {0}", e.Message);
                }
                finally
                {
                    IsRefreshing.Value = false;
                    vodThrottler.Release();
                }
            }
        }

        /// <summary>
        /// Returns the VOD servers to use for this account. It gives the cached store list when
        /// that is under four hours old and not forced, and otherwise downloads and filters the
        /// configurations. On any error it logs and returns what it has, which is an empty list
        /// unless the failure came after the mapping step. The store is then left unchanged, so the
        /// next call tries again.
        /// </summary>
        private async Task<List<TorralixSystemsAddressModel>> GetVodConfiguration(ApplicationState appState, AccountState accountState, VodState vodState, CancellationToken cancellationToken, bool force = false)
        {
            var serverAddresses = new List<TorralixSystemsAddressModel>();
            try
            {
                if (!cancellationToken.IsCancellationRequested && accountState != null && vodState != null && appState != null)
                {
                    // Caching window, inclusive of exactly four hours. A download 3 hours ago
                    // returns the cached list; one 5 hours ago, or any forced call, downloads
                    // again.
                    if (!force && DateTime.Now - vodState.LastConfigurationDownload <= TimeSpan.FromHours(4))
                    {
                        serverAddresses = vodState.VodServers?.ToList() ?? new List<TorralixSystemsAddressModel>();
                        Logger.Log(EventType.Information, "Using existing VOD Configuration: {0}", serverAddresses?.Count);
                        return serverAddresses;
                    }

                    Logger.Log(EventType.Information, "Get VOD Cofiguration from TorraLix");

                    // The device name comes from application state and falls back to the device
                    // identifier only when that value is null.
                    var apiRequest = new IPTVBaseRequestAPI.Builder
                    {
                        ApacPcNameString = appState?.DeviceName ?? DeviceIdentifier.DeviceName,
                        ApacUserNameString = accountState.UserName,
                        GetAllIPTVVodConfigurationsReq = GetAllIPTVVodConfigurations.DefaultInstance
                    }.Build();

                    var apiReplyBytes = await WebHelper.SendProtoBuf($"{accountState.GetExternalAddress(true)}/cgi-bin/iptvbase_cgi",
                        apiRequest.ToByteArray(), cancellationToken);
                    var apiResponse = IPTVBaseResponseAPI.ParseFrom(apiReplyBytes);
                    // Checks run in order: a top-level error, then an error in the configuration
                    // reply, then a missing configuration reply. Each one throws into the catch
                    // below.
                    if (!string.IsNullOrEmpty(apiResponse?.Error))
                    {
                        throw new Exception($"From Server: {apiResponse.Error}");
                    }
                    if (!string.IsNullOrEmpty(apiResponse?.GetAllIPTVVodConfigurationsResp?.Error))
                    {
                        throw new Exception(apiResponse?.GetAllIPTVVodConfigurationsResp?.Error);
                    }
                    if (apiResponse?.GetAllIPTVVodConfigurationsResp == null)
                    {
                        throw new Exception("No VOD Configuration Data Returned");
                    }

                    //We want all of the Configurations where the UserExternalIP (remote address) is in the same subnet as Configuration
                    //Mask and Masked Address
                    var matchingConfigurations = new List<IPTVVodConfigurationInfo>();
                    // A configuration matches when the account's remote address lies in any of its
                    // subnets. The break after the first matching subnet adds each configuration
                    // at most once.
                    foreach (var vodConfiguration in apiResponse?.GetAllIPTVVodConfigurationsResp?
                        .IPTVVodConfigurationList ?? new List<IPTVVodConfigurationInfo>())
                    {
                        foreach (var subnet in vodConfiguration?.SubnetsList ?? new List<IPTVVodConfigurationSubnetInfo>())
                        {
                            IPAddress maskedAddress = Utility.ConvertToIpAddress(subnet.MaskedAddress);
                            IPAddress mask = Utility.ConvertToIpAddress(subnet.Mask);
                            IPAddress externalAddress = Utility.ConvertToIpAddress(accountState.RemoteAddress.RemoteAddress);
                            bool isInSubnet = Utility.IsInSameSubnet(externalAddress, maskedAddress, mask);
                            Logger.Log(EventType.Information,
                                $"Checking Vod Config Subnet: External {externalAddress}, MaskedAddress {maskedAddress}, Mask {mask}, IsInSubnet {isInSubnet}");
                            if (isInSubnet)
                            {
                                matchingConfigurations.Add(vodConfiguration);
                                break;
                            }
                        }
                    }

                    //If no matches, add all configurations that have no subnets to this list
                    if (!matchingConfigurations.Any())
                    {
                        Logger.Log(EventType.Information,
                            "No Matching VOD Subnets, see if any configured SOD servers without a subnet and use those");

                        foreach (var vodConfiguration in apiResponse?.GetAllIPTVVodConfigurationsResp?
                            .IPTVVodConfigurationList ?? new List<IPTVVodConfigurationInfo>())
                        {
                            if (vodConfiguration.SubnetsCount == 0)
                            {
                                matchingConfigurations.Add(vodConfiguration);
                            }
                        }
                    }

                    //Load the system addresses of the matching configurations
                    serverAddresses = new List<TorralixSystemsAddressModel>();
                    // Each matching configuration's ServerAddress is looked up by SystemId among
                    // the account's system addresses. Configurations without a matching address
                    // are dropped, and two configurations naming the same server each add it.
                    foreach (var vodServer in matchingConfigurations ?? new List<IPTVVodConfigurationInfo>())
                    {
                        var server = accountState?.TorraLixSystemsAddresses?.FirstOrDefault(i => i.SystemId == vodServer.ServerAddress);
                        if (server != null)
                        {
                            serverAddresses.Add(server);
                        }
                    }

                    Logger.Log(EventType.Information, $"Downloaded VOD Configuration Data");

                    //Update and push
                    Store.Dispatch(new Redux.LoadVodConfiguration.Succeeded.Msg(new LoadConfigurationResult(serverAddresses?.ToImmutableList(), true, null, false, DateTime.Now)));
                }
            }
            catch (Exception e)
            {
                Logger.Log(EventType.Error, $"Download VOD Configuration Error: {e.Message}");
            }

            return serverAddresses;
        }

        /// <summary>
        /// Fetches one page of the VOD library, page 0 with up to 200 results, for the given
        /// category trail. It returns null on error, on missing state, or when the token is
        /// cancelled.
        /// </summary>
        private async Task<GetVodListResponse> GetVodList(AccountState accountState, GuideDataState guideState, List<string> categoryTrail, CancellationToken cancellationToken)
        {
            GetVodListResponse listResponse = null;
            try
            {
                if (!cancellationToken.IsCancellationRequested && accountState != null && guideState != null)
                {
                    // The data set id and the request id are both the current epoch seconds cast
                    // to uint.
                    var dataSetId = (uint)Utility.GetCurrentEpoch();

                    if (categoryTrail == null)
                    {
                        categoryTrail = new List<string>();
                    }

                    Logger.Log(EventType.Information, $"Get {string.Join(":", categoryTrail)} VOD Library Data");

                    // Uses the same id-to-number mapping as SubscribedAlaCarteChannels, but works
                    // on the snapshot passed in. Duplicates are removed at the Distinct call in
                    // the request.
                    var subscribedALaCarteCollection = new List<uint>();
                    foreach (var alaCarte in guideState.SubscribedAlaCarteChannels ?? ImmutableList<string>.Empty)
                    {
                        var channel = guideState.Channels.FirstOrDefault(c => c.Id == alaCarte);
                        if (channel != null)
                        {
                            subscribedALaCarteCollection.Add(channel.Number);
                        }
                    }

                    // Asks for free, OTT-playable titles in the FOUR, HD and SD resolutions.
                    // Packages are de-duplicated by PackageId, and each trail entry becomes a
                    // CollectionEntry breadcrumb in order.
                    var apiRequest = new UniversalSearchAPI.Builder
                    {
                        RequestId = (uint)Utility.GetCurrentEpoch(),
                        GetVodListRequest = new GetVodListRequest.Builder
                        {
                            DataSetId = dataSetId,
                            PageNumber = 0,
                            ResultPerPage = 200,
                            ServiceAreaId = accountState.ServiceAreaInfo.Id,
                            OttPlayable = true,
                            FreeOnly = true,
                            SubscribedPackageGuidsList = { guideState.SubscribedPackages.Select(i => i.PackageId).Distinct() },
                            SubscribedALaCarteChannelNumbersList = { subscribedALaCarteCollection.Distinct() },
                            CategoryBreadcrumbsList =
                            {
                                categoryTrail.Select(c => new CollectionEntry.Builder
                                {
                                    Name = c
                                }.Build())
                            },
                            AcceptedResolutionsList =
                            {
                                ContentResolutions.FOUR,
                                ContentResolutions.HD,
                                ContentResolutions.SD
                            }
                        }.Build()
                    }.Build();

                    var apiReplyBytes = await WebHelper.SendProtoBuf(
                        $"{accountState.GetExternalAddress(true)}/UniversalSearch/Search/",
                        apiRequest.ToByteArray(), cancellationToken);
                    var apiResponse = UniversalSearchResponseAPI.ParseFrom(apiReplyBytes);
                    // The same three-step error check as the configuration call: server error,
                    // list error, then a missing list reply.
                    if (!string.IsNullOrEmpty(apiResponse?.ErrorString))
                    {
                        throw new Exception(string.Format("From Server: {0}", apiResponse.ErrorString));
                    }
                    if (!string.IsNullOrEmpty(apiResponse?.GetVodListResponse?.ErrorString))
                    {
                        throw new Exception(apiResponse?.GetVodListResponse?.ErrorString);
                    }
                    if (apiResponse?.GetVodListResponse == null)
                    {
                        throw new Exception("No VOD Data Returned");
                    }

                    listResponse = apiResponse?.GetVodListResponse;

                    Logger.Log(EventType.Information, "Downloaded VOD Data");
                }
            }
            catch (Exception e)
            {
                Logger.Log(EventType.Error, "Download VOD List Error: {0}", e.Message);
            }

            return listResponse;
        }

        /// <summary>
        /// Downloads title details for the given items and attaches each returned entry to its item
        /// in place through SetVodEntry. It returns without details when no slot in
        /// vodDetailsThrottler frees within the timeout, and errors are logged, not thrown.
        /// </summary>
        private async Task GetVodTitles(AccountState accountState, List<VodItem> vodAssets, CancellationToken cancellationToken)
        {
            if (await vodDetailsThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
            {
                try
                {
                    if (!cancellationToken.IsCancellationRequested && accountState != null)
                    {
                        var dataSetId = (uint)Utility.GetCurrentEpoch();
                        Logger.Log(EventType.Information, "Get VOD Assets Details");

                        var apiRequest = new UniversalSearchAPI.Builder
                        {
                            RequestId = (uint)Utility.GetCurrentEpoch(),
                            GetVodTitlesRequest = new GetVodTitlesRequest.Builder
                            {
                                DataSetId = dataSetId,
                                ServiceAreaId = accountState.ServiceAreaInfo.Id,
                                KeysList =
                                {
                                    vodAssets.Select(a => new global::UniversalSearch.VodTitleKey.Builder
                                    {
                                        AssetId = a.AssetId,
                                        ProviderId = a.ProviderId
                                    }.Build())
                                }
                            }.Build()
                        }.Build();

                        var apiReplyBytes = await WebHelper.SendProtoBuf(
                            $"{accountState.GetExternalAddress(true)}/UniversalSearch/Search/",
                            apiRequest.ToByteArray(), cancellationToken);
                        var apiResponse = UniversalSearchResponseAPI.ParseFrom(apiReplyBytes);
                        if (!string.IsNullOrEmpty(apiResponse?.ErrorString))
                        {
                            throw new Exception(string.Format("From Server: {0}", apiResponse.ErrorString));
                        }
                        if (!string.IsNullOrEmpty(apiResponse?.GetVodTitlesResponse?.ErrorString))
                        {
                            throw new Exception(apiResponse?.GetVodTitlesResponse?.ErrorString);
                        }
                        if (apiResponse?.GetVodTitlesResponse == null)
                        {
                            throw new Exception("No VOD Data Returned");
                        }

                        foreach (var vodTitle in apiResponse?.GetVodTitlesResponse?.VodEntryList ??
                                                 new List<VodEntryInfo>())
                        {
                            // Entries match on both AssetId and ProviderId. An entry with no
                            // matching item is ignored, and when two items share the keys only the
                            // first one receives it.
                            var vodAsset = vodAssets.FirstOrDefault(v => v.AssetId == vodTitle.AssetId && v.ProviderId == vodTitle.ProviderId);
                            vodAsset?.SetVodEntry(vodTitle);
                        }
                        Logger.Log(EventType.Information, "Downloaded VOD Data Details");
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(EventType.Error, "Download VOD Details Error: {0}", e.Message);
                }
                finally
                {
                    // Releases only the slot taken above, since the whole body runs inside the
                    // successful wait.
                    vodDetailsThrottler?.Release();
                }
            }
        }

        /// <summary>
        /// Returns the rentals whose license is active right now. It uses the store's cached list
        /// when rentals were downloaded within five minutes and the call is not forced. After a
        /// download it fills in title details and stores the list; on error it logs and returns the
        /// items collected so far, often an empty list.
        /// </summary>
        private async Task<List<VodItem>> GetVodRentals(ApplicationState appState, AccountState accountState, GuideDataState guideState, VodState vodState, List<TorralixSystemsAddressModel> vodServers, CancellationToken cancellationToken, bool force = false)
        {
            var vodRentals = new List<VodItem>();
            try
            {
                if (!cancellationToken.IsCancellationRequested && accountState != null && vodState != null)
                {
                    //Get updated VOD Rentals, if LastDownload is more than 5 minutes
                    if (!force && DateTime.Now - vodState.LastRentalDownload <= TimeSpan.FromMinutes(5))
                    {
                        vodRentals = vodState.Rentals?.ToList() ?? new List<VodItem>();
                        Logger.Log(EventType.Information, "Using existing VOD Rentals: {0}", vodRentals?.Count);
                        return vodRentals;
                    }

                    Logger.Log(EventType.Information, $"Downloading VOD Rentals for: {accountState.Id}");

                    // Unlike the configuration request, an empty device name here also falls back
                    // to the device identifier.
                    var apiRequest = new IptvSubscriberCommand.Builder
                    {
                        Token = accountState.LoginToken,
                        Pcname = string.IsNullOrEmpty(appState?.DeviceName) ? DeviceIdentifier.DeviceName : appState.DeviceName,
                        Username = accountState.UserName,
                        Getsubscribervodassets = new GetSubscriberVodAssets.Builder
                        {
                            Subscriberid = accountState.Id
                        }.Build()
                    }.Build();

                    var apiReplyBytes = await WebHelper.SendProtoBuf(
                        $"{accountState.GetExternalAddress(true)}/cgi-bin/iptvsubscriber_cgi",
                        apiRequest.ToByteArray(), cancellationToken);
                    var apiResponse = IptvSubscriberResponse.ParseFrom(apiReplyBytes);
                    if (!string.IsNullOrEmpty(apiResponse?.Error))
                    {
                        throw new Exception(string.Format("From Server: {0}", apiResponse.Error));
                    }
                    if (apiResponse?.VodassetrespList == null)
                    {
                        throw new Exception("No VOD Data Returned");
                    }

                    // Current epoch seconds, taken once so that every license is compared against
                    // the same instant.
                    var seconds = Utility.GetCurrentEpoch();
                    foreach (var vodAsset in apiResponse?.VodassetrespList?.ToList() ?? new List<BrasaNo.Protos.IptvSubscriberSettingsProto.VodAsset>())
                    {
                        // The license window includes its start and excludes its end. With start
                        // 1000 and end 2000, an asset is kept at 1000 and 1999 but dropped at
                        // 2000.
                        if (vodAsset.Licensestarttime <= seconds && vodAsset.Licenseendtime > seconds)
                        {
                            vodRentals.Add(new VodItem(vodState.GetVodServerAddress(accountState.GetExternalAddress(true), vodServers), vodAsset));
                        }
                    }
                    Logger.Log(EventType.Information, "Downloaded VOD Rentals: {0}", vodRentals?.Count);

                    //Get watched details
                    await GetVodTitles(accountState, vodRentals, cancellationToken);

                    //Update and push
                    Store.Dispatch(new Redux.LoadVodRentals.Succeeded.Msg(new LoadRentalsResult(vodRentals?.ToImmutableList(), DateTime.Now)));
                }
            }
            catch (Exception e)
            {
                Logger.Log(EventType.Error, $"Download VOD Rentals Error: {e.Message}");
            }

            return vodRentals;
        }
    }
}
