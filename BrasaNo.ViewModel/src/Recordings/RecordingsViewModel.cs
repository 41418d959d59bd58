/*
 * Loads recordings and series rules from the account's DVRs, keeps them in the Redux store, and
 * lays them out as six shelves of RecordingsCollection items for the recordings page.
 * GetRecordingsData takes a snapshot of store state and asks each DVR over CommandLink for its
 * recording changes and its rules, in parallel. Each DVR gets a binary V1 request or a protobuf V2
 * request, chosen per box. The answers are merged into the store, and then BuildRecordingData
 * runs. Store subscriptions also call BuildRecordingData, which rereads RecordingsState when it is
 * given no arguments. Two one-slot semaphores keep fetches and builds from overlapping, and an
 * epoch value in NextReload lets a non-forced fetch be skipped until that time passes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Redux;
using IS.DeviceIdentifier;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.Protos;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.ProgramDetails.Redux;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules.Redux;
using BrasaNo.ViewModel.Voice.Redux;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;
using static BrasaNo.ViewModel.Recordings.RecordingsCollection;
using Task = System.Threading.Tasks.Task;
using StbQueryMessagesProto = BrasaNo.Protos.StbQueryMessagesProto;

namespace BrasaNo.ViewModel.Recordings
{
    /// <summary>
    /// The constructor wires store projections to rebuilds and creates the commands. Everything it
    /// subscribes is added to Disposables, so the subscriptions end when the view model is
    /// disposed. Most commands return store messages, while the two priority commands call
    /// UpdateSeriesRulePriorityList, which dispatches on its own.
    /// </summary>
    public class RecordingsViewModel : ViewModelBase
    {
        public ILogger Logger { get; }
        public IDbFetcher DbFetcher { get; }
        public IFeatureValidator FeatureValidator { get; }
        public IDeviceIdentifier DeviceIdentifier { get; }
        /// <summary>
        /// Toolbar actions, rebuilt each time the selected set-top box or the set-top box list
        /// changes.
        /// </summary>
        public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }
        public ReactiveCommand ShowRemoteCommand { get; }
        public ReactiveCommand ShowVoiceCommand { get; }
        public ReactiveCommand ShowAccountManagementCommand { get; }
        public ReactiveCommand RefreshCommand { get; }
        public ReactiveCommand<RecordingsCollection> GroupTappedCommand { get; }
        /// <summary>
        /// Is set true once GetRecordingsData gets past its NextReload check, and set false again
        /// in that method's finally block, whatever the outcome.
        /// </summary>
        public IReactiveProperty<bool> IsRefreshing { get; set; }
        public IReadOnlyReactiveProperty<bool> IsTablet { get; set; }
        public IReadOnlyReactiveProperty<int> ItemHeight { get; }
        public IReadOnlyReactiveProperty<int> ItemWidth { get; }
        /// <summary>
        /// Latest DVR list from the store. The commands find a recording's or rule's box here by
        /// DvRId, and GetRecordings sends one request for each entry.
        /// </summary>
        public ReadOnlyReactiveProperty<ImmutableList<SetTopBox>> DvRs { get; }

        /// <summary>
        /// Held for the whole of one GetRecordingsData run. Its CurrentCount is 0 while a fetch is
        /// in progress, and RefreshCommand and the store subscriptions read that count to avoid
        /// starting overlapping work.
        /// </summary>
        private SemaphoreSlim recordingThrottler;
        /// <summary>
        /// Held for one BuildRecordingData run, so two builds never clear and refill the shared
        /// lists and shelves at the same time. A CurrentCount of 1 means no build is running.
        /// </summary>
        private SemaphoreSlim buildThrottler;

        /// <summary>
        /// Each shelf is tied to one RecordingTypes value and gets its content only through SetData
        /// inside BuildRecordingData.
        /// </summary>
        public RecordingShelf CurrentRecordings { get; set; }
        public RecordingShelf FutureRecordings { get; set; }
        public RecordingShelf ExpiringRecordings { get; set; }
        public RecordingShelf UpcomingRecordings { get; set; }
        public RecordingShelf DeletedRecordings { get; set; }
        public RecordingShelf SeriesRules { get; set; }
        public bool Visible { get; set; }
        public Action<ObservableCollection<RecordingShelf>> UpdateView { get; set; }

        private DateTime LastDownload { get; set; }
        /// <summary>
        /// Epoch value that Utility.GetCurrentEpoch() is compared against. The action commands set
        /// it one below the current epoch so the next fetch is not skipped, and a finished build
        /// moves it forward.
        /// </summary>
        private long NextReload { get; set; }
        /// <summary>
        /// Flat list of recordings across all DVRs, which the Get*Recordings filters read.
        /// GetRecordings fills it from DVR responses, or BuildRecordingData refills it from
        /// RecordingsState when called without arguments.
        /// </summary>
        private List<RecordingModel> _Recordings { get; set; }
        private List<RecordingModel> _DeletedRecordings { get; set; }
        private List<SeriesRuleModel> _SeriesRules { get; set; }

        public ReactiveCommand<RecordingModel> DeleteRecordingCommand { get; }
        public ReactiveCommand<RecordingModel> RestoreRecordingCommand { get; }
        public ReactiveCommand<List<RecordingModel>> DeleteRecordingGroupCommand { get; }
        public ReactiveCommand<SeriesRuleModel> DeleteSeriesRuleCommand { get; }
        public ReactiveCommand<SeriesRuleModel> IncreaseSeriesRulePriorityCommand { get; }
        public ReactiveCommand<SeriesRuleModel> DecreaseSeriesRulePriorityCommand { get; }


        public RecordingsViewModel(IStore<AppState> store, IDbFetcher dbFetcher, IFeatureValidator featureValidator, IDeviceIdentifier deviceIdentifier, IDevice device)
            : base(store)
        {
            _Recordings = new List<RecordingModel>();
            _DeletedRecordings = new List<RecordingModel>();
            _SeriesRules = new List<SeriesRuleModel>();
            // Zero lets the first GetRecordingsData call pass the reload check even when it is not
            // forced.
            NextReload = 0;

            // The shelves start empty, with a null second argument, and are filled by the first
            // build.
            CurrentRecordings = new RecordingShelf(RecordingTypes.Current, null);
            FutureRecordings = new RecordingShelf(RecordingTypes.Future, null);
            ExpiringRecordings = new RecordingShelf(RecordingTypes.ExpiringSoon, null);
            UpcomingRecordings = new RecordingShelf(RecordingTypes.Upcoming, null);
            DeletedRecordings = new RecordingShelf(RecordingTypes.RecentlyDeleted, null);
            SeriesRules = new RecordingShelf(RecordingTypes.Rules, null);

            Logger = new CloudLogger<RecordingsViewModel>();
            DbFetcher = dbFetcher;
            FeatureValidator = featureValidator;
            DeviceIdentifier = deviceIdentifier;

            // An initial and maximum count of 1 makes each semaphore an awaitable lock, which lets
            // WaitAsync time out instead of blocking a thread.
            recordingThrottler = new SemaphoreSlim(1, 1);
            buildThrottler = new SemaphoreSlim(1, 1);

            Visible = false;

            LastDownload = DateTimeExtensions.UnixEpoch;

            // DistinctUntilChanged keeps repeated writes of the same value from notifying the UI,
            // and RaiseLatestValueOnSubscribe gives a late binding the current refresh state at
            // once.
            IsRefreshing = new ReactiveProperty<bool>(false, mode: ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe).AddTo(Disposables);

            // Emits whenever either the box list or the selected id changes, giving null when no
            // box has the selected id. Replay(1).RefCount lets StateActions share one subscription
            // and get the last value.
            IObservable<SetTopBox> selectedDvR = Store.Project(i => i.SetTopBoxState.SetTopBoxes).CombineLatest(Store.Project(i => i.SetTopBoxState.SelectedSetTopBoxId), (setTopBoxes, selectedId) => setTopBoxes.FirstOrDefault(i => i.Id == selectedId)).Replay(1).RefCount();
            IObservable<ImmutableList<SetTopBox>> setTopBoxes = Store.Project(i => i.SetTopBoxState.DvRs).Replay(1).RefCount();
            ReadOnlyReactivePropertySlim<Version> iptvVersionSlim = Store.Project(i => i.AccountState.IptvVersion).ToReadOnlyReactivePropertySlim().AddTo(Disposables);


            DvRs = setTopBoxes.ToReadOnlyReactiveProperty().AddTo(Disposables);

            ShowAccountManagementCommand = this.CreateCommand(() => new Account.Redux.ShowAccountManagement.Msg());
            ShowRemoteCommand = this.CreateCommand(() => new Application.Redux.ShowRemote.Msg());
            ShowVoiceCommand = this.CreateCommand(() => new ShowVoice.Msg());

            // A forced fetch ignores NextReload. The tap is dropped while another fetch holds
            // recordingThrottler, because that fetch will build the shelves anyway.
            RefreshCommand = this.CreateCommand(() =>
            {
                if (recordingThrottler.CurrentCount > 0)
                {
                    GetRecordingsData(true);
                }
            });

            IsTablet = Observable.Return(device.IsTablet).ToReadOnlyReactivePropertySlim(false).AddTo(Disposables);

            // Rebuilds the shelves from store state when grouping is switched. The rebuild is
            // skipped while a fetch or a build runs, since both end with shelves already built.
            Store.Project(i => i.ApplicationState.GroupRecordings).Subscribe(async observer =>
            {
                if (buildThrottler.CurrentCount > 0 && recordingThrottler.CurrentCount > 0)
                {
                    await BuildRecordingData();
                }
            }).AddTo(Disposables);

            // GetRecordings dispatches LoadRecordings during a fetch, which fires this
            // subscription. The fetch holds recordingThrottler at that point, so the rebuild is
            // skipped here and done once, when the fetch finishes.
            Store.Project(i => i.RecordingsState.Recordings).Subscribe(async recordings =>
            {
                if (buildThrottler.CurrentCount > 0 && recordingThrottler.CurrentCount > 0)
                {
                    await BuildRecordingData();
                }
            }).AddTo(Disposables);

            // Series rules load apart from recordings, so a rule that is added, edited or deleted
            // re-runs the shelf build too. It waits for a running build, which may have read the
            // rules before they changed. The rules replayed on subscribe are skipped: the
            // recordings subscription above has just built from the same state.
            Store.Project(i => i.RecordingsState.SeriesRules).Skip(1).Subscribe(async seriesRules =>
            {
                if (recordingThrottler.CurrentCount > 0)
                {
                    await BuildRecordingData();
                }
            }).AddTo(Disposables);

            // Opens whatever a tapped tile stands for. A failure is logged instead of being thrown
            // back into the command.
            GroupTappedCommand = this.CreateCommand<RecordingsCollection>(recordingCollection =>
            {
                try
                {
                    if (recordingCollection != null)
                    {
                        // A tile holding several grouped recordings opens the collection page. A
                        // tile with one item goes straight to that item.
                        if (recordingCollection.Count() > 1)
                        {
                            Store.Dispatch(new ShowRecordingCollection.Msg(recordingCollection));
                        }
                        else if (recordingCollection.Any())
                        {
                            RecordingItem collectionItem = recordingCollection.Items?.FirstOrDefault();

                            if (collectionItem != null)
                            {
                                // A single item holds either a recording, which opens program
                                // details, or a series rule, which opens the rule editor through
                                // LoadUpsertRecording.
                                if (collectionItem.Recording != null)
                                {
                                    Store.Dispatch(new ShowProgramDetails.Msg(collectionItem.Channel, null, collectionItem.Recording, ServiceReferenceNumber.Value, true));
                                }
                                else if (collectionItem.SeriesRule != null)
                                {
                                    Store.Dispatch(new LoadUpsertRecording.Msg(
                                        collectionItem.Channel,
                                        null,
                                        null,
                                        collectionItem.SeriesRule,
                                        Recordings.RecordingViewType.Unknown)
                                        );
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(EventType.Error, "Browse Recordings Group Failure: {0}", e.Message);
                }
            });

            // Set-top box and remote actions appear only while a box is selected. The box action
            // shows the name given by FormatName.
            StateActions = selectedDvR.Select(setTopBox =>
                {
                    List<StateAction> ret = new List<StateAction>();

                    if (setTopBox != null)
                    {
                        ret.Add(new StateAction(ShowAccountManagementCommand, StateActionType.SetTopBox, setTopBox.FormatName()));
                        ret.Add(new StateAction(ShowRemoteCommand, StateActionType.Remote));
                    }

                    // The voice action depends only on the UI culture, not on the box. A
                    // two-letter language name containing "en" enables it.
                    if (System.Globalization.CultureInfo.CurrentUICulture != null && System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.Contains("en"))
                    {
                        ret.Add(new StateAction(ShowVoiceCommand, StateActionType.Voice));
                    }

                    return ret;
                })
                .ToReadOnlyReactiveProperty().AddTo(Disposables);


            // A protected recording is refused with an error before any DVR lookup. Otherwise the
            // recording's DVR must still be in DvRs.
            DeleteRecordingCommand = this.CreateCommand<AppState, RecordingModel>(recording =>
            {
                if (recording?.Options?.Protected == true)
                {
                    return new ShowError.Msg(MessageResources.UnableToDeleteRecording + " " + MessageResources.RecordingProtected);
                }

                SetTopBox dvr = DvRs.Value?.FirstOrDefault(i => i.Id == recording?.DvRId);

                if (dvr != null && recording != null)
                {
                    // Makes the next GetRecordingsData run instead of skipping, so the screen
                    // picks up the DVR's change.
                    NextReload = Utility.GetCurrentEpoch() - 1;
                    return new DeleteRecording.Msg(dvr, recording, ServiceReferenceNumber.Value, DvRs.Value);
                }

                // Reached when the recording is null or its DVR is no longer in the list.
                return new ShowError.Msg(MessageResources.UnableToFindDvR + " " + MessageResources.RefreshAllData);
            });

            RestoreRecordingCommand = this.CreateCommand<AppState, RecordingModel>(recording =>
            {
                SetTopBox dvr = DvRs.Value?.FirstOrDefault(i => i.Id == recording?.DvRId);

                if (dvr != null && recording != null)
                {
                    NextReload = Utility.GetCurrentEpoch() - 1;
                    return new RestoreRecording.Msg(dvr, recording, ServiceReferenceNumber.Value, DvRs.Value);
                }

                return new ShowError.Msg(MessageResources.UnableToFindDvR + " " + MessageResources.RefreshAllData);
            });

            // Unlike the single delete, no DVR is looked up here. The whole DVR list and the IPTV
            // version go with the recordings, and NextReload is reset before dispatching.
            DeleteRecordingGroupCommand = this.CreateCommand<AppState, List<RecordingModel>>(recordings =>
            {
                NextReload = Utility.GetCurrentEpoch() - 1;
                return new DeleteRecordingGroup.Msg(ServiceReferenceNumber.Value, DvRs.Value,
                    recordings.ToImmutableList(), iptvVersionSlim.Value);
            });

            // The rule's DVR is looked up by DvRId, and an error message is returned when that DVR
            // is missing.
            DeleteSeriesRuleCommand = this.CreateCommand<AppState, SeriesRuleModel>(seriesRule =>
            {
                SetTopBox dvr = DvRs.Value?.FirstOrDefault(i => i.Id == seriesRule?.DvRId);

                if (dvr != null)
                {
                    NextReload = Utility.GetCurrentEpoch() - 1;
                    return new DeleteSeriesRule.Msg(ServiceReferenceNumber.Value, dvr, seriesRule, DvRs.Value);
                }

                return new ShowError.Msg(MessageResources.UnableToFindDvR + " " + MessageResources.RefreshAllData);
            });

            // Moves the rule one place down, toward a larger priority number. The dvr found here
            // can be null and is passed on as is.
            DecreaseSeriesRulePriorityCommand = this.CreateCommand<SeriesRuleModel>(seriesRule =>
            {
                SetTopBox dvr = DvRs.Value?.FirstOrDefault(i => i.Id == seriesRule.DvRId);
                UpdateSeriesRulePriorityList(dvr, seriesRule, false);
            });

            // Moves the rule one place up, toward a smaller priority number.
            IncreaseSeriesRulePriorityCommand = this.CreateCommand<SeriesRuleModel>(seriesRule =>
            {
                SetTopBox dvr = DvRs.Value?.FirstOrDefault(i => i.Id == seriesRule.DvRId);
                UpdateSeriesRulePriorityList(dvr, seriesRule, true);
            });

        }


        /// <summary>
        /// Runs the whole fetch on a worker thread and returns at once. Callers learn of progress
        /// only through IsRefreshing, the store and the shelves.
        /// </summary>
        public void GetRecordingsData(bool force = false)
        {
            Task.Run(async () =>
            {
                // If the lock is not free within WebHelper.DefaultTimeout, the call does nothing.
                // The lock is released in finally only when it was taken.
                if (await recordingThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
                {
                    try
                    {
                        long current = Utility.GetCurrentEpoch();

                        Logger.Log(EventType.Information, "GetRecordingsData Current Time: {0}, Next Reload {1}", current, NextReload);

                        // An early return still passes through finally, so IsRefreshing is reset
                        // and the lock released.
                        if (current < NextReload && !force)
                        {
                            return;
                        }

                        IsRefreshing.Value = true;

                        // CancellationToken.None is never cancelled, so the cancellation checks
                        // that take this token stay false.
                        CancellationToken token = CancellationToken.None;

                        // Each task takes the first value its projection emits, giving a snapshot
                        // of that state slice for this fetch.
                        Task<GuideDataState> guideStateTask = Store.Project(i => i.GuideDataState).FirstOrDefaultAsync().ToTask(token);
                        Task<AccountState> accountTask = Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(token);
                        Task<ImagesState> logosTask = Store.Project(i => i.ImagesState).FirstOrDefaultAsync().ToTask(token);
                        Task<bool> groupTask = Store.Project(i => i.ApplicationState.GroupRecordings).FirstOrDefaultAsync().ToTask(token);

                        await Task.WhenAll(new Task[] { guideStateTask, accountTask, logosTask, groupTask }.Where(i => i != null)).ConfigureAwait(false);

                        // If any snapshot failed, the exception goes to the catch block below,
                        // which logs it, and finally cleans up.
                        if (token.IsCancellationRequested ||
                            !guideStateTask.IsCompletedSuccessfully ||
                            !accountTask.IsCompletedSuccessfully ||
                            !logosTask.IsCompletedSuccessfully ||
                            !groupTask.IsCompletedSuccessfully)
                        {
                            throw new Exception("Tasks Not Completed Succesfully");
                        }

                        AccountState accountState = accountTask.Result;
                        ImagesState logos = logosTask.Result;
                        GuideDataState guideDataState = guideStateTask.Result;
                        bool group = groupTask.Result;

                        // Every DVR request URL is built from the external address, so the fetch
                        // cannot proceed without one.
                        if (string.IsNullOrEmpty(accountState.GetExternalAddress()))
                        {
                            throw new Exception("External Address not available");
                        }
                        // The shelves need StationLogos, so nothing is built until the logos are
                        // in the store.
                        if (!logos.LogosLoaded)
                        {
                            throw new Exception("Logos not loaded yet");
                        }

                        List<ChannelModel> channels = guideDataState.Channels?.ToList() ?? new List<ChannelModel>();

                        // Recordings and rules are fetched at the same time. Each method clears
                        // and refills its own lists, _Recordings and _DeletedRecordings versus
                        // _SeriesRules, so they do not touch each other's data.
                        Task recordings = GetRecordings(accountState, token);
                        Task rules = GetRules(accountState, token);

                        await Task.WhenAll(new[] { recordings, rules }.Where(i => i != null)).ConfigureAwait(false);

                        if (token.IsCancellationRequested)
                        {
                            throw new Exception("Cancelled");
                        }


                        // Passing all three arguments makes BuildRecordingData use the lists just
                        // filled, instead of rereading RecordingsState.
                        await BuildRecordingData(channels, logos, group);

                        Logger.Log(EventType.Information, "GetRecordingsData Complete");
                    }
                    catch (Exception e)
                    {
                        Logger.Log(EventType.Error, "Recordings Setup Failure: {0}", e.Message);
                    }
                    finally
                    {
                        IsRefreshing.Value = false;
                        recordingThrottler.Release();
                    }
                }
            }).ContinueWith(t =>
            {
                Output.WriteLine(t.Exception);
            }, TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// With all three arguments, the lists already in memory are used. If any argument is null,
        /// the store is read again and the three lists are rebuilt from RecordingsState. Either
        /// way, the shelves are set on the UI thread.
        /// </summary>
        private async Task BuildRecordingData(List<ChannelModel> channels = null, ImagesState logos = null, bool? grouped = null)
        {
            // A build that cannot get the lock within the timeout is dropped without error.
            if (await buildThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
            {
                try
                {
                    //Need to build the recordingsData
                    if (channels == null || logos == null || grouped == null)
                    {
                        CancellationToken token = CancellationToken.None;

                        Task<GuideDataState> guideStateTask = Store.Project(i => i.GuideDataState).FirstOrDefaultAsync().ToTask(token);
                        Task<AccountState> accountTask = Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(token);
                        Task<ImagesState> logosTask = Store.Project(i => i.ImagesState).FirstOrDefaultAsync().ToTask(token);
                        Task<bool> groupTask = Store.Project(i => i.ApplicationState.GroupRecordings).FirstOrDefaultAsync().ToTask(token);

                        Task<RecordingsState> recordingStateTask = Store.Project(i => i.RecordingsState).FirstOrDefaultAsync().ToTask(token);

                        // RecordingsState is fetched together with the same four slices that
                        // GetRecordingsData reads.
                        await Task.WhenAll(new Task[] { guideStateTask, accountTask, logosTask, groupTask, recordingStateTask }.Where(i => i != null)).ConfigureAwait(false);

                        if (token.IsCancellationRequested ||
                            !guideStateTask.IsCompletedSuccessfully ||
                            !accountTask.IsCompletedSuccessfully ||
                            !logosTask.IsCompletedSuccessfully ||
                            !groupTask.IsCompletedSuccessfully)
                        {
                            throw new Exception("Tasks Not Completed Succesfully");
                        }

                        AccountState accountState = accountTask.Result;
                        logos = logosTask.Result;
                        GuideDataState guideDataState = guideStateTask.Result;
                        grouped = groupTask.Result;

                        if (string.IsNullOrEmpty(accountState.GetExternalAddress()))
                        {
                            throw new Exception("External Address not available");
                        }
                        if (!logos.LogosLoaded)
                        {
                            throw new Exception("Logos not loaded yet");
                        }

                        channels = guideDataState.Channels?.ToList() ?? new List<ChannelModel>();

                        RecordingsState model = recordingStateTask.Result;

                        // The store keeps recordings in dictionaries keyed by DVR id. Flattening
                        // them here mixes all boxes into the one list that the filters read.
                        _Recordings.Clear();

                        foreach (string key in model.Recordings.Keys)
                        {
                            _Recordings.AddRange(model.Recordings[key]);
                        }

                        _DeletedRecordings.Clear();

                        foreach (string key in model.DeletedRecordings.Keys)
                        {
                            _DeletedRecordings.AddRange(model.DeletedRecordings[key]);
                        }

                        _SeriesRules.Clear();

                        foreach (string key in model.SeriesRules.Keys)
                        {
                            _SeriesRules.AddRange(model.SeriesRules[key]);
                        }
                    }

                    // One timestamp is shared by all filters, so a recording whose start equals it
                    // counts as Current and expiring, never as Future or Upcoming.
                    DateTime now = DateTime.Now;

                    // The shelves are bound to the view, so their data is replaced on the main
                    // thread.
                    await Device.InvokeOnMainThreadAsync(() =>
                    {
                        CurrentRecordings.SetData(BuildGroup(RecordingTypes.Current, GetOlderRecordings(now), channels, logos.StationLogos, grouped.Value));
                        ExpiringRecordings.SetData(BuildGroup(RecordingTypes.ExpiringSoon, GetExpiringRecordings(now), channels, logos.StationLogos, grouped.Value));
                        FutureRecordings.SetData(BuildGroup(RecordingTypes.Future, GetNewerRecordings(now), channels, logos.StationLogos, grouped.Value));
                        UpcomingRecordings.SetData(BuildGroup(RecordingTypes.Upcoming, GetUpcomingRecordings(now), channels, logos.StationLogos, grouped.Value));
                        DeletedRecordings.SetData(BuildGroup(RecordingTypes.RecentlyDeleted, GetDeletedRecordings(), channels, logos.StationLogos, grouped.Value));
                        // Series rules have their own BuildGroup overload, which does not use
                        // grouping.
                        this.SeriesRules.SetData(BuildGroup(_SeriesRules, channels, logos.StationLogos));
                    });

                    // Only a successful build moves NextReload forward, so a later non-forced
                    // fetch is skipped until the current epoch reaches this value.
                    NextReload = Utility.GetCurrentEpoch(5 * 60);
                }
                catch (Exception e)
                {
                    Logger.Log(EventType.Error, "Recordings Setup Failure: {0}", e.Message);
                }
                finally
                {
                    buildThrottler.Release();
                }
            }
        }

        /// <summary>
        /// Renumbers the DVR's rules 0, 1, 2 and so on in their current order, then builds a new
        /// order with the given rule moved one step. For example, with A=0, B=1 and C=2, increasing
        /// C gives a target of 1 and the order [A, C, B]. Decreasing A gives [B, A, C]. The result
        /// is dispatched only when some other rule holds the target priority.
        /// </summary>
        private void UpdateSeriesRulePriorityList(SetTopBox dvR, SeriesRuleModel seriesRule, bool increase)
        {
            uint count = 0;
            // This renumbering changes the Options of the models held in _SeriesRules directly, so
            // gaps or duplicate priorities are closed before the target is worked out.
            foreach (SeriesRuleModel rule in _SeriesRules.Where(i => i.DvRId == seriesRule.DvRId).OrderBy(i => i.Options.Priority))
            {
                rule.Options.Priority = count;
                count++;
            }

            SeriesRuleModel current = _SeriesRules.FirstOrDefault(s => s.Id == seriesRule.Id && s.DvRId == seriesRule.DvRId);

            bool changed = false;

            // Increase means a smaller number, so one place nearer the top.
            uint desiredPriority = increase ? current.Options.Priority - 1 : current.Options.Priority + 1;

            List<SeriesRuleModel> sorted = new List<SeriesRuleModel>();

            // Walks the other rules in priority order. When increasing, the moved rule is put just
            // before the rule holding the target. When decreasing, it is put just after that rule.
            foreach (SeriesRuleModel rule in _SeriesRules.Where(i => i.DvRId == current.DvRId && i.Id != current.Id).OrderBy(i => i.Options.Priority))
            {
                if (!increase) sorted.Add(rule);
                if (rule.Options.Priority == desiredPriority)
                {
                    sorted.Add(current);
                    changed = true;
                }

                if (increase) sorted.Add(rule);
            }

            // If no other rule holds the target, for example when decreasing the last rule,
            // changed stays false, nothing is dispatched and NextReload is left alone.
            if (changed)
            {
                NextReload = Utility.GetCurrentEpoch() - 1;
                Store.Dispatch(new BrasaNo.ViewModel.Recordings.SeriesRules.Redux.UpdateSeriesRulePriorities.Msg(dvR, sorted.ToImmutableList(), ServiceReferenceNumber.Value, DvRs.Value));
            }
        }

        /// <summary>
        /// Sends one recordings request per DVR and merges each successful answer into that DVR's
        /// lists from RecordingsState. Each merged result is dispatched as LoadRecordings and
        /// appended to _Recordings and _DeletedRecordings. A DVR whose request fails is logged and
        /// left out of these lists for this build.
        /// </summary>
        private async Task GetRecordings(AccountState accountState, CancellationToken cancellationToken)
        {
            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }

            // Both lists are cleared before any request, so afterwards they hold only what the
            // successful responses produce.
            _Recordings.Clear();
            _DeletedRecordings.Clear();

            try
            {
                Task<ImmutableDictionary<string, ImmutableList<FolderModel>>> folderTask = Store.Project(i => i.FolderState.Folders).FirstOrDefaultAsync().ToTask(cancellationToken);

                await folderTask.ConfigureAwait(false);

                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                ImmutableDictionary<string, ImmutableList<FolderModel>> folders = folderTask.Result;

                ImmutableList<SetTopBox> dvRs = DvRs.Value;
                string serviceReferenceNumber = accountState.ServiceReference;

                List<Task<GetRecordingsResponse>> tasks = new List<Task<GetRecordingsResponse>>();

                // With no DVRs, no task is created and both lists stay empty.
                if (dvRs == null)
                    dvRs = ImmutableList<SetTopBox>.Empty;
                foreach (SetTopBox dvr in dvRs)
                {
                    ImmutableList<FolderModel> folderList = ImmutableList<FolderModel>.Empty;
                    if (folders.ContainsKey(dvr.Id)) folderList = folders[dvr.Id];

                    Logger.Information($"Loading Recordings Since {dvr.LastRecordingRefreshDate} for {dvr.MacAddress}");

                    // FeatureValidator decides per box which protocol it speaks, so one fetch can
                    // mix V1 and V2 requests.
                    Task<GetRecordingsResponse> task = FeatureValidator.IsValidForStbProtoMessages(dvr) ?
                        GetRecordingsV2(accountState, dvr, accountState.IptvVersion, cancellationToken) :
                        GetRecordingsV1(accountState, dvr, folderList, accountState.IptvVersion, cancellationToken);

                    tasks.Add(task);
                }

                if (tasks.Any())
                {
                    await Task.WhenAll(tasks).ConfigureAwait(false);
                }

                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // This is read after all requests finish, so each DVR's merge starts from the
                // store's latest lists for that DVR.
                RecordingsState model = await Store.Project(i => i.RecordingsState).FirstOrDefaultAsync().ToTask(cancellationToken);

                foreach (Task<GetRecordingsResponse> task in tasks)
                {
                    if (task.IsCompletedSuccessfully && !cancellationToken.IsCancellationRequested)
                    {
                        GetRecordingsResponse getRecordingsResponse = task.Result;

                        if (!(getRecordingsResponse?.Success == true))
                        {
                            Logger.Error("Refresh recordings for " + getRecordingsResponse?.Dvr?.Name + " failed with reason: " + getRecordingsResponse?.Error);
                            continue;
                        }

                        // These are working copies of this DVR's stored lists. They are changed
                        // here and then sent back whole in LoadRecordings.
                        List<RecordingModel> recordings = new List<RecordingModel>();
                        if (model?.Recordings?.ContainsKey(getRecordingsResponse.Dvr.Id) == true)
                        {
                            recordings = model.Recordings[getRecordingsResponse.Dvr.Id]?.ToList() ?? new List<RecordingModel>();
                        }

                        List<RecordingModel> deletedRecordings = new List<RecordingModel>();
                        if (model?.DeletedRecordings?.ContainsKey(getRecordingsResponse.Dvr.Id) == true)
                        {
                            deletedRecordings = model.DeletedRecordings[getRecordingsResponse.Dvr.Id]?.ToList() ?? new List<RecordingModel>();
                        }

                        // A changed recording replaces its stored copy, or comes back out of the
                        // deleted list. Its id is then marked as kept so the prune below does not
                        // drop it. Example: stored {1,2,3}, changed [4], deleted [2], unchanged
                        // [1] gives recordings {1,4} and deleted {2}. Recording 3 is pruned.
                        foreach (RecordingModel changed in (getRecordingsResponse?.Recordings ?? new List<RecordingModel>()))
                        {
                            RecordingModel existingRecording = recordings.FirstOrDefault(e => e.Id == changed.Id && e.DvRId == changed.DvRId);
                            if (existingRecording != null)
                            {
                                recordings.Remove(existingRecording);
                            }
                            else
                            {
                                RecordingModel deletedRecording = deletedRecordings.FirstOrDefault(e => e.Id == changed.Id && e.DvRId == changed.DvRId);
                                if (deletedRecording != null)
                                {
                                    deletedRecordings.Remove(deletedRecording);
                                }
                            }

                            recordings.Add(changed);
                            getRecordingsResponse?.UnchangedRecordingIds?.Add(changed.Id);
                        }

                        // A deleted entry replaces its copy in the deleted list, or is moved there
                        // from the live list. It is marked as kept in the same way.
                        foreach (RecordingModel changed in (getRecordingsResponse?.Deleted ?? new List<RecordingModel>()))
                        {
                            RecordingModel existingRecording = deletedRecordings.FirstOrDefault(e => e.Id == changed.Id && e.DvRId == changed.DvRId);
                            if (existingRecording != null)
                            {
                                deletedRecordings.Remove(existingRecording);
                            }
                            else
                            {
                                RecordingModel recording = recordings.FirstOrDefault(e => e.Id == changed.Id && e.DvRId == changed.DvRId);
                                if (recording != null)
                                {
                                    recordings.Remove(recording);
                                }
                            }

                            deletedRecordings.Add(changed);
                            getRecordingsResponse?.UnchangedRecordingIds?.Add(changed.Id);
                        }

                        // Any stored recording of this DVR whose id is not among the unchanged,
                        // changed or deleted ids of the response is dropped as gone from the box.
                        // Matching here is by Id alone, within the DVR.
                        List<RecordingModel> removeRecordings = new List<RecordingModel>();
                        foreach (RecordingModel existing in recordings?.Where(r => r.DvRId == getRecordingsResponse.Dvr.Id) ?? new List<RecordingModel>())
                        {
                            if (getRecordingsResponse?.UnchangedRecordingIds?.Any(u => u == existing.Id) != true)
                            {
                                removeRecordings.Add(existing);
                            }
                        }
                        foreach (RecordingModel existing in removeRecordings ?? new List<RecordingModel>())
                        {
                            Output.WriteLine("Clearing Data for Recording: {0} {1}", existing.Id, existing.Title);
                            recordings.Remove(existing);
                        }


                        // The same prune is applied to the deleted list.
                        removeRecordings = new List<RecordingModel>();
                        foreach (RecordingModel existing in deletedRecordings?.Where(r => r.DvRId == getRecordingsResponse.Dvr.Id) ?? new List<RecordingModel>())
                        {
                            if (getRecordingsResponse?.UnchangedRecordingIds?.Any(u => u == existing.Id) != true)
                            {
                                removeRecordings.Add(existing);
                            }
                        }
                        foreach (RecordingModel existing in removeRecordings ?? new List<RecordingModel>())
                        {
                            Output.WriteLine("Clearing Data for Recording: {0} {1}", existing.Id, existing.Title);
                            deletedRecordings.Remove(existing);
                        }

                        if (!cancellationToken.IsCancellationRequested)
                        {
                            // The store receives the full merged lists for this DVR, not just the
                            // changes.
                            Store.Dispatch(new LoadRecordings.Msg(ServiceReferenceNumber.Value, getRecordingsResponse.Dvr, recordings?.ToImmutableList(), deletedRecordings?.ToImmutableList()));
                        }

                        foreach (RecordingModel stay in recordings)
                        {
                            _Recordings.Add(stay);
                        }
                        foreach (RecordingModel deleted in deletedRecordings)
                        {
                            _DeletedRecordings.Add(deleted);
                        }
                    }
                }

                tasks = null;
            }
            catch (Exception e)
            {
                Logger.Log(EventType.Error, "Get Recordings Error: {0}", e.Message);
            }
        }

        /// <summary>
        /// Sends a binary CommandLink request asking for changes since the box's
        /// LastRecordingRefreshDate and reads the reply with an EndianBinaryReader. A failure is
        /// logged and returned as the error text, not thrown.
        /// </summary>
        private async Task<GetRecordingsResponse> GetRecordingsV1(AccountState accountState, SetTopBox dvr, ImmutableList<FolderModel> folders, Version iptvVersion, CancellationToken cancellationToken)
        {
            string error = null;
            List<RecordingModel> recordings = new List<RecordingModel>();
            List<uint> unchangedRecordingIds = new List<uint>();

            try
            {
                // ChangesAfter is the last refresh date as epoch seconds cast to uint, so the box
                // returns only recordings changed after that time.
                StbQueryMessagesProto.StbQueryMessage stbMessage = new StbQueryMessagesProto.StbQueryMessage.Builder()
                {
                    Destaddr = dvr.IpAddress,
                    Destmac = dvr.MacAddress,
                    Messagewrapper = GetRecordingsModel.TransferType,
                    Messagetype = GetRecordingsModel.CommandType,
                    Payload = new GetRecordingsModel()
                    {
                        ChangesAfter = (uint)Utility.GetEpochTime(dvr.LastRecordingRefreshDate)
                    }.Serialize()
                }.Build();

                StbQueryMessagesProto.StbQueryResponse stbResponse = StbQueryMessagesProto.StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf($"{accountState.GetExternalAddress()}/CommandLinkHandler/STB/", stbMessage.ToByteArray(), cancellationToken, TimeSpan.FromSeconds(35)));


                if (!cancellationToken.IsCancellationRequested)
                {
                    using (Utilities.CommandLink.EndianBinaryReader reader = new Utilities.CommandLink.EndianBinaryReader(stbResponse.Payload))
                    {
                        // A first byte of 1 means the recording records follow. Any other value
                        // means an error string follows.
                        int Status = reader.ReadByte();

                        if (Status == 1)
                        {
                            // The count is followed by that many recording records, read one after
                            // another from the same reader, and then by a count and list of
                            // unchanged ids. The order must match the reply exactly.
                            var recordingsCount = reader.ReadUInt32();
                            for (uint y = 0; y < recordingsCount; y++)
                            {
                                recordings.Add(new RecordingModel(accountState.GetExternalAddress(), reader, dvr, folders, iptvVersion));
                            }

                            var unchangedIdCount = reader.ReadUInt32();
                            for (int y = 0; y < unchangedIdCount; y++)
                            {
                                unchangedRecordingIds.Add(reader.ReadUInt32());
                            }
                        }
                        else
                        {
                            error = reader.ReadString();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(EventType.Error, "Get Recordings V1 Error: {0}", e.Message);
                error = e.Message;
            }

            return new GetRecordingsResponse(recordings, unchangedRecordingIds, dvr, error);
        }

        /// <summary>
        /// Sends a protobuf request for recordings, deleted recordings and details changed since
        /// the box's LastRecordingRefreshDate. The reply is passed to GetRecordingsResponse
        /// unparsed, and recordingsResponse stays null when the reply carries an error.
        /// </summary>
        private async Task<GetRecordingsResponse> GetRecordingsV2(AccountState accountState, SetTopBox dvr,
            Version iptvVersion, CancellationToken cancellationToken)
        {
            string error = null;
            CLProtoMessages.GetListOfRecordingsResponse recordingsResponse = null;

            try
            {
                Logger.Information($"Getting Recordings From {dvr.LastRecordingRefreshDate}");

                StbQueryMessagesProto.StbQueryMessage stbMessage =
                    new StbQueryMessagesProto.StbQueryMessage.Builder()
                    {
                        Destaddr = dvr.IpAddress,
                        Destmac = dvr.MacAddress,
                        Messagewrapper = CommandLink2TransferType.Get.ToUInt(),
                        Messagetype = CLProtoMessages.MessageTypes.GetListOfRecordingsRequest.ToUInt(),
                        Payload = new CLProtoMessages.CLProtoMessagesAPI.Builder()
                        {
                            GetListOfRecordingsRequest = new CLProtoMessages.GetListOfRecordingsRequest.Builder()
                            {
                                ChangesAfter = Utility.GetEpochTime(dvr.LastRecordingRefreshDate),
                                GetRecordings = true,
                                GetDeleted = true,
                                GetDetails = true,
                            }.Build(),
                        }.Build().ToByteString(),
                    }.Build();

                StbQueryMessagesProto.StbQueryResponse stbResponse =
                    StbQueryMessagesProto.StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf(
                    $"{accountState.GetExternalAddress()}/CommandLinkHandler/STB/", stbMessage.ToByteArray(),
                    cancellationToken, TimeSpan.FromSeconds(35)));

                if (!cancellationToken.IsCancellationRequested)
                {
                    CLProtoMessages.CLProtoMessagesAPI response =
                        CLProtoMessages.CLProtoMessagesAPI.ParseFrom(stbResponse.Payload);

                    // The reply's Error field is always copied, and the recordings part is used
                    // only when Error is empty.
                    error = response.Error;
                    if (string.IsNullOrEmpty(response.Error))
                    {
                        recordingsResponse = response.GetListOfRecordingsResponse;
                    }

                    Logger.Information($"Loaded Recordings {recordingsResponse?.RecordingsCount}, Deleted {recordingsResponse?.DeletedCount}, Unchanged {recordingsResponse?.UnchangedRecordingIdsCount}, {response.Error}");
                }
            }
            catch (Exception e)
            {
                Logger.Log(EventType.Error, "Get Recordings V2 Error: {0}", e.Message);
                error = e.Message;
            }

            return new GetRecordingsResponse(recordingsResponse, accountState, dvr, iptvVersion, error);
        }

        /// <summary>
        /// Asks every DVR for its full list of series rules, dispatches LoadSeriesRules per DVR,
        /// and appends the rules to _SeriesRules. Unlike GetRecordings, it reads the DVR list from
        /// the store instead of DvRs.Value, and nothing is merged.
        /// </summary>
        private async Task GetRules(AccountState accountState, CancellationToken cancellationToken)
        {
            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }

            _SeriesRules.Clear();

            try
            {
                Task<ImmutableList<SetTopBox>> dvrsTask = Store.Project(i => i.SetTopBoxState.DvRs).FirstOrDefaultAsync().ToTask(cancellationToken);
                Task<ImmutableDictionary<string, ImmutableList<FolderModel>>> foldersTask = Store.Project(i => i.FolderState.Folders).FirstOrDefaultAsync().ToTask(cancellationToken);
                Task<RecordingsState> recordingsStateTask = Store.Project(i => i.RecordingsState).FirstOrDefaultAsync().ToTask(cancellationToken);

                // If any snapshot failed, the method returns quietly with _SeriesRules already
                // cleared.
                await Task.WhenAll(new Task[] { dvrsTask, foldersTask, recordingsStateTask });


                if (cancellationToken.IsCancellationRequested ||
                    !dvrsTask.IsCompletedSuccessfully ||
                    !foldersTask.IsCompletedSuccessfully ||
                    !recordingsStateTask.IsCompletedSuccessfully)
                {
                    return;
                }

                ImmutableList<SetTopBox> dvRs = dvrsTask.Result;
                string serviceReferenceNumber = accountState.ServiceReference;
                ImmutableDictionary<string, ImmutableList<FolderModel>> folders = foldersTask.Result;
                RecordingsState model = recordingsStateTask.Result;

                List<Task<GetSeriesRulesResponseModel>> tasks = new List<Task<GetSeriesRulesResponseModel>>();

                if (dvRs == null)
                    dvRs = ImmutableList<SetTopBox>.Empty;
                foreach (SetTopBox dvr in dvRs)
                {
                    ImmutableList<FolderModel> folderList = ImmutableList<FolderModel>.Empty;
                    if (folders.ContainsKey(dvr.Id)) folderList = folders[dvr.Id];

                    Task<GetSeriesRulesResponseModel> task = FeatureValidator.IsValidForStbProtoMessages(dvr) ?
                        GetSeriesRulesV2(accountState, dvr, accountState.IptvVersion, cancellationToken) :
                        GetSeriesRulesV1(accountState, dvr, folderList, accountState.IptvVersion, cancellationToken);

                    tasks.Add(task);
                }

                if (tasks.Any())
                {
                    await Task.WhenAll(tasks);
                }

                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                foreach (Task<GetSeriesRulesResponseModel> task in tasks)
                {
                    if (task.IsCompletedSuccessfully && !cancellationToken.IsCancellationRequested)
                    {
                        GetSeriesRulesResponseModel getSeriesRulesResponse = task.Result;

                        // A failed box is logged and skipped. Its stored rules are not replaced.
                        if (!(getSeriesRulesResponse?.Success == true))
                        {
                            Logger.Error("Refresh rules for " + getSeriesRulesResponse?.Dvr?.Name + " failed with reason: " + getSeriesRulesResponse?.Error);
                            continue;
                        }

                        if (!cancellationToken.IsCancellationRequested)
                        {
                            // The store receives the complete rule list for this DVR.
                            Store.Dispatch(new LoadSeriesRules.Msg(ServiceReferenceNumber.Value, getSeriesRulesResponse.Dvr, getSeriesRulesResponse.SeriesRules?.ToImmutableList()));
                        }

                        foreach (SeriesRuleModel changed in (getSeriesRulesResponse.SeriesRules ?? new List<SeriesRuleModel>()))
                        {
                            _SeriesRules.Add(changed);
                        }

                        continue;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(EventType.Error, "Get Recordings Error: {0}", e.Message);
            }
        }

        /// <summary>
        /// The V1 rules request has no ChangesAfter field, so the box returns its complete rule
        /// list every time.
        /// </summary>
        private async Task<GetSeriesRulesResponseModel> GetSeriesRulesV1(AccountState accountState, SetTopBox dvr, ImmutableList<FolderModel> folders, Version iptvVersion, CancellationToken cancellationToken)
        {
            string error = null;
            List<SeriesRuleModel> seriesRules = new List<SeriesRuleModel>();

            try
            {
                StbQueryMessagesProto.StbQueryMessage stbMessage = new StbQueryMessagesProto.StbQueryMessage.Builder()
                {
                    Destaddr = dvr.IpAddress,
                    Destmac = dvr.MacAddress,
                    Messagewrapper = GetSeriesRulesModel.TransferType,
                    Messagetype = GetSeriesRulesModel.CommandType,
                    Payload = new GetSeriesRulesModel().Serialize(),
                }.Build();

                StbQueryMessagesProto.StbQueryResponse stbResponse = StbQueryMessagesProto.StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf($"{accountState.GetExternalAddress()}/CommandLinkHandler/STB/", stbMessage.ToByteArray(), cancellationToken, TimeSpan.FromSeconds(35)));


                if (!cancellationToken.IsCancellationRequested)
                {
                    using (Utilities.CommandLink.EndianBinaryReader reader = new Utilities.CommandLink.EndianBinaryReader(stbResponse.Payload))
                    {
                        int Status = reader.ReadByte();

                        // A status byte of 1 is followed by a count and that many rule records.
                        // Any other value is followed by an error string.
                        if (Status == 1)
                        {
                            var seriesRulesCount = reader.ReadUInt32();
                            for (uint y = 0; y < seriesRulesCount; y++)
                            {
                                seriesRules.Add(new SeriesRuleModel(accountState.GetExternalAddress(), reader, dvr, folders, iptvVersion));
                            }
                        }
                        else
                        {
                            error = reader.ReadString();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(EventType.Error, "Get Recordings V1 Error: {0}", e.Message);
                error = e.Message;
            }

            return new GetSeriesRulesResponseModel(seriesRules, dvr, error);
        }

        /// <summary>
        /// The V2 request is the default, empty GetListOfSeriesRulesRequest. Rules are turned into
        /// models only when the reply has no error.
        /// </summary>
        private async Task<GetSeriesRulesResponseModel> GetSeriesRulesV2(AccountState accountState, SetTopBox dvr, Version iptvVersion, CancellationToken cancellationToken)
        {
            string error = null;
            List<SeriesRuleModel> seriesRules = new List<SeriesRuleModel>();

            try
            {
                StbQueryMessagesProto.StbQueryMessage stbMessage = new StbQueryMessagesProto.StbQueryMessage.Builder()
                {
                    Destaddr = dvr.IpAddress,
                    Destmac = dvr.MacAddress,
                    Messagewrapper = CommandLink2TransferType.Get.ToUInt(),
                    Messagetype = CLProtoMessages.MessageTypes.GetListOfSeriesRulesRequest.ToUInt(),
                    Payload = new CLProtoMessages.CLProtoMessagesAPI.Builder()
                    {
                        GetListOfSeriesRulesRequest = CLProtoMessages.GetListOfSeriesRulesRequest.DefaultInstance,
                    }.Build().ToByteString(),
                }.Build();

                StbQueryMessagesProto.StbQueryResponse stbResponse =
                    StbQueryMessagesProto.StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf(
                        $"{accountState.GetExternalAddress()}/CommandLinkHandler/STB/", stbMessage.ToByteArray(),
                        cancellationToken, TimeSpan.FromSeconds(35)));

                if (!cancellationToken.IsCancellationRequested)
                {
                    CLProtoMessages.CLProtoMessagesAPI response =
                        CLProtoMessages.CLProtoMessagesAPI.ParseFrom(stbResponse.Payload);

                    error = response.Error;
                    if (string.IsNullOrEmpty(response.Error))
                    {
                        foreach (CLProtoMessages.SeriesRule rule in response.GetListOfSeriesRulesResponse.SeriesRulesList)
                        {
                            seriesRules.Add(new SeriesRuleModel(accountState.GetExternalAddress(), rule, dvr, iptvVersion));
                        }
                    }

                    Logger.Information($"Loaded Series Rules {seriesRules.Count()}, {response.Error}");
                }
            }
            catch (Exception e)
            {
                Logger.Log(EventType.Error, "Get Recordings V2 Error: {0}", e.Message);
                error = e.Message;
            }

            return new GetSeriesRulesResponseModel(seriesRules, dvr, error);
        }

        /// <summary>
        /// Started at or before date, excluding duplicates, which makes up the Current shelf.
        /// </summary>
        private List<RecordingModel> GetOlderRecordings(DateTime date)
        {
            return _Recordings?.Where(r => r.RecordingStart <= date && !r.IsDuplicate()).ToList();
        }

        /// <summary>
        /// Starting after date, excluding duplicates, which makes up the Future shelf.
        /// </summary>
        private List<RecordingModel> GetNewerRecordings(DateTime date)
        {
            return _Recordings?.Where(r => r.RecordingStart > date && !r.IsDuplicate()).ToList();
        }

        /// <summary>
        /// Starting after date and flagged IsUpcoming. Duplicates are not excluded here.
        /// </summary>
        private List<RecordingModel> GetUpcomingRecordings(DateTime date)
        {
            return _Recordings?.Where(r => r.RecordingStart > date && r.IsUpcoming).ToList();
        }

        /// <summary>
        /// Started at or before date and flagged IsExpiringSoon, so these recordings also appear on
        /// the Current shelf.
        /// </summary>
        private List<RecordingModel> GetExpiringRecordings(DateTime date)
        {
            return _Recordings?.Where(r => r.RecordingStart <= date && r.IsExpiringSoon).ToList();
        }

        /// <summary>
        /// Keeps deleted recordings whose Status, taken as an integer, is 2 or less.
        /// </summary>
        private List<RecordingModel> GetDeletedRecordings()
        {
            return _DeletedRecordings?.Where(r => (int)r.Status <= 2).ToList();
        }

        /// <summary>
        /// Turns one category's recordings into tiles. ExpiringSoon, RecentlyDeleted and Upcoming
        /// always get one tile per recording. Current and Future are grouped by title and program
        /// number when grouping is on.
        /// </summary>
        private List<RecordingsCollection> BuildGroup(RecordingTypes category, List<RecordingModel> data, List<ChannelModel> channels, ImmutableList<StationLogo> logos, bool grouped)
        {
            List<RecordingsCollection> groupedRecordings = new List<RecordingsCollection>();

            if (data != null)
            {
                // Every category except Current and Future, and every category when grouping is
                // off, takes this one-tile-per-recording branch.
                if (!grouped ||
                    category == RecordingTypes.ExpiringSoon ||
                    category == RecordingTypes.RecentlyDeleted ||
                    category == RecordingTypes.Upcoming)
                {
                    if (category == RecordingTypes.Current)
                    {
                        // Current tiles are ordered newest start first, and Future tiles earliest
                        // start first.
                        foreach (RecordingModel recording in data?.OrderByDescending(r => r.RecordingStart).ToList() ?? new List<RecordingModel>())
                        {
                            groupedRecordings.Add(new RecordingsCollection(category, channels, logos, new List<RecordingModel>() { recording }));
                        }
                    }
                    else if (category == RecordingTypes.Future)
                    {
                        foreach (RecordingModel recording in data?.OrderBy(r => r.RecordingStart).ToList() ?? new List<RecordingModel>())
                        {
                            groupedRecordings.Add(new RecordingsCollection(category, channels, logos, new List<RecordingModel>() { recording }));
                        }
                    }
                    else if (category == RecordingTypes.ExpiringSoon)
                    {
                        // Expiring tiles are ordered by deletion time, the soonest first.
                        foreach (RecordingModel recording in data?.OrderBy(r => r.Options.DeleteDateTime).ToList() ?? new List<RecordingModel>())
                        {
                            groupedRecordings.Add(new RecordingsCollection(category, channels, logos, new List<RecordingModel>() { recording }));
                        }
                    }
                    else if (category == RecordingTypes.RecentlyDeleted)
                    {
                        foreach (RecordingModel recording in data?.OrderByDescending(r => r.RecordingStart).ToList() ?? new List<RecordingModel>())
                        {
                            groupedRecordings.Add(new RecordingsCollection(category, channels, logos, new List<RecordingModel>() { recording }));
                        }
                    }
                    else if (category == RecordingTypes.Upcoming)
                    {
                        // This check is reached only for Upcoming. When grouping is off it fails
                        // and the Upcoming shelf stays empty, so that shelf appears only while
                        // grouping is on.
                        if (grouped)
                        {
                            foreach (RecordingModel recording in data?.OrderBy(r => r.RecordingStart).ToList() ?? new List<RecordingModel>())
                            {
                                groupedRecordings.Add(new RecordingsCollection(category, channels, logos, new List<RecordingModel>() { recording }));
                            }
                        }
                    }
                    else
                    {
                        foreach (RecordingModel recording in data?.ToList() ?? new List<RecordingModel>())
                        {
                            groupedRecordings.Add(new RecordingsCollection(category, channels, logos, new List<RecordingModel>() { recording }));
                        }
                    }
                }
                else
                {
                    // Recordings with equal Title and ProgramNumber share one tile, and the tiles
                    // are ordered by title. For example, two "News" recordings with program number
                    // 5 at 18:00 and 19:00 and one "Film" recording give a Film tile and a News
                    // tile holding 19:00 then 18:00 for Current.
                    foreach (var recordingGroup in data.GroupBy(r => new { r.Title, r.ProgramNumber }).OrderBy(g => g.Key.Title))
                    {
                        if (category == RecordingTypes.Current)
                        {
                            List<RecordingModel> groupedData = new List<RecordingModel>();
                            foreach (var recording in recordingGroup?.OrderByDescending(r => r.RecordingStart).ToList() ?? new List<RecordingModel>())
                            {
                                groupedData.Add(recording);
                            }
                            groupedRecordings.Add(new RecordingsCollection(category, channels, logos, groupedData));
                        }
                        else if (category == RecordingTypes.Future)
                        {
                            List<RecordingModel> groupedData = new List<RecordingModel>();
                            foreach (var recording in recordingGroup?.OrderBy(r => r.RecordingStart).ToList() ?? new List<RecordingModel>())
                            {
                                groupedData.Add(recording);
                            }
                            groupedRecordings.Add(new RecordingsCollection(category, channels, logos, groupedData));
                        }
                    }
                }
            }

            return groupedRecordings;
        }

        private List<RecordingsCollection> BuildGroup(List<SeriesRuleModel> data, List<ChannelModel> channels, ImmutableList<StationLogo> logos)
        {
            List<RecordingsCollection> groupedRecordings = new List<RecordingsCollection>();

            if (data != null)
            {
                // Rules are ordered by priority, with the smallest number first and a rule with no
                // Options first of all. Each rule gets its own tile, which is the order the
                // priority commands act on.
                foreach (SeriesRuleModel recording in data?.OrderBy(r => r.Options?.Priority).ToList() ?? new List<SeriesRuleModel>())
                {
                    groupedRecordings.Add(new RecordingsCollection(RecordingTypes.Rules, channels, logos, new List<SeriesRuleModel>() { recording }));
                }
            }

            return groupedRecordings;
        }
    }
}
