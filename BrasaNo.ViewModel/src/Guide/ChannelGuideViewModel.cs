/*
 * Presents a one-channel, one-day program guide by turning slices of the Redux store into reactive
 * properties and commands. Store state flows through CombineLatest pipelines into a filtered
 * channel list, a fixed day list and the program cells for the chosen channel and day. The channel
 * and day selections are throttled and dispatched as a load message, and Programs rebuilds
 * whenever the store's Sections change. Five-second timers and further subscriptions change the
 * same cell objects in place, setting airing, subscription and recording values. Every
 * subscription goes into Disposables, so all of them share the view model's lifetime.
 */
using RaltaTix.Functional;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Account.Redux;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.ProgramDetails.Redux;
using BrasaNo.ViewModel.Guide.Redux;
using BrasaNo.ViewModel.Guide.Wrappers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.StreamingTv.Models;
using BrasaNo.ViewModel.Utilities;
using BrasaNo.ViewModel.Voice.Redux;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Guide
{
    /// <summary>
    /// Every pipeline is built in the constructor, so its wiring order matters: later properties
    /// read the values of earlier ones.
    /// </summary>
    public class ChannelGuideViewModel : ViewModelBase, IReduxItemsVM<AppState>
    {
        #region Public Commands
        public ReactiveCommand ChangeGuideFilterCommand { get; }
        public ReactiveCommand FavoriteCommand { get; }
        public ReactiveCommand GoToTodayCommand { get; }
        public ReactiveCommand ShowAccountManagementCommand { get; }
        public ReactiveCommand ShowGuideCommand { get; }
        public ReactiveCommand ShowRemoteCommand { get; }
        public ReactiveCommand ShowVoiceCommand { get; }
        public ReactiveCommand<bool> ModifyDayCommand { get; }
        public ReactiveCommand<bool> ModifyChannelCommand { get; }
        public ReactiveCommand<GuideChannelViewCellWrapper> ProgramSelectedCommand { get; }
        #endregion

        #region Public Properties
        public ReactiveProperty<ModifyGuideTimeV2> TimeModified { get; }
        public ReactiveProperty<ModifyGuideChannel> ChannelModified { get; }
        public ReadOnlyReactiveProperty<GuideFilterFlags> FilterFlags { get; }
        public ReadOnlyReactiveProperty<string> TypeOfShow { get; }
        public ReadOnlyReactiveProperty<bool> IsFiltered { get; }
        public ReadOnlyReactiveProperty<bool> IsNow { get; }
        public ReadOnlyReactiveProperty<bool> IsFavorited { get; }
        public ReadOnlyReactiveProperty<bool> IsLoading { get; }

        public ReactiveProperty<DateTimeWrapper> SelectedDay { get; }
        public ReactiveProperty<ChannelWrapper> SelectedChannel { get; }

        public RxCollection<ChannelWrapper> ChannelsCollection { get; }
        public RxCollection<DateTimeWrapper> DaysCollection { get; }

        public ReadOnlyReactiveProperty<ImmutableList<GuideChannelViewCellWrapper>> Programs { get; }
        public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }
        #endregion

        public ChannelGuideViewModel(IStore<AppState> store) : base(store)
        {
            // Read through .Value inside the channel pipeline rather than combined into it, so a
            // change to the logos alone does not rebuild ChannelsCollection.
            var stationLogos = Store.Project(i => i.ImagesState.StationLogos).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            // Read once, at construction, to build DaysCollection; later changes to it only affect
            // the upper bound checked by ModifyDayCommand.
            var maximumGuideDate = Store.Project(i => i.GuideDataState.MaximumGuideDate).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            // Holds the cell that the five-second timer at the end marks as currently airing;
            // nothing else writes it.
            var currentlyAiringProgramSlim = new ReactivePropertySlim<GuideChannelViewCellWrapper>().AddTo(Disposables);

            // Resolves the selected box by Id, giving null when no box matches; Replay(1).RefCount
            // shares one upstream subscription and replays the latest value to StateActions.
            var setTopBox = Store.Project(i => i.SetTopBoxState.SetTopBoxes)
                .CombineLatest(Store.Project(i => i.SetTopBoxState.SelectedSetTopBoxId), (setTopBoxes, selectedId) =>
                    setTopBoxes.FirstOrDefault(i => i.Id == selectedId)).Replay(1).RefCount();

            // Shared and replayed so the channel pipeline gets the latest list without projecting
            // the store again.
            var channels = Store.Project(i => i.GuideDataState.Channels).Replay(1).RefCount();

            // The Slim properties give synchronous .Value reads elsewhere and also act as
            // observables inside CombineLatest.
            var useHdPlus = Store.Project(i => i.ApplicationState.UseHdPlus).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var favoriteChannels = Store.Project(i => i.GuideDataState.FavoriteChannels).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var hdChannels = Store.Project(i => i.GuideDataState.HdChannels).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var hdPlusChannels = Store.Project(i => i.GuideDataState.HdPlusChannels).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var streamingChannels = Store.Project(i => i.GuideDataState.StreamingChannels).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var subscribedChannels = Store.Project(i => i.GuideDataState.SubscribedChannels).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

            IsLoading = Store.Project(i => i.GuideDataState.IsLoading).ToReadOnlyReactiveProperty().AddTo(Disposables);
            FilterFlags = Store.Project(i => i.GuideDataState.ChannelGuideState.FilterFlags).ToReadOnlyReactiveProperty().AddTo(Disposables);
            TypeOfShow = Store.Project(i => i.GuideDataState.ChannelGuideState.TypeOfShowFilter).ToReadOnlyReactiveProperty().AddTo(Disposables);

            // CombineLatest waits until all nine sources have emitted once, and after that any
            // single change rebuilds the whole list from scratch.
            ChannelsCollection = channels
                .CombineLatest(useHdPlus,
                    favoriteChannels,
                    hdPlusChannels,
                    hdChannels,
                    subscribedChannels,
                    streamingChannels,
                    FilterFlags,
                    Store.Project(i => i.SetTopBoxState.HomeSetTopBoxes?.Any() == true),
                    (tempChannels, tempUseHdPlus,
                        tempFavoriteChannels, tempHdPlusChannels, tempHdChannels, tempSubscribedChannels,
                        tempStreamingChannels, tempFilterFlags, hasStbs) =>
                    {
                        var channelWrappers = new List<ChannelWrapper>();
                        foreach (var channel in tempChannels.Where(i =>
                            CanShowChannel(i,
                                tempUseHdPlus,
                                tempFavoriteChannels,
                                tempHdPlusChannels,
                                tempHdChannels,
                                tempSubscribedChannels,
                                tempStreamingChannels,
                                tempFilterFlags,
                                hasStbs)))
                        {
                            // The subscribed flag is fixed when the wrapper is built; the wrapper
                            // is replaced on the next rebuild.
                            channelWrappers.Add(new ChannelWrapper(channel, tempSubscribedChannels.Contains(channel.Id))
                            {
                                StationLogo = stationLogos.Value.FirstOrDefault(s => s.GuideProviderStationId ==
                                    channel.GuideProviderStationId)
                            });
                        }
                        // Sorted by channel number ascending; ModifyChannelCommand sorts again, so
                        // it does not rely on this order.
                        return channelWrappers.OrderBy(c => c.Channel.Number).Freeze();
                    })
                .ToRxCollection()
                .AddTo(Disposables);

            // On each rebuild, keeps the current channel if its Id survives the filter and
            // otherwise falls back to the first channel; the null-conditionals cover the case
            // where the property is still unassigned or empty. An empty list yields a
            // ModifyGuideChannel with a null channel.
            ChannelModified = ChannelsCollection.Source.Select(i =>
                i.FirstOrDefault(c => c.Channel.Id == ChannelModified?.Value?.Channel?.Id) ??
                i.FirstOrDefault()).Select(i => new ModifyGuideChannel(Direction.None, i?.Channel))
                    .ToReactiveProperty().AddTo(Disposables);

            // Same keep-or-fall-back rule as ChannelModified, applied to the wrapper the view
            // binds its selection to.
            SelectedChannel = ChannelsCollection.Source.Select(i =>
                i.FirstOrDefault(c => c.Channel.Id == SelectedChannel?.Value?.Channel.Id) ??
                i.FirstOrDefault()).ToReactiveProperty().AddTo(Disposables);

            // Observable.Return emits once, so the day list is fixed for the view model's
            // lifetime; each label is an abbreviated weekday followed by month/day without leading
            // zeros.
            DaysCollection = Observable.Return(GetDatesInRange(DateTime.Today, maximumGuideDate.Value)
                    .Select(i => new DateTimeWrapper(i, "ddd M/d")).Freeze())
                .ToRxCollection().AddTo(Disposables);

            // Starts on today's entry with no direction and a zero offset.
            TimeModified = DaysCollection.Source.Select(i => i.FirstOrDefault(d => d.DateTime.Date == DateTime.Today) ??
                                                             i.FirstOrDefault(d => d.DateTime.Date == DateTime.Today))
                .Select(i => new ModifyGuideTimeV2(Direction.None, TimeUnit.Second, 0, i.DateTime)).ToReactiveProperty().AddTo(Disposables);
            // Starts on today's entry, matching TimeModified.
            SelectedDay = DaysCollection.Source.Select(i => i.FirstOrDefault(d => d.DateTime.Date == DateTime.Today) ?? i.FirstOrDefault(d => d.DateTime.Date == DateTime.Today))
                .ToReactiveProperty().AddTo(Disposables);

            // Throttling by 250 ms means rapid stepping through channels or days dispatches only
            // the last pair; pairs without a channel are dropped.
            SelectedChannel.CombineLatest(SelectedDay, (selectedChannel, selectedDay) => (selectedChannel, selectedDay))
                .Where(i => i.selectedChannel?.Channel != null)
                .Throttle(250.ToMilliseconds()).Subscribe(tuple =>
                {
                    ChannelModified.Value = new ModifyGuideChannel(Direction.None, tuple.selectedChannel.Channel);
                    TimeModified.Value = new ModifyGuideTimeV2(Direction.None, TimeUnit.Second, 0, tuple.selectedDay.DateTime);
                    // Programs only emits once Sections holds an entry for this channel number and
                    // this date.
                    Store.Dispatch(new LoadChannelGuideData.Msg(tuple.selectedChannel.Channel, tuple.selectedDay.DateTime));
                })
                .AddTo(Disposables);

            // True when the guide's date and today compare equal through DatesByDay; it gates the
            // airing timer at the end.
            IsNow = TimeModified.Select(date => DateTime.Today.DatesByDay(date.ModifiedDateTime))
                .ToReadOnlyReactiveProperty().AddTo(Disposables);
            // False whenever no channel is chosen.
            IsFavorited = favoriteChannels.CombineLatest(ChannelModified,
                (tempFavoriteChannels, channelModified) =>
                    channelModified?.Channel != null && tempFavoriteChannels.Contains(channelModified.Channel.Id))
                .ToReadOnlyReactiveProperty().AddTo(Disposables);
            // A show-type filter always counts. Otherwise the flags must be something other than
            // None and must not be exactly Guide unless home boxes exist. Example: flags equal to
            // Guide with no boxes gives false, because CanShowChannel already applies the
            // streaming rule when there are no boxes.
            IsFiltered = FilterFlags.CombineLatest(TypeOfShow,
                Store.Project(i => i.SetTopBoxState.HomeSetTopBoxes?.Any() == true),
                (guideFilterFlags, typeOfShow, hasStbs) =>
                    !string.IsNullOrEmpty(typeOfShow) || ((guideFilterFlags != GuideFilterFlags.Guide || hasStbs) && guideFilterFlags != GuideFilterFlags.None))
                .ToReadOnlyReactiveProperty().AddTo(Disposables);

            // Sections is keyed by channel number and then by calendar date; the Where keeps the
            // last list until both keys exist for the current selection.
            Programs = Store.Project(i => i.GuideDataState.ChannelGuideState.Sections)
                .CombineLatest(TimeModified, ChannelModified, FilterFlags, TypeOfShow,
                    Store.Project(i => i.GuideDataState.StreamingChannels), Store.Project(i => i.GuideDataState.RestartChannels),
                    (sections, timeModified, channelModified, guideFilterFlags, typeOfShow, streamingChannels, restartChannels) =>
                        (sections, timeModified, channelModified, guideFilterFlags, typeOfShow, streamingChannels, restartChannels))
                .Where(tuple => tuple.channelModified?.Channel != null &&
                                tuple.sections.TryGetValue(tuple.channelModified.Channel.Number,
                                    out ImmutableDictionary<DateTime, ImmutableList<IProgram>> dict) &&
                                dict.ContainsKey(tuple.timeModified.ModifiedDateTime.Date))
                .Select(tuple =>
                {
                    var programs = new List<GuideChannelViewCellWrapper>();
                    // Cells are rebuilt as new objects, so changes the timers made to earlier
                    // cells are not carried over.
                    if (tuple.sections != null)
                        if (tuple.sections.TryGetValue(tuple.channelModified.Channel.Number,
                            out ImmutableDictionary<DateTime, ImmutableList<IProgram>> channelPrograms)
                            )
                        {
                            if (channelPrograms.TryGetValue(tuple.timeModified.ModifiedDateTime.Date,
                                out ImmutableList<IProgram> datePrograms) && datePrograms != null)
                                foreach (var p in datePrograms.Where(p => CanShowProgram(p,
                                    tuple.guideFilterFlags,
                                    tuple.typeOfShow)))
                                {
                                    // Both lookups match on the selected channel's Id and may give
                                    // null, which the wrapper receives as is.
                                    var ch = tuple.streamingChannels?.FirstOrDefault(c =>
                                        c?.ChannelId == tuple.channelModified?.Channel?.Id);
                                    var stream = tuple.restartChannels?.FirstOrDefault(c =>
                                        c?.ChannelID == tuple.channelModified?.Channel?.Id);
                                    // IsSubscribed reads the set's value at build time; the
                                    // subscription further down keeps it current afterwards.
                                    programs.Add(new GuideChannelViewCellWrapper(p, tuple.channelModified.Channel, ch, stream)
                                    {
                                        IsSubscribed = subscribedChannels.Value.Contains(tuple.channelModified.Channel.Id),
                                        CurrentlyAiring = p.CurrentlyAiring
                                    });
                                }
                        }
                    return programs.ToImmutableList();
                }).ToReadOnlyReactiveProperty().AddTo(Disposables);

            // Interval emits its first tick only after five seconds, so the first refresh waits
            // that long; a new Programs list also triggers a refresh.
            Observable.CombineLatest(Programs, Observable.Interval(5.ToSeconds()),(programs, a) => programs).Subscribe(programs =>
            {
                if (programs != null)
                    foreach (var program in programs)
                    {
                        program.CurrentlyAiring = program.Program.CurrentlyAiring;
                    }
            }).AddTo(Disposables);

            // Touches only cells whose flag differs, so a subscription change flips the flag on
            // existing cells without rebuilding Programs.
            subscribedChannels.CombineLatest(ChannelModified, (tempSubscribedChannels, channelModified) => (tempSubscribedChannels, channelModified))
                .Where(i => i.channelModified?.Channel != null)
                .Subscribe(value =>
                {
                    var isSubscribed = value.tempSubscribedChannels.Contains(value.channelModified.Channel.Id);
                    foreach (var program in Programs.Value?.Where(i => i.IsSubscribed != isSubscribed) ?? Enumerable.Empty<GuideChannelViewCellWrapper>())
                    {
                        program.IsSubscribed = isSubscribed;
                    }
                })
                .AddTo(Disposables);

            // The recordings value holds lists of recordings; they are flattened so each cell can
            // search one list.
            var recordingDictionary = Store.Project(i => i.RecordingsState.Recordings);
            recordingDictionary.CombineLatest(Programs, (recordingDictionary, programs) => (recordingDictionary, programs))
                .Where(tuple => tuple.Item2 != null && tuple.Item1 != null)
                .Subscribe(tuple =>
                {
                    var recordings = tuple.Item1.SelectMany(i => i.Value).ToList();

                    // Each cell gets the first matching recording, or null, which clears a
                    // recording that no longer matches.
                    if (tuple.Item2 != null)
                        foreach (var guideChannelViewCellWrapper in tuple.Item2)
                            guideChannelViewCellWrapper.Recording = recordings.FirstOrDefault(i => IsMatchedRecording(guideChannelViewCellWrapper.Program, i));
                }).AddTo(Disposables);

            // Events
            ChangeGuideFilterCommand = this.CreateCommand(() => new ShowGuideFilters.Msg());
            ShowAccountManagementCommand = this.CreateCommand(() => new ShowAccountManagement.Msg());
            ShowGuideCommand = this.CreateCommand(() => new ShowGuide.Msg());
            ShowRemoteCommand = this.CreateCommand(() => new ShowRemote.Msg());
            ShowVoiceCommand = this.CreateCommand(() => new ShowVoice.Msg());
            // The channel is read when the command runs, not when it is created.
            FavoriteCommand = this.CreateCommand(() => new ToggleFavoriteChannel.Msg(ServiceReferenceNumber.Value, ChannelModified.Value.Channel));
            GoToTodayCommand = this.CreateCommand(() =>
            {
                // If today is missing from the list, TimeModified still falls back to
                // DateTime.Today while SelectedDay becomes null.
                var to = DaysCollection.FirstOrDefault(i => i.DateTime.Date == DateTime.Today);
                TimeModified.Value = new ModifyGuideTimeV2(Direction.None, TimeUnit.Second, 0, to?.DateTime ?? DateTime.Today);
                SelectedDay.Value = to;
            });

            ProgramSelectedCommand = this.CreateCommand<GuideChannelViewCellWrapper>(
                viewCellWrapper => new ShowProgramDetails.Msg(viewCellWrapper.Channel,
                    viewCellWrapper.Program, viewCellWrapper.Recording, ServiceReferenceNumber.Value, false));

            // Steps the date by one day and accepts it only if it lies between today and
            // maximumGuideDate inclusive; otherwise the date stays put and the direction is
            // Invalid. Example: pressing decrease while on today gives yesterday, which fails the
            // lower bound, so TimeModified keeps today with Direction.Invalid.
            ModifyDayCommand = this.CreateCommand<bool>(increase =>
            {
                var preDateTime = TimeModified.Value.ModifiedDateTime;

                var newDateTime = new ModifyGuideTimeV2(increase ? Direction.Increase : Direction.Decrease,
                    TimeUnit.Day, 1, preDateTime);

                if (newDateTime.ModifiedDateTime.DatesByDay(DateTime.Today, Compare.GreaterThanOrEqual) && newDateTime.ModifiedDateTime.DatesByDay(maximumGuideDate.Value, Compare.LessThanOrEqual))
                {
                    TimeModified.Value = newDateTime;
                }
                else
                {
                    TimeModified.Value = new ModifyGuideTimeV2(Direction.Invalid, TimeUnit.Day, 0, preDateTime);
                }
                // Syncing SelectedDay also feeds the throttled load subscription above.
                SelectedDay.Value = DaysCollection.FirstOrDefault(i => i.DateTime.CompareByDay(TimeModified.Value.ModifiedDateTime));
            });

            // Picks the first channel beyond the current number in the pressed direction and wraps
            // around when there is none. Example: with channels 2, 5 and 9, increasing from 9
            // wraps to 2, and decreasing from 2 goes to 9.
            ModifyChannelCommand = this.CreateCommand<bool>(increase =>
            {
                var channels = increase
                    ? ChannelsCollection.OrderBy(i => i.Channel.Number).Select(i => i.Channel).ToList()
                    : ChannelsCollection.OrderByDescending(i => i.Channel.Number).Select(i => i.Channel).ToList();

                // This first element is the wrap-around target; for an empty list it is null and
                // SelectedChannel becomes null.
                var nextChannel = channels.FirstOrDefault();

                foreach (var channel in channels)
                {
                    if ((increase && channel.Number > ChannelModified.Value.Channel.Number)
                        || (!increase && channel.Number < ChannelModified.Value.Channel.Number))
                    {
                        nextChannel = channel;
                        break;
                    }
                }

                ChannelModified.Value = new ModifyGuideChannel(increase ? Direction.Increase : Direction.Decrease, nextChannel);
                SelectedChannel.Value = ChannelsCollection.FirstOrDefault(i => i.Channel.Id == nextChannel?.Id);
            });

            // Rebuilt only when the selected box changes. The box and remote actions appear only
            // when a box is selected; the voice action depends on the UI language read at that
            // moment.
            StateActions = setTopBox
                .Select(setTopBox =>
                {
                    var actions = new List<StateAction>();
                    if (setTopBox != null)
                    {
                        actions.Add(new StateAction(ShowAccountManagementCommand, StateActionType.SetTopBox, setTopBox.FormatName()));
                        actions.Add(new StateAction(ShowRemoteCommand, StateActionType.Remote, ""));
                    }
                    var cultureInfo = CultureInfo.CurrentUICulture;
                    // Contains rather than equality, applied to the two-letter language code.
                    if (cultureInfo != null && cultureInfo.TwoLetterISOLanguageName.Contains("en"))
                    {
                        actions.Add(new StateAction(ShowVoiceCommand, StateActionType.Voice, ""));
                    }
                    return actions;
                })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Runs only while the guide shows today. When the cell marked as airing has stopped
            // airing, its flag is cleared and the first cell now airing is marked.
            Observable.Interval(TimeSpan.FromSeconds(5)).CombineLatest(IsNow, (interval, isNow) => isNow)
                .Where(i => i).Subscribe(_ =>
                {
                    if (currentlyAiringProgramSlim.Value?.Program != null && !currentlyAiringProgramSlim.Value.Program.CurrentlyAiring)
                    {
                        currentlyAiringProgramSlim.Value.CurrentlyAiring = false;
                        currentlyAiringProgramSlim.Value = Programs.Value.FirstOrDefault(i => i.Program.CurrentlyAiring);
                        if (currentlyAiringProgramSlim.Value != null)
                            currentlyAiringProgramSlim.Value.CurrentlyAiring = true;
                    }
                }).AddTo(Disposables);
        }
        /// <summary>
        /// A recording matches on program Id, channel number and a start time equal to the minute.
        /// </summary>
        bool IsMatchedRecording(IProgram program, RecordingModel recording)
        {
            return program.Id == recording.ProgramId && program.ChannelNumber == recording.ChannelNumber && program.AirDateTime.DatesByMinute(recording.ProgramStartDateTime);
        }
        /// <summary>
        /// Only the New flag and the show-type text affect programs; the other flags filter
        /// channels. The type comparison is exact and case-sensitive.
        /// </summary>
        bool CanShowProgram(IProgram program, GuideFilterFlags filterFlags, string programType)
        {
            var canShow = true;
            if (filterFlags.HasFlag(GuideFilterFlags.New))
                canShow = program.IsNew;
            if (canShow && !string.IsNullOrEmpty(programType))
            {
                canShow = program.TypeOfShow == programType;
            }
            return canShow;
        }
        /// <summary>
        /// Each check runs only while canShow is still true, so the first failing filter decides
        /// the result. In HD+ mode only channels in the HD+ set remain.
        /// </summary>
        bool CanShowChannel(ChannelModel channel,
            bool useHdPlus,
            ImmutableHashSet<string> favoritedChannels,
            ImmutableHashSet<string> hdPlusChannels,
            ImmutableHashSet<string> hdChannels,
            ImmutableHashSet<string> subscribedChannels,
            ImmutableList<StreamingChannelModel> streamingChannels,
            GuideFilterFlags filterFlags,
            bool hasStbs)
        {
            var canShow = true;
            if (useHdPlus)
            {
                canShow = hdPlusChannels.Contains(channel.Id);
            }
            if (canShow && filterFlags.HasFlag(GuideFilterFlags.Favorite))
                canShow = favoritedChannels.Contains(channel.Id);
            if (canShow && filterFlags.HasFlag(GuideFilterFlags.Hd))
                canShow = hdChannels.Contains(channel.Id);
            // The streaming rule applies when the Guide flag is set or when there are no home
            // boxes: the channel must appear in the streaming list with CanWatch true.
            if (canShow && (filterFlags.HasFlag(GuideFilterFlags.Guide) || !hasStbs))
                canShow = streamingChannels.Any(i => i.ChannelId == channel?.Id && i.CanWatch());
            if (canShow && filterFlags.HasFlag(GuideFilterFlags.Subscribed))
                canShow = subscribedChannels.Contains(channel.Id);

            return canShow;
        }
        /// <summary>
        /// The order of the arguments does not matter and both ends are included; times of day are
        /// dropped. Example: two dates three days apart give four dates, and equal dates give one.
        /// The sequence is lazy and recomputes Min for each item.
        /// </summary>
        public static IEnumerable<DateTime> GetDatesInRange(DateTime startDate, DateTime endDate)
        {
            var dates = new[] { startDate, endDate }.Select(i => i.Date).ToList();

            return Enumerable.Range(0, (int)dates.Max().Subtract(dates.Min()).TotalDays + 1)
                .Select(i => dates.Min().AddDays(i));
        }
    }
}
