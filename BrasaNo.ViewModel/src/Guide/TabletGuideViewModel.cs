/*
 * Builds the tablet program guide from Redux store projections and exposes it as reactive
 * properties and commands. A list of half-hour time slots is derived from the maximum guide date.
 * The selected slot, together with the displayed-hours setting, drives loading of two-hour guide
 * sections through LoadGuideTimeCommand. The loaded sections are joined with the filtered,
 * number-ordered channel list into a program grid, and recordings are then attached to the
 * matching program cells. Most commands either assign Time directly or produce or dispatch store
 * messages. Their results flow back in through the same projections.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Account.Redux;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.Interfaces;
using BrasaNo.ViewModel.Guide.ProgramDetails.Redux;
using BrasaNo.ViewModel.Guide.Redux;
using BrasaNo.ViewModel.Guide.Wrappers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Recordings.Wrappers;
using BrasaNo.ViewModel.Settings.Redux;
using BrasaNo.ViewModel.StreamingTv.Models;
using BrasaNo.ViewModel.Tuner;
using BrasaNo.ViewModel.Tuner.Redux;
using BrasaNo.ViewModel.Voice.Redux;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BrasaNo.ViewModel.Guide
{
    /// <summary>
    /// Guide view model whose state lives in the store. The only local mutable state is the
    /// selected Time, the ShowStbInfo flag and the loading and favorite flags set on wrapper
    /// objects.
    /// </summary>
    public class TabletGuideViewModel : ViewModelBase, IReduxItemsVM<AppState>
    {
        #region Commands

        public ReactiveCommand ShowAccountManagementCommand { get; }

        public ReactiveCommand ShowRemoteCommand { get; }

        public ReactiveCommand ShowVoiceCommand { get; }

        public ReactiveCommand GoToNowCommand { get; }

        public ReactiveCommand StartTrackingCommand { get; }

        public ReactiveCommand<bool> ModifyDayCommand { get; }

        public ReactiveCommand<bool> ToggleFavoritesFilterCommand { get; }

        public ReactiveCommand<bool> ToggleSubscribedFilterCommand { get; }

        public ReactiveCommand<bool> ToggleHdFilterCommand { get; }

        public ReactiveCommand<bool> ToggleStreamingFilterCommand { get; }

        public ReactiveCommand<bool> ModifyDisplayedHoursCommand { get; }

        public ReactiveCommand<bool> ShowStbInfoCommand { get; }

        public ReactiveCommand<GuideViewCellWrapper> ProgramSelectedCommand { get; }

        public ReactiveCommand<TimeWrapper> TimeSelectedCommand { get; }

        public ReactiveCommand<TimeWrapper> LoadGuideTimeCommand { get; }

        public ReactiveCommand<ChannelWrapper> FavoriteCommand { get; }

        public ReactiveCommand<ChannelWrapper> ChannelAppearingCommand { get; }

        public ReactiveCommand<ChannelWrapper> ChannelSelectedCommand { get; }

        public ReactiveCommand<RecordingViewCellWrapper> RecordingSelectedCommand { get; }

        public ReactiveCommand<RecordingViewCellWrapper> RemoveRecordingCommand { get; }

        #endregion

        #region String Properties

        #endregion

        #region Bool Properties

        public ReadOnlyReactiveProperty<bool> FavoritesFilter { get; }

        public ReadOnlyReactiveProperty<bool> SubscribedFilter { get; }

        public ReadOnlyReactiveProperty<bool> HdFilter { get; }

        public ReadOnlyReactiveProperty<bool> StreamingFilter { get; }

        public ReadOnlyReactiveProperty<bool> IsNow { get; }

        public ReadOnlyReactiveProperty<bool> IsLoading { get; }

        public ReactiveProperty<bool> ShowStbInfo { get; }
        
        #endregion

        #region Integer Properties

        public ReactiveProperty<int> DisplayedHours { get; }

        #endregion

        #region Model Properties

        public ReactiveProperty<CurrentlyTunedViewModel> CurrentlyTuned { get; }
        
        public ReactiveProperty<TimeWrapper> Time { get; }

        #endregion

        #region IReadOnlyReactiveProperty
        
        public ReadOnlyReactiveProperty<Dictionary<DateTime, Dictionary<uint, List<IGuideViewCellWrapper>>>> Programs { get; }

        public ReadOnlyReactiveProperty<ImmutableList<ChannelWrapper>> Channels { get; }

        public ReadOnlyReactiveProperty<ImmutableList<TimeWrapper>> Times { get; }

        public ReadOnlyReactiveProperty<ImmutableList<RecordingViewCellWrapper>> Recordings { get; }
        
        public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }

        public ReadOnlyReactiveProperty<bool> HasStbs { get; }

        #endregion

        /// <summary>
        /// Every subscription is added to Disposables, so all of them end when the view model is
        /// disposed. Because commands are created after the pipelines, pipelines that call a
        /// command must tolerate it still being null.
        /// </summary>
        public TabletGuideViewModel(IStore<AppState> store, CurrentlyTunedViewModel currentlyTunedViewModel) : base(store)
        {
            // Keeps the latest unfiltered channel list so that section-load messages can be sent
            // for all channels, whatever filters are active.
            var unfilteredChannelsSlim = Store.Project(i => i.GuideDataState.Channels)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Latest DVR list, read when a recording is deleted to find the box that owns it.
            var dvRs = Store.Project(i => i.SetTopBoxState.DvRs)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Read through Value inside the Channels pipeline rather than combined with it. A
            // favorite change therefore does not rebuild the channel list; the subscription
            // further down updates the flags in place.
            var favoriteChannels = Store.Project(i => i.GuideDataState.FavoriteChannels)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Replay(1).RefCount shares one store subscription and hands its latest set to every
            // subscriber, including the Channels combine.
            IObservable<ImmutableHashSet<string>> subscribedChannels = Store.Project(i => i.GuideDataState.SubscribedChannels)
                .Replay(1)
                .RefCount();

            var filterFlagsSlim = Store.Project(i => i.GuideDataState.ProgramGuideState.FilterFlags)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Two-way value: it follows ApplicationState.GuideHoursDisplayed, and every value it
            // takes is dispatched back to the store below.
            DisplayedHours = Store.Project(i => i.ApplicationState.GuideHoursDisplayed)
                .ToReactiveProperty()
                .AddTo(Disposables);

            // ReactiveProperty replays its current value on subscribe, so this dispatches the
            // initial hour count right away as well as every later change.
            DisplayedHours.Subscribe(displayHours => { Store.Dispatch(new UpdateDisplayedGuideHours.Msg(displayHours)); }).AddTo(Disposables);

            IsLoading = Store.Project(i => i.GuideDataState.IsLoading)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // True only while a set-top box is selected and the store flag is on. A null box
            // forces false even when the panel flag is set.
            ShowStbInfo = Observable.CombineLatest(SetTopBox, Store.Project(i => i.GuideDataState.ShowStbInfo), (stb, showStbInfo) => stb != null && showStbInfo)
                .ToReactiveProperty()
                .AddTo(Disposables);

            // Null-safe: a missing home set-top box list counts as no boxes.
            HasStbs = Store.Project(i => i.SetTopBoxState.HomeSetTopBoxes?.Any() == true)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Rebuilt whenever MaximumGuideDate changes, using DateTime.Now at that moment as the
            // anchor. The list is not regenerated as time passes.
            Times = Store.Project(i => i.GuideDataState.MaximumGuideDate)
                .Select(maxDate =>
                {
                    // Most recent wrapper that reported SectionStart; it becomes the SectionParent
                    // of the non-start wrappers that follow it.
                    TimeWrapper parent = null;
                    var timeWrappers = new List<TimeWrapper>();
                    var now = DateTime.Now;
                    var oneHourAgo = now.AddHours(-1);

                    // Start slot is the current hour rounded down to an even hour. At 15:40 the
                    // hour is odd, so oneHourAgo (14:40) gives 14:00; at 16:10 the start is 16:00.
                    // An odd hour is at least 1, so subtracting an hour never changes the day.
                    var time = new DateTime(now.Year, now.Month, now.Day,
                        now.Hour % 2 == 0 ? now.Hour : oneHourAgo.Hour, 0, 0, now.Kind);

                    // Emits 30-minute slots up to but excluding maxDate, so a maxDate at or before
                    // the start yields an empty list.
                    while (time < maxDate)
                    {
                        var wrapper = new TimeWrapper(time);
                        if (wrapper.SectionStart)
                        {
                            parent = wrapper;
                        }
                        else
                        {
                            // Non-start slots seen before any section start keep a null parent.
                            wrapper.SectionParent = parent;
                        }
                        
                        timeWrappers.Add(wrapper);
                        time = time.AddMinutes(30);
                    }
                     
                    return timeWrappers.ToImmutableList();
                })
                .ObserveOnUIDispatcher()
                .ToReadOnlyReactiveProperty(ImmutableList<TimeWrapper>.Empty)
                .AddTo(Disposables);

            // Initial selection is the slot equal to now rounded down to 30 minutes (14:47 gives
            // 14:30). If Times has no such slot, for example while it is still empty, Time is
            // null.
            Time = Times
                .Select(i => i.FirstOrDefault(t => DateTimeExtensions.CompareByMinute(t.DateTime, DateFormatter.RoundToPreviousTimeIncrement(DateTime.Now, 30))))
                .ObserveOnUIDispatcher()
                .ToReactiveProperty()
                .AddTo(Disposables);

            // Any change of the selected slot or the hour count asks for the slot's section to be
            // loaded. The 250 ms throttle collapses bursts, such as a fast scroll through slots,
            // into one request for the last value.
            Time.CombineLatest(DisplayedHours, (timeModified, guideHours) => (timeModified, guideHours))
                .Throttle(TimeSpan.FromMilliseconds(250))
                .Subscribe(value =>
                {
                    // The null-conditional guards against the command not yet existing, because it
                    // is created further down this constructor.
                    LoadGuideTimeCommand?.Execute(value.timeModified);
                })
                .AddTo(Disposables);
                
            // Recomputed on start and on 5-second ticks that fall within seconds 0 to 5 of a
            // half-hour minute. That window is 6 seconds wide, so at least one tick lands in it
            // and the flag updates when the current slot rolls over, even if Time does not change.
            IsNow = Time.Where(i => i != null)
                .CombineLatest(Observable.Interval(5.ToSeconds()).Where(a =>
                    {
                        // At 14:30:03 this passes; at 14:31:00 or 14:30:07 it does not.
                        return DateTime.Now.Minute % 30 == 0 && DateTime.Now.Second <= 5;
                    }).StartWith(0),
                    (timeWrapper, _) => CompareHelpers.DatesByMinute(DateFormatter.RoundToPreviousTimeIncrement(DateTime.Now, 30), timeWrapper.DateTime, Compare.EqualTo))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Each filter property is one bit of the same FilterFlags value from the store.
            FavoritesFilter = filterFlagsSlim.Select(i => i.HasFlag(GuideFilterFlags.Favorites))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            SubscribedFilter = filterFlagsSlim.Select(i => i.HasFlag(GuideFilterFlags.Subscribed))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            HdFilter = filterFlagsSlim.Select(i => i.HasFlag(GuideFilterFlags.HighDefinition))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            StreamingFilter = filterFlagsSlim.Select(i => i.HasFlag(GuideFilterFlags.Streaming))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Holds the injected view model as given; nothing in this class replaces it.
            CurrentlyTuned = new ReactiveProperty<CurrentlyTunedViewModel>(currentlyTunedViewModel)
                .AddTo(Disposables);

            // Latest station logo list, shared by channel building, logo refresh and
            // ChannelAppearingCommand.
            IReadOnlyReactiveProperty<ImmutableList<StationLogo>> stationLogos = Store.Project(i => i.ImagesState.StationLogos)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Rebuilt whenever channels, HD, HD+, streaming or subscribed sets, the HD+ setting,
            // the filter flags or set-top box presence change. Favorites and logos are only
            // sampled, not combined.
            Channels = unfilteredChannelsSlim.CombineLatest(
                    Store.Project(i => i.GuideDataState.HdChannels),
                    Store.Project(i => i.GuideDataState.HdPlusChannels),
                    Store.Project(i => i.GuideDataState.StreamingChannels),
                    subscribedChannels,
                    Store.Project(i => i.ApplicationState.UseHdPlus),
                    filterFlagsSlim,
                    Store.Project(i =>
                        {
                            // Same presence test as HasStbs. An empty or missing box list switches
                            // CanShowChannel into streaming-only mode.
                            return i.SetTopBoxState?.HomeSetTopBoxes?.Any() == true;
                        }),
                    (channels, hdChannels, hdPlusChannels, streamingChannels, subscribedChannels, useHdPlus, filterFlags, hasStbs) =>
                    {
                        var channelWrappers = new List<ChannelWrapper>();

                        foreach (var channel in channels.Where(ch =>
                            CanShowChannel(ch, favoriteChannels.Value, subscribedChannels, hdChannels, hdPlusChannels, streamingChannels, useHdPlus, filterFlags, hasStbs)))
                        {
                            // Logo is matched on GuideProviderStationId widened to long. A channel
                            // with no logo entry gets null here and may be filled later by
                            // ChannelAppearingCommand.
                            channelWrappers.Add(new ChannelWrapper(channel, subscribedChannels.Contains(channel.Id))
                            {
                                IsFavorited = favoriteChannels.Value.Contains(channel.Id),
                                StationLogo = stationLogos.Value.FirstOrDefault(s => s.GuideProviderStationId == (long)channel.GuideProviderStationId)
                            });
                        }

                        // The guide rows are ordered by channel number regardless of the store's
                        // order.
                        return channelWrappers.OrderBy(i => i.Channel.Number).ToImmutableList();
                    })
                .ObserveOnUIDispatcher()
                .ToReadOnlyReactiveProperty(ImmutableList<ChannelWrapper>.Empty)
                .AddTo(Disposables);

            // Updates IsFavorited on the existing wrappers instead of rebuilding Channels. ToList
            // takes a snapshot of the current list before iterating it.
            favoriteChannels
                .Subscribe(channelStationIds =>
            {
                foreach (var channelWrapper in Channels.Value.ToList())
                {
                    channelWrapper.IsFavorited = channelStationIds.Contains(channelWrapper.Channel.Id);
                } 
            }).AddTo(Disposables);

            // When logos change (throttled to 200 ms) or the channel list changes, wrappers whose
            // logo entry exists but has no bytes yet are given the newest matching entry. Wrappers
            // with a null logo are skipped by the pattern match.
            stationLogos.Throttle(200.ToMilliseconds())
                .CombineLatest(Channels, (newStationLogos, channels) => (newStationLogos, channels))
                .Subscribe(async tuple =>
                {
                    var (newStationLogos, channels) = tuple;

                    foreach (var channelWrapper in channels.Where(i => i.StationLogo is { LogoBytes: null }))
                    {
                        channelWrapper.StationLogo = newStationLogos.FirstOrDefault(i => i.GuideProviderStationId == (long)channelWrapper.Channel.GuideProviderStationId);
                        // Spaces the replacements 250 ms apart, so a list of 40 channels needing
                        // logos takes about 10 seconds to finish.
                        await Task.Delay(250.ToMilliseconds());
                    }
                })
                .AddTo(Disposables);

            // Shared with the recording-to-program matching further down through
            // Replay(1).RefCount.
            IObservable<ImmutableDictionary<string, ImmutableList<RecordingModel>>> recordingsDictionaryObservable = Store.Project(i => i.RecordingsState.Recordings)
                .Replay(1)
                .RefCount();

            // Waits for a non-empty channel list, so Recordings stays empty until channels arrive.
            IObservable<ImmutableList<ChannelModel>> channelModels = Store.Project(i => i.GuideDataState.Channels)
                .Where(i => i.Any());

            // Flattens every DVR's recordings and keeps those whose end is at or after the current
            // minute. Each recording is paired with its channel by number, and recordings whose
            // channel number has no match are dropped. The cutoff uses DateTime.Now at emission
            // time, so a finished recording leaves the list only on the next emission.
            Recordings = channelModels.CombineLatest(recordingsDictionaryObservable, (channels, recordingDictionary) =>
                {
                     var recordingWrappers = new List<RecordingViewCellWrapper>();
                     
                     foreach (var recording in recordingDictionary.SelectMany(i => i.Value)
                                  .Where(i => CompareHelpers.DatesByMinute(i.Options.EndDateTime, DateTime.Now, Compare.GreaterThanOrEqualTo)))
                     {
                         var channel = channels.FirstOrDefault(i => i.Number == recording.ChannelNumber);
                         if (channel != null)
                         {
                             recordingWrappers.Add(new RecordingViewCellWrapper(recording, channel));
                         }
                     }

                     // Upcoming and in-progress recordings are listed by start time.
                     return recordingWrappers.OrderBy(i => i.Recording.Options.StartDateTime).ToImmutableList();
                 })
                 .ToReadOnlyReactiveProperty(ImmutableList<RecordingViewCellWrapper>.Empty)
                 .AddTo(Disposables);
                
            IObservable<ImmutableList<StreamingChannelModel>> streamingChannels = Store.Project(i => i.GuideDataState.StreamingChannels);
            IObservable<ImmutableList<RestartChannelModel>> restartChannels = Store.Project(i => i.GuideDataState.RestartChannels);
            IObservable<ImmutableDictionary<DateTime, ImmutableDictionary<uint, ListingSectionEntries>>> sections = Store.Project(i => i.GuideDataState.ProgramGuideState.Sections);
            
            // The program grid combines the selected slot, the visible channels, the hour count,
            // streaming and restart channels, and the loaded sections.
            Programs = Time.CombineLatest(Channels,
                    DisplayedHours, streamingChannels, restartChannels,
                    sections, 
                    (selectedTime, channelWrappers, displayedHours, streamingChannels, restartChannels, sections) 
                        => (selectedTime, channelWrappers, displayedHours, streamingChannels, restartChannels, sections))
                    .Where(i => i.sections.Any(d => DateTimeExtensions.CompareByMinute(d.Key, i.selectedTime.SectionParent?.DateTime ?? i.selectedTime.DateTime)))
                    .Select(i =>
                {
                    // Grid is keyed by section start time, then channel number. Every visible
                    // channel gets a list in every section, even when the section holds no entries
                    // for it.
                    var programs = new Dictionary<DateTime, Dictionary<uint, List<IGuideViewCellWrapper>>>();

                    foreach (var section in i.sections)
                    {
                        if (!programs.TryGetValue(section.Key, out Dictionary<uint, List<IGuideViewCellWrapper>> sectionChannelPrograms))
                        {
                            sectionChannelPrograms = new Dictionary<uint, List<IGuideViewCellWrapper>>();
                            programs[section.Key] = sectionChannelPrograms;
                        }

                        foreach (var channelWrapper in i.channelWrappers)
                        {
                            if (!sectionChannelPrograms.TryGetValue(channelWrapper.Channel.Number, out List<IGuideViewCellWrapper> channelPrograms))
                            {
                                channelPrograms = new List<IGuideViewCellWrapper>();
                                sectionChannelPrograms[channelWrapper.Channel.Number] = channelPrograms;
                            }

                            // Entries are copied in the section's order. A channel missing from
                            // the section keeps an empty list.
                            if (section.Value.TryGetValue(channelWrapper.Channel.Number, out ListingSectionEntries sectionEntries))
                            {
                                foreach (var entry in sectionEntries)
                                {
                                    if (entry.Program != null)
                                    {
                                        // Streaming and restart data are matched by channel Id and
                                        // may be null; the cell wrapper receives them as is.
                                        var streamingChannel = i.streamingChannels?.FirstOrDefault(i => channelWrapper.Channel.Id == i.ChannelId);
                                        var restartChannel = i.restartChannels?.FirstOrDefault(i => channelWrapper.Channel.Id == i.ChannelID);

                                        channelPrograms.Add(new GuideViewCellWrapper(entry.Program, channelWrapper.Channel, streamingChannel, restartChannel)
                                        {
                                            IsFavorited = channelWrapper.IsFavorited, IsSubscribed = channelWrapper.IsSubscribed
                                        });
                                    }
                                    else
                                    {
                                        // Entries without a program become placeholder cells that
                                        // keep their air and end times, so gaps in the schedule
                                        // still take up their time span.
                                        channelPrograms.Add(new EmptyGuideViewCellWrapper(channelWrapper.Channel.Number, entry.AirDateTime, entry.EndDateTime));
                                    }
                                }
                            }
                        }
                    }

                    return programs;
                })
                .ObserveOnUIDispatcher()
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
            
            // Runs after each recordings or grid change and sets Recording on every program cell
            // in the grid, so cells rebuilt by Programs regain their recording link.
            recordingsDictionaryObservable.CombineLatest(Programs, (recordingsDictionary, programDictionary) => 
                    (recordingsDictionary, programDictionary))
                .Where(i => i.programDictionary != null && i.recordingsDictionary != null)
                .Subscribe(i =>
                {
                    var (recordingsDictionary, programDictionary) = i;
                    // Recordings from all DVRs are searched together, so a program matches a
                    // recording from any box.
                    var allRecordings = recordingsDictionary.SelectMany(i => i.Value).ToList();

                    foreach (var viewCellWrapper in programDictionary.SelectMany(i => i.Value).SelectMany(i => i.Value).OfType<GuideViewCellWrapper>())
                    {
                        viewCellWrapper.Recording = allRecordings.FindRecordingForProgram(viewCellWrapper.Program);
                    }
                })
                .AddTo(Disposables);

            // Messages built here carry no arguments; the command helper is given only the message
            // factory.
            ShowAccountManagementCommand = this.CreateCommand(() => new ShowAccountManagement.Msg());
            ShowRemoteCommand = this.CreateCommand(() => new ShowRemote.Msg());
            ShowVoiceCommand = this.CreateCommand(() => new ShowVoice.Msg());
            // Jumps back to the slot for the current half hour, using the same lookup as the
            // initial Time. If Times has no such slot, Time becomes null.
            GoToNowCommand = this.CreateCommand(() =>
            {
                Time.Value = Times.Value.FirstOrDefault(i => DateTimeExtensions.CompareByMinute(i.DateTime, DateFormatter.RoundToPreviousTimeIncrement(DateTime.Now, 30)));
            });

            // Uses the currently selected set-top box and its state at the time the command runs.
            ChannelSelectedCommand = this.CreateCommand<AppState, ChannelWrapper>(channelWrapper =>
                new TuneToChannel.Msg(SetTopBox.Value, channelWrapper.Channel, SetTopBoxState.Value));

            // Recording details are opened with no program and with the final flag set to true,
            // unlike ProgramSelectedCommand, which passes false.
            RecordingSelectedCommand = this.CreateCommand<AppState, RecordingViewCellWrapper>(recordingWrapper =>
                new ShowProgramDetails.Msg(recordingWrapper.Channel, null, recordingWrapper.Recording, ServiceReferenceNumber.Value, true));

            // Finds the DVR that owns the recording by DvRId in the latest DVR list. If none
            // matches, an error message is produced instead of a delete.
            RemoveRecordingCommand = this.CreateCommand<AppState, RecordingViewCellWrapper>(wrapper =>
            {
                var setTopBox = dvRs.Value.FirstOrDefault(i => i.Id == wrapper.Recording.DvRId);
                return setTopBox != null
                    ? (IMsg)new DeleteRecording.Msg(setTopBox, wrapper.Recording, ServiceReferenceNumber.Value, dvRs.Value)
                    : new ShowError.Msg("Unable to find associated DvR. " + MessageResources.RefreshAllData);
            });


            // The favorites command hands ModifyFlag the negation of its argument, so callers pass
            // the filter's current state. The other three filter commands pass their argument
            // unchanged.
            ToggleFavoritesFilterCommand = this.CreateCommand<AppState, bool>(favoriteCurrentlySelected => new UpdateProgramGuideFilters.Msg(filterFlagsSlim.Value.ModifyFlag(!favoriteCurrentlySelected, GuideFilterFlags.Favorites), string.Empty));
            
            ToggleSubscribedFilterCommand = this.CreateCommand<AppState, bool>(subscribedSelected => new UpdateProgramGuideFilters.Msg(filterFlagsSlim.Value.ModifyFlag(subscribedSelected, GuideFilterFlags.Subscribed), string.Empty));

            ToggleHdFilterCommand = this.CreateCommand<AppState, bool>(hdSelected => new UpdateProgramGuideFilters.Msg(filterFlagsSlim.Value.ModifyFlag(hdSelected, GuideFilterFlags.HighDefinition), string.Empty));

            ToggleStreamingFilterCommand = this.CreateCommand<AppState, bool>(streamingSelected => new UpdateProgramGuideFilters.Msg(filterFlagsSlim.Value.ModifyFlag(streamingSelected, GuideFilterFlags.Streaming), string.Empty));

            // Sets the local flag at once and also tells the store, both with the negation of the
            // value passed in. The argument is therefore the current visibility.
            ShowStbInfoCommand = this.CreateCommand<bool>(showStbInfo =>
            {
                ShowStbInfo.Value = !showStbInfo; 
                Store.Dispatch(new ShowStbInfoPanel.Msg(ServiceReferenceNumber.Value, !showStbInfo));
            });

            // Keeps the hour count within 1 to 4. At 4 an increase is ignored, and at 1 a decrease
            // is ignored. The new value reaches DisplayedHours through the store projection.
            ModifyDisplayedHoursCommand = this.CreateCommand<bool>(increase =>
            {
                if ((increase && DisplayedHours.Value < 4) || (!increase && DisplayedHours.Value > 1))
                {
                    Store.Dispatch(new UpdateDisplayedGuideHours.Msg(increase ? DisplayedHours.Value + 1 : DisplayedHours.Value - 1));
                }
            });

            // Setting Time starts the throttled load request and the Programs rebuild.
            TimeSelectedCommand = this.CreateCommand<TimeWrapper>(timeWrapper => Time.Value = timeWrapper);
            // Requests the two-hour section that contains the slot, at most once at a time per
            // section start. For a start slot that is already loading, the else branch finds no
            // parent and nothing happens.
            LoadGuideTimeCommand = this.CreateCommand<TimeWrapper>(timeWrapper =>
            {
                if (timeWrapper != null)
                {
                    if (timeWrapper is { SectionStart: true, SectionLoading: false, IsLoaded: false })
                    {
                        // Marked before dispatching so that repeated throttled calls for the same
                        // section do not send a second request while the first is pending.
                        timeWrapper.SectionLoading = true;
                        Store.Dispatch(new LoadGuideDataSection.Msg(ServiceAreaGuid.Value, unfilteredChannelsSlim.Value, timeWrapper, TimeSpan.FromHours(2)));
                    }
                    else if (timeWrapper.SectionParent != null && !timeWrapper.SectionParent.SectionLoading)
                    {
                        timeWrapper.SectionParent.SectionLoading = true;
                        Store.Dispatch(new LoadGuideDataSection.Msg(ServiceAreaGuid.Value, unfilteredChannelsSlim.Value, timeWrapper.SectionParent, TimeSpan.FromHours(2)));
                    }
                }
            });

            // Called as a row scrolls into view. It fills a missing logo from the latest logo list
            // and requests a fresh image when the logo reports Expired.
            ChannelAppearingCommand = this.CreateCommand<ChannelWrapper>(channelWrapper =>
            {
                if (channelWrapper != null)
                {
                    if (channelWrapper.StationLogo == null)
                    {
                        channelWrapper.StationLogo = stationLogos.Value.FirstOrDefault(i => i.GuideProviderStationId == (long)channelWrapper.Channel.GuideProviderStationId);
                    }
                    
                    if (channelWrapper.StationLogo != null 
                        && channelWrapper.StationLogo.Expired())
                    {
                        Store.Dispatch(new LoadStationLogoImage.Msg(channelWrapper.StationLogo, ServiceAreaGuid.Value));
                    }
                }
            });

            ProgramSelectedCommand = this.CreateCommand<AppState, GuideViewCellWrapper>(viewCellWrapper => new ShowProgramDetails.Msg(viewCellWrapper.Channel, viewCellWrapper.Program, viewCellWrapper.Recording, ServiceReferenceNumber.Value, false));

            // Moves the selection one day forward or back, but only to a slot that exists in Times
            // with the same minute. Times begins at today's even-hour start, so going back a day
            // only finds a slot when one exists that early in the list.
            ModifyDayCommand = this.CreateCommand<bool>(increase =>
            {
                TimeWrapper timeWrapper = Time.Value;
                if (timeWrapper == null)
                {
                    return;
                }

                var newDateTime = timeWrapper.DateTime.AddDays(increase ? 1 : -1);
                // 20:30 today becomes 20:30 tomorrow when that slot is before the maximum guide
                // date; otherwise the selection stays put.
                TimeWrapper time = Times.Value.FirstOrDefault(i => DateTimeExtensions.CompareByMinute(i.DateTime, newDateTime));

                if (time != null)
                {
                    Time.Value = time;
                }
            });

            FavoriteCommand = this.CreateCommand<AppState, ChannelWrapper>(channelWrapper => new ToggleFavoriteChannel.Msg(ServiceReferenceNumber.Value, channelWrapper.Channel));

            // Account and remote actions appear only while a set-top box is selected. Voice
            // appears only when the UI culture's two-letter language name contains "en".
            StateActions = SetTopBox.Select(setTopBox =>
                {
                    var list = new List<StateAction>();

                    if (setTopBox != null)
                    {
                        list.Add(new StateAction(ShowAccountManagementCommand, StateActionType.SetTopBox, setTopBox.FormatName()));
                        list.Add(new StateAction(ShowRemoteCommand, StateActionType.Remote, string.Empty));
                    }

                    if (System.Globalization.CultureInfo.CurrentUICulture?.TwoLetterISOLanguageName.Contains("en") == true)
                    {
                        list.Add(new StateAction(ShowVoiceCommand, StateActionType.Voice, string.Empty));
                    }

                    return list;
                })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
            
            // Asks the store to load the set-top box info panel state for the current service
            // reference.
            StartTrackingCommand = this.CreateCommand(() =>
            {
                Store.Dispatch(new LoadShowStbInfoPanel.Msg(ServiceReferenceNumber.Value));
            });
        }

        /// <summary>
        /// Applies the filters in sequence, and each later test runs only while the channel is
        /// still shown. The HD+ setting limits the list to HD+ channels whatever the filter flags
        /// say.
        /// </summary>
        bool CanShowChannel(ChannelModel channel,
            ImmutableHashSet<string> favoriteChannels,
            ImmutableHashSet<string> subscribedChannels,
            ImmutableHashSet<string> hdChannels,
            ImmutableHashSet<string> hdPlusChannels,
            ImmutableList<StreamingChannelModel> streamingChannels,
            bool useHdPlus,
            GuideFilterFlags filterFlags,
            bool hasStbs)
        {
            var show = true;

            if (filterFlags.HasFlag(GuideFilterFlags.Favorites))
            {
                show = favoriteChannels.Contains(channel.Id);
            }

            if (show && useHdPlus)
            {
                show = hdPlusChannels.Contains(channel.Id);
            }

            if (show && filterFlags.HasFlag(GuideFilterFlags.HighDefinition))
            {
                show = hdChannels.Contains(channel.Id);
            }

            // With the Streaming filter on, or with no home set-top boxes, only channels that have
            // a streaming entry and can be watched are kept. With no boxes and no flags, the guide
            // therefore lists only watchable streaming channels.
            if (show)
            {
                if (filterFlags.HasFlag(GuideFilterFlags.Streaming) || !hasStbs)
                {
                    show = streamingChannels.Any(i => i.ChannelId == channel?.Id && i.CanWatch());
                }
            }

            if (show && filterFlags.HasFlag(GuideFilterFlags.Subscribed))
            {
                show = subscribedChannels.Contains(channel.Id);
            }

            return show;
        }
    }
}
