/*
 * Drives the program guide screen from the Redux store. It turns the guide's date range into
 * half-hour day and time pickers. It keeps the selected day, the selected time and TimeModified in
 * step with each other. When the section for the chosen slot is not cached yet, or the earliest
 * shown program has ended, it dispatches a load. Once that section reaches the store, it builds
 * the channel rows, grouped by channel number. Favorites, station logos and recordings are then
 * patched into the existing rows in place, and the commands move the guide through time or
 * dispatch navigation messages.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Account.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.ProgramDetails.Redux;
using BrasaNo.ViewModel.Guide.Redux;
using BrasaNo.ViewModel.Guide.Wrappers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Redux;
using BrasaNo.ViewModel.StreamingTv.Models;
using BrasaNo.ViewModel.Utilities;
using BrasaNo.ViewModel.Voice.Redux;
using IS.Redux.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using ManageBrasaNoCompare = RaltaTix.ManageBrasaNo.Compare;

namespace BrasaNo.ViewModel.Guide
{
    public class GuideViewModel : ViewModelBase, IReduxItemsVM<AppState>
    {
        public ReactiveCommand ChangeGuideFilterCommand { get; }
        public ReactiveCommand ShowAccountManagementCommand { get; }
        public ReactiveCommand ShowChannelGuideCommand { get; }
        public ReactiveCommand ShowRemoteCommand { get; }
        public ReactiveCommand ShowVoiceCommand { get; }
        public ReactiveCommand GoToNowCommand { get; }
        public ReactiveCommand<bool> ModifyTimeCommand { get; }
        public ReactiveCommand<bool> ModifyDayCommand { get; }
        public ReactiveCommand<GuideViewCellWrapper> ProgramAppearingCommand { get; }
        public ReactiveCommand<GuideViewCellWrapper> ProgramSelectedCommand { get; }

        public ReadOnlyReactiveProperty<GuideFilterFlags> GuideFilterFlags { get; }
        public ReadOnlyReactiveProperty<string> TypeOfShow { get; }

        public ReactiveProperty<DateTimeWrapper> SelectedDay { get; }
        public ReactiveProperty<DateTimeWrapper> SelectedTime { get; }
        /// <summary>
        /// The guide slot in effect; it keys both the section lookup in Programs and the load
        /// requests. It starts at the guide's minimum date and is rewritten by the day and time
        /// pickers and by the commands.
        /// </summary>
        public ReactiveProperty<ModifyGuideTimeV2> TimeModified { get; }

        public ReadOnlyReactiveProperty<bool> IsNow { get; }
        public ReadOnlyReactiveProperty<bool> IsLoading { get; }
        public ReadOnlyReactiveProperty<bool> IsFiltered { get; }

        public ReadOnlyReactiveProperty<List<DateTimeWrapper>> DaysCollection { get; }
        public ReadOnlyReactiveProperty<List<DateTimeWrapper>> TimesCollection { get; }
        public ReadOnlyReactiveProperty<List<Grouping<string, GuideViewCellWrapper>>> Programs { get; }
        /// <summary>
        /// Header actions. Set-top box and remote actions appear only when a set-top box is
        /// present, and voice only under an English UI culture.
        /// </summary>
        public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }
        
        /// <summary>
        /// Length of each guide section requested from the store; it matches the 30-minute stepping
        /// used by GetDatesInRange and ModifyTimeCommand.
        /// </summary>
        public readonly TimeSpan GuideSpan = TimeSpan.FromMinutes(30);

        /// <summary>
        /// Feeds the load pipeline. Pushing a past time here forces a reload, and it is reset to
        /// DateTime.MaxValue whenever a load is dispatched.
        /// </summary>
        public ReactiveProperty<DateTime> NextProgramEndReactive { get; }
        /// <summary>
        /// Earliest end time among the programs picked in the last Programs build; it is reset to
        /// MaxValue at the start of each build.
        /// </summary>
        private DateTime NextProgramEnd { get; set; }

        public GuideViewModel(IStore<AppState> store) : base(store)
        {
            var guideMinDate = Store
                .Project(i => i.GuideDataState.MinimumGuideDate.ToLocalTime())
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            var guideMaxDate = Store
                .Project(i => i.GuideDataState.MaximumGuideDate.ToLocalTime())
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            var guideDataSections = Store
                .Project(i => i.GuideDataState.ProgramGuideState.Sections)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            IsLoading = Store
                .Project(i => i.GuideDataState.IsLoading)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Every half-hour slot between the guide's min and max dates. Replay(1).RefCount lets
            // DaysCollection and TimesCollection share one computation and receive the latest list
            // when they subscribe.
            var dates = guideMinDate
                .CombineLatest(guideMaxDate, (min, max) => GetDatesInRange(min, max))
                .Replay(1)
                .RefCount();

            TimeModified = guideMinDate
                .Select(minDate => new ModifyGuideTimeV2(Direction.None, TimeUnit.Second, 0, minDate))
                .ToReactiveProperty()
                .AddTo(Disposables);

            // One wrapper per distinct calendar date among the slots, formatted as short weekday
            // and month/day.
            DaysCollection = dates
                .Select(i =>
                    i.Select(d => d.Date).DistinctBy(d => d.Date)
                        .Select(d => new DateTimeWrapper(d, "ddd M/d")).ToList())
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Starts on today's entry, or null when today is outside the guide range.
            SelectedDay = DaysCollection
                .Select(i => i.FirstOrDefault(d => d.DateTime.CompareByDay(DateTime.Today, ManageBrasaNoCompare.Equal)))
                .ToReactiveProperty()
                .AddTo(Disposables);

            SelectedTime = guideMinDate
                .Select(i => new DateTimeWrapper(i, "h:mm tt"))
                .ToReactiveProperty()
                .AddTo(Disposables);
            
            // Changing the day keeps the current time of day but moves it onto the new date.
            SelectedDay.Where(i => i != null).Subscribe(i =>
            {
                SelectedTime.Value = new DateTimeWrapper(i.DateTime.Date + SelectedTime.Value.DateTime.TimeOfDay,
                    "h:mm tt");
            }).AddTo(Disposables);

            // Changing the time moves the day picker to that time's date, which lets stepping past
            // midnight carry the day with it.
            SelectedTime.Where(i => i != null).Subscribe(i =>
            {
                SelectedDay.Value = new DateTimeWrapper(i.DateTime.Date, "ddd M/d");
            }).AddTo(Disposables);

            // Both pickers must be non-null. The 250 ms throttle collapses the paired day/time
            // updates above into one TimeModified change.
            SelectedDay.CombineLatest(SelectedTime, (selectedDate, selectedTime) => (selectedDate, selectedTime))
                .Where(tuple => tuple.selectedDate != null && tuple.selectedTime != null)
                .Throttle(250.ToMilliseconds())
                .Subscribe(tuple =>
                {
                    var (selectedDate, selectedTime) = tuple;
                    var dt = selectedDate.DateTime.Date + selectedTime.DateTime.TimeOfDay;
                    TimeModified.Value = new ModifyGuideTimeV2(Direction.None, TimeUnit.Second, 0, dt);
                })
                .AddTo(Disposables);

            NextProgramEndReactive = new ReactiveProperty<DateTime>()
                .AddTo(Disposables);
            
            NextProgramEndReactive.Value = DateTime.MaxValue;
            NextProgramEnd = DateTime.MaxValue;
            
            // Because && binds tighter than ||, this passes either when a valid service area, a
            // non-empty channel list and an uncached section all hold together, or on its own when
            // the earliest shown program has already ended.
            TimeModified
                .CombineLatest(ServiceAreaGuid, Store.Project(i => i.GuideDataState.Channels), NextProgramEndReactive, guideDataSections, (timeModified, serviceAreaGuid, channels, nextProgramEnd, guideDataSections) => (timeModified, serviceAreaGuid, channels, nextProgramEnd, guideDataSections))
                .Where(tuple => tuple.timeModified != null && tuple.serviceAreaGuid != Guid.Empty && tuple.channels.Any() && !tuple.guideDataSections.ContainsKey(tuple.timeModified.PreviousDateTime) || tuple.nextProgramEnd < DateTime.Now)
                .Throttle(250.ToMilliseconds())
                .Subscribe(value =>
                {
                    // Reset before dispatching, so the expired-program branch of the filter does
                    // not keep firing while the load runs.
                    NextProgramEndReactive.Value = DateTime.MaxValue;
                    
                    var (modifyTime, serviceAreaGuid, channels, _, _) = value;
                    // Requests a GuideSpan-long section starting at PreviousDateTime. Programs
                    // waits until a section keyed by ModifiedDateTime appears.
                    Store.Dispatch(new LoadGuideDataSection.Msg(serviceAreaGuid, channels, new TimeWrapper(modifyTime.PreviousDateTime), GuideSpan));
                })
                .AddTo(Disposables);

            // Slots on the selected day only. A null day matches nothing, so the list is empty.
            TimesCollection = dates.CombineLatest(SelectedDay, (times, selectedDay) => times
                .Where(i => i.Date == selectedDay?.DateTime.Date)
                .Select(i => new DateTimeWrapper(i.ToLocalTime(), "h:mm tt"))
                .ToList())
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // True while TimeModified is on the half-hour slot containing the current time. It is
            // re-evaluated on each TimeModified change and on 5-second ticks inside the first
            // seconds of :00 and :30. StartWith gives CombineLatest an initial tick, so a value
            // appears immediately.
            IsNow = TimeModified
                .CombineLatest(Observable.Interval(5.ToSeconds())
                    .Where(_ => DateTime.Now.Minute % 30 ==
                                0 && !(DateTime.Now.Second > 5))
                    .StartWith(0), (timeModified, _) => timeModified)
                .Select(timeModified => DateTime.Now.RoundToPreviousTimeIncrement(30)
                    .DatesByMinute(timeModified.ModifiedDateTime, ManageBrasaNoCompare.Equal))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            
            // While showing "now", every 10 s this checks whether the earliest shown program has
            // ended. If so, it pushes that end time into NextProgramEndReactive, which passes the
            // load filter and refreshes the section. Programs is assigned later in this
            // constructor, and the lambda reads it only on ticks.
            Observable.Interval(TimeSpan.FromSeconds(10)).Where(i => Programs.Value != null && IsNow.Value)
                .Subscribe(i =>
                {
                    if (DateTime.Now > NextProgramEnd)
                    {
                        NextProgramEndReactive.Value = NextProgramEnd;
                    }
                }).AddTo(Disposables);
            
            GuideFilterFlags = Store
                .Project(i => i.GuideDataState.ProgramGuideState.FilterFlags)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            TypeOfShow = Store
                .Project(i => i.GuideDataState.ProgramGuideState.TypeOfShowFilter)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // True when a show type is set, or when a flag is set other than HasRecorder without
            // set-top boxes. That combination is left out because, with no boxes, CanShowProgram
            // already applies the streaming restriction. Example: HasRecorder only, no boxes,
            // empty type → false.
            IsFiltered = GuideFilterFlags
                .CombineLatest(TypeOfShow,
                    Store.Project(i => i.SetTopBoxState?.HomeSetTopBoxes?.Any() ?? false),
                    (guideFilterFlags, typeOfShow, hasStbs) =>
                        !string.IsNullOrEmpty(typeOfShow) || ((guideFilterFlags != BrasaNo.Common.GuideFilterFlags.HasRecorder || hasStbs) && (guideFilterFlags != BrasaNo.Common.GuideFilterFlags.None || !string.IsNullOrEmpty(typeOfShow))))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            var favoriteChannels = Store
                .Project(i => i.GuideDataState.FavoriteChannels)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            var stationLogos = Store
                .Project(i => i.ImagesState.StationLogos)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Rebuilds the rows whenever any input changes. The Where clause waits until the
            // section for the current slot is in the store.
            Programs = guideDataSections
                .CombineLatest(TimeModified, Store.Project(i => i.GuideDataState.SubscribedChannels),
                    Store.Project(i => i.GuideDataState.Channels), Store.Project(i => i.GuideDataState.HdChannels),
                    Store.Project(i => i.GuideDataState.HdPlusChannels),
                    Store.Project(i => i.GuideDataState.StreamingChannels),
                    Store.Project(i => i.GuideDataState.RestartChannels),
                    Store.Project(i => i.ApplicationState.UseHdPlus), GuideFilterFlags, TypeOfShow, IsNow,
                    Store.Project(i => i.SetTopBoxState?.HomeSetTopBoxes?.Any() ?? false),
                    (sections, timeModified, subscribedChannels, channels, hdChannels, hdPlusChannels,
                        streamingChannels, restartChannels, useHdPlus, guideFilterFlags, typeOfShow, isNow,
                        hasStbs) => (sections, timeModified, subscribedChannels, channels, hdChannels, hdPlusChannels,
                    streamingChannels, restartChannels, useHdPlus, guideFilterFlags, typeOfShow, isNow, hasStbs))
                .Where(i =>
                    i.sections.ContainsKey(i.timeModified.ModifiedDateTime))
                .Select(i =>
                {
                    var isNow = i.isNow;
                    var programs = new List<GuideViewCellWrapper>();
                    // Recomputed during the build loop below, so the 10-second refresh check
                    // always sees the current section's earliest end.
                    NextProgramEnd = DateTime.MaxValue;
                    
                    if (i.sections.TryGetValue(i.timeModified.ModifiedDateTime,
                        out var section))
                    {
                        foreach (var (headline, entries) in section)
                        {
                            IProgram program;
                            ListingSectionEntry theProgram = null;

                            // When showing "now", each headline contributes the entry airing at
                            // this moment. Otherwise it contributes its first entry.
                            if (isNow)
                            {
                                theProgram = entries.FirstOrDefault(v =>
                                    v.EndDateTime > DateTime.Now && v.AirDateTime < DateTime.Now);
                            }
                            else
                            {
                                theProgram = entries.FirstOrDefault();
                            }

                            if (theProgram != null && (program = theProgram.Program) != null)
                            {
                                // Tracked before the channel lookup and filtering, so hidden
                                // programs also count toward the refresh time.
                                if (program.EndDateTime < NextProgramEnd)
                                {
                                    NextProgramEnd = program.EndDateTime;
                                }
                                
                                // Programs whose channel is not in the store's channel list are
                                // dropped.
                                var channel = i.channels.FirstOrDefault(c => c.Id == program.ChannelId);

                                if (channel != null &&
                                    CanShowProgram(program, channel, favoriteChannels.Value, i.hdChannels,
                                        i.hdPlusChannels,
                                        i.subscribedChannels, i.streamingChannels, i.useHdPlus,
                                        i.guideFilterFlags, i.typeOfShow, i.hasStbs))
                                {
                                    var streamingChannel = i.streamingChannels
                                        ?.FirstOrDefault(r => channel.Id == r.ChannelId);
                                    var restartChannel = i.restartChannels
                                        ?.FirstOrDefault(y => channel.Id == y.ChannelID);

                                    // Streaming and restart matches may be null when the channel
                                    // has neither. Favorites are read from the current value,
                                    // since they are not a source of this pipeline.
                                    programs.Add(new GuideViewCellWrapper(program, channel, streamingChannel, restartChannel)
                                    {
                                        IsFavorited = favoriteChannels.Value.Contains(channel.Id),
                                        IsSubscribed = i.subscribedChannels.Contains(channel.Id),
                                        StationLogo =
                                            stationLogos.Value.FirstOrDefault(s =>
                                                s.GuideProviderStationId ==
                                                channel.GuideProviderStationId)
                                    });
                                }
                            }
                        }
                    }

                    // Rows are then ordered and grouped by channel number, each group keyed by the
                    // number's string. Results are delivered on the UI dispatcher, with an empty
                    // list until the first build.
                    return programs;
                }).Select(i => i.Where(e => e != null).OrderBy(acc => acc.ChannelNumber).GroupBy(acc => acc.ChannelNumber)
                    .Select(accGroup => new Grouping<string, GuideViewCellWrapper>("", accGroup.Key.ToString(),
                        accGroup, ""))
                    .ToList())
                .ObserveOnUIDispatcher()
                .ToReadOnlyReactiveProperty(new List<Grouping<string, GuideViewCellWrapper>>())
                .AddTo(Disposables);

            // Favorites are not among the Programs inputs, so changes reach existing rows through
            // this loop and do not trigger a rebuild.
            favoriteChannels.Subscribe(channelStationIds =>
            {
                foreach (var channel in Programs.Value
                    .SelectMany(i => i))
                {
                    channel.IsFavorited = channelStationIds.Contains(channel.Channel.Id);
                }
            }).AddTo(Disposables);

            // Fills in logos for rows whose logo has no bytes yet, from the latest throttled logo
            // set. It pauses 250 ms between rows.
            stationLogos.Throttle(200.ToMilliseconds()).CombineLatest(Programs, (newStationLogos, programs) =>
                    (newStationLogos, programs))
                .Subscribe(async tuple =>
                {
                    var (newStationLogos, programs) = tuple;

                    foreach (var guideViewCellWrapper in programs
                        .SelectMany(i => i)
                        .Where(i => i.StationLogo != null && i.StationLogo.LogoBytes == null))
                    {
                        guideViewCellWrapper.StationLogo = newStationLogos.FirstOrDefault(i =>
                            i.GuideProviderStationId == guideViewCellWrapper.Channel.GuideProviderStationId);

                        await Task.Delay(250.ToMilliseconds());
                    }
                }).AddTo(Disposables);

            // Flattens all recording lists in the dictionary and attaches the matching recording,
            // or null, to each row whenever recordings or rows change.
            Store
                .Project(i => i.RecordingsState.Recordings)
                .CombineLatest(Programs, (recordingsDictionary, programs) => (recordingsDictionary, programs))
                .Where(tuple => tuple.programs != null && tuple.recordingsDictionary != null)
                .Subscribe(tuple =>
                {
                    var recordings =
                        tuple.recordingsDictionary.Select(i => i.Value).SelectMany(i => i).ToList();

                    foreach (var guideViewCellWrapper in tuple.programs.SelectMany(i => i))
                    {
                        guideViewCellWrapper.Recording = recordings.FindRecordingForProgram(guideViewCellWrapper.Program);
                    }
                }).AddTo(Disposables);


            // Steps the guide by 30 minutes. A target on the selected day's slots is applied
            // directly. Past the day's edge, the target is accepted only if it is after the
            // current half-hour and before the guide's maximum, and the SelectedTime subscription
            // then moves the day. Any other target leaves the time unchanged, but tagged
            // Direction.Invalid. Example: 23:30 +30 gives 00:00, which is not in today's slots, so
            // it takes the range check.
            ModifyTimeCommand = this.CreateCommand<bool>(increase =>
            {
                var modifiedTime =
                    TimeModified.Value.ModifiedDateTime;
                var nextModifiedTime = new ModifyGuideTimeV2(
                    increase ? Direction.Increase : Direction.Decrease,
                    TimeUnit.Minute,
                    30,
                    modifiedTime);

                var timeWrapper =
                    TimesCollection.Value.FirstOrDefault(i =>
                        i.DateTime.CompareByMinute(nextModifiedTime
                            .ModifiedDateTime, ManageBrasaNoCompare.Equal));

                if (timeWrapper != null)
                {
                    TimeModified.Value = nextModifiedTime;
                    SelectedTime.Value = timeWrapper;
                }
                else if (nextModifiedTime.ModifiedDateTime.CompareByMinute(DateTime.Now.RoundToPreviousTimeIncrement(30),
                             ManageBrasaNoCompare.GreaterThan) &&
                         nextModifiedTime.ModifiedDateTime.CompareByMinute(guideMaxDate.Value,
                             ManageBrasaNoCompare.LessThan))
                {
                    TimeModified.Value = nextModifiedTime;
                    SelectedTime.Value =
                        new DateTimeWrapper(nextModifiedTime.ModifiedDateTime, "h:mm tt");
                }
                else
                {
                    TimeModified.Value = new ModifyGuideTimeV2(Direction.Invalid, TimeUnit.Minute, 0, modifiedTime);
                }
            });

            // Steps one day, but only onto a date present in DaysCollection. Otherwise it emits an
            // Invalid change at the same time, and the selection stays unchanged.
            ModifyDayCommand = this.CreateCommand<bool>(increase =>
            {
                var modifiedTime =
                    TimeModified.Value.ModifiedDateTime;
                var nextModifiedDay = new ModifyGuideTimeV2(
                    increase ? Direction.Increase : Direction.Decrease,
                    TimeUnit.Day,
                    1,
                    modifiedTime);

                var dateTimeWrapper =
                    DaysCollection.Value.FirstOrDefault(i =>
                        i.DateTime.CompareByDay(nextModifiedDay.ModifiedDateTime, ManageBrasaNoCompare.Equal));

                if (dateTimeWrapper != null)
                {
                    TimeModified.Value = nextModifiedDay;
                    SelectedDay.Value = dateTimeWrapper;
                }
                else
                {
                    TimeModified.Value =
                        new ModifyGuideTimeV2(Direction.Invalid, TimeUnit.Day, 0, modifiedTime);
                }
            });

            // Each of these commands builds a navigation or overlay message and does nothing else.
            ChangeGuideFilterCommand = this.CreateCommand(() => new ShowGuideFilters.Msg());
            ShowAccountManagementCommand = this.CreateCommand(() => new ShowAccountManagement.Msg());
            ShowChannelGuideCommand = this.CreateCommand(() => new SetDetail.Msg(typeof(ChannelGuideViewModel)));
            ShowRemoteCommand = this.CreateCommand(() => new ShowRemote.Msg());
            ShowVoiceCommand = this.CreateCommand(() => new ShowVoice.Msg());

            // Sets TimeModified and both pickers directly to the current half-hour, so the guide
            // does not wait for the 250 ms picker throttle.
            GoToNowCommand = this.CreateCommand(() =>
            {
                var date = DateTime.Now.RoundToPreviousTimeIncrement(30);
                TimeModified.Value = new ModifyGuideTimeV2(Direction.None, TimeUnit.Second, 0, date);
                SelectedTime.Value = new DateTimeWrapper(date, "h:mm tt");
                SelectedDay.Value = new DateTimeWrapper(date.Date, "ddd M/d");
            });

            // Called as a row comes into view; it requests a fresh logo image only when the row's
            // logo has expired.
            ProgramAppearingCommand = this.CreateCommand<GuideViewCellWrapper>(guideViewCellWrapper =>
            {
                if (guideViewCellWrapper?.StationLogo != null && guideViewCellWrapper.StationLogo.Expired())
                {
                    Store.Dispatch(new LoadStationLogoImage.Msg(guideViewCellWrapper.StationLogo, ServiceAreaGuid.Value));
                }
            });

            // Opens details only for a row with a program that is not null or empty, passing the
            // row's recording and the service reference number.
            ProgramSelectedCommand = this.CreateCommand<GuideViewCellWrapper>(guideViewCellWrapper =>
            {
                if (!guideViewCellWrapper.Program.IsNullOrEmpty())
                {
                    Store.Dispatch(new ShowProgramDetails.Msg(guideViewCellWrapper.Channel, guideViewCellWrapper.Program,
                        guideViewCellWrapper.Recording, ServiceReferenceNumber.Value, false));
                }
            });

            StateActions = SetTopBox.Select(setTopBox =>
                {
                    var stateActions = new List<StateAction>();

                    if (setTopBox != null)
                    {
                        stateActions.Add(new StateAction(ShowAccountManagementCommand, StateActionType.SetTopBox,
                            setTopBox.FormatName()));
                        stateActions.Add(new StateAction(ShowRemoteCommand, StateActionType.Remote, ""));
                    }

                    var ci = CultureInfo.CurrentUICulture;
                    // Matches any two-letter language name that contains "en".
                    if (ci is {TwoLetterISOLanguageName: { } } && ci.TwoLetterISOLanguageName.Contains("en"))
                    {
                        stateActions.Add(new StateAction(ShowVoiceCommand, StateActionType.Voice, ""));
                    }

                    return stateActions;
                })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
        }

        /// <summary>
        /// Runs the filters in sequence, each applied only while the result is still true: show
        /// type, favorites, HD+ setting, HD, streaming, subscribed, new. The streaming filter
        /// applies when HasRecorder is set or the household has no set-top boxes. It then needs a
        /// streaming entry for the channel whose CanWatch is true. With useHdPlus, only channels in
        /// the HD+ set pass.
        /// </summary>
        private static bool CanShowProgram(IProgram program, ChannelModel channel,
            ImmutableHashSet<string> favoritedChannels, ImmutableHashSet<string> hdChannels,
            ImmutableHashSet<string> hdPlusChannels, ImmutableHashSet<string> subscribedChannels,
            ImmutableList<StreamingChannelModel> streamingChannels, bool useHdPlus,
            GuideFilterFlags guideFilterFlags, string typeOfShow, bool hasStbs)
        {
            var canShowProgram = string.IsNullOrEmpty(typeOfShow) || typeOfShow.Equals(program.TypeOfShow);

            if (canShowProgram && guideFilterFlags.HasFlag(BrasaNo.Common.GuideFilterFlags.Favorites))
            {
                canShowProgram = favoritedChannels.Contains(channel.Id);
            }

            if (canShowProgram && useHdPlus)
            {
                canShowProgram = hdPlusChannels.Contains(channel.Id);
            }

            if (canShowProgram && guideFilterFlags.HasFlag(BrasaNo.Common.GuideFilterFlags.Hd))
            {
                canShowProgram = hdChannels.Contains(channel.Id);
            }

            if (canShowProgram)
            {
                if (guideFilterFlags.HasFlag(BrasaNo.Common.GuideFilterFlags.HasRecorder) || !hasStbs)
                {
                    canShowProgram = streamingChannels.Any(i => i.ChannelId == channel.Id && i.CanWatch());
                }
            }

            if (canShowProgram && guideFilterFlags.HasFlag(BrasaNo.Common.GuideFilterFlags.Subscribed))
            {
                canShowProgram = subscribedChannels.Contains(channel.Id);
            }

            if (canShowProgram && guideFilterFlags.HasFlag(BrasaNo.Common.GuideFilterFlags.New))
            {
                canShowProgram = program.IsNew;
            }

            return canShowProgram;
        }

        /// <summary>
        /// Returns half-hour steps from the earlier date to the later, in either argument order.
        /// The hour count is truncated before doubling: 18:00 to 20:00 gives 2*2+1 = 5 values,
        /// 18:00 through 20:00, and 18:00 to 20:45 also gives 5. An unset (MinValue) date gives an
        /// empty sequence.
        /// </summary>
        public static IEnumerable<DateTime> GetDatesInRange(DateTime startDate, DateTime endDate)
        {
            var dates = new[] {startDate, endDate}.ToList();

            if (startDate == DateTime.MinValue || endDate == DateTime.MinValue)
            {
                return Enumerable.Empty<DateTime>();
            }

            return Enumerable.Range(0,
                    (int) dates.Max().Subtract(dates.Min()).TotalHours * 2 + 1)
                .Select(i => dates.Min().AddMinutes(i * 30));
        }
    }
}
