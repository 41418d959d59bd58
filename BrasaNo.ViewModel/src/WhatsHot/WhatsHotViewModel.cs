/*
 * Projects parts of the Redux app store into reactive properties and commands for a screen with
 * three lists: recordings, channels and series. The constructor builds every property from
 * Store.Project and adds each subscription to Disposables, so they are all released together. When
 * the store's recordings or series rules change, the existing list items are updated in place with
 * the matching recording or rule. The selection commands turn a chosen list item into a store
 * message. The refresh command packs the latest guide, package, recording and rule values into a
 * single load message.
 */
using RaltaTix.Redux;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Guide.ProgramDetails.Redux;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.WhatsHot.Redux;
using BrasaNo.ViewModel.WhatsHot.Wrappers;
using RaltaTix.Functional;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using IS.Redux.Navigation;
using BrasaNo.ViewModel.Account.Redux;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Voice.Redux;
using System.Collections.Immutable;
using System.Globalization;

namespace BrasaNo.ViewModel.WhatsHot
{
    public class WhatsHotViewModel : ViewModelBase
    {
        /// <summary>
        /// The top-bar actions are rebuilt from SetTopBox. They are added in a fixed order: account
        /// management, then remote, then voice.
        /// </summary>
        public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }
        public ReactiveCommand RefreshWhatsHotDataCommand { get; }
        public ReactiveCommand ShowAccountManagementCommand { get; }
        public ReactiveCommand ShowRemoteCommand { get; }
        public ReactiveCommand ShowVoiceCommand { get; }
        public ReactiveCommand<WhatsHotRecordingViewCellWrapper> RecordingSelectedCommand { get; }
        public ReactiveCommand<WhatsHotChannelViewCellWrapper> ChannelSelectedCommand { get; }
        public ReactiveCommand<WhatsHotSeriesViewCellWrapper> SeriesRuleSelectedCommand { get; }
        
        public IReadOnlyReactiveProperty<bool> RefreshingRecordingsData { get; }
        public IReadOnlyReactiveProperty<bool> RefreshingChannelsData { get; }
        public IReadOnlyReactiveProperty<bool> RefreshingSeriesData { get; }
        
        public IReadOnlyReactiveProperty<List<WhatsHotRecordingViewCellWrapper>> RecordingsCollection { get; }
        public IReadOnlyReactiveProperty<List<WhatsHotChannelViewCellWrapper>> ChannelsCollection { get; }
        public IReadOnlyReactiveProperty<List<WhatsHotSeriesViewCellWrapper>> SeriesCollection { get; }

        public WhatsHotViewModel(IStore<AppState> store)
            : base(store)
        {
            // These locals are not exposed. They keep the latest channel, package, recording and
            // rule values so that RefreshWhatsHotDataCommand can read them through .Value when it
            // runs.
            var channelsSlim = Store.Project(i => i.GuideDataState.Channels)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);
            
            var subscribedChannelPackagesSlim = Store.Project(i => i.GuideDataState.SubscribedPackages)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);
            
            // Each entry in the recordings state holds a sequence in its Value, and SelectMany
            // flattens these into one immutable list. For example, entries holding 3 and 2
            // recordings give a list of 5.
            var recordingsSlim = Store.Project(i =>  i.RecordingsState.Recordings)
                .Select(i => i.SelectMany(dvR => dvR.Value).ToImmutableList())
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);
            
            var seriesRulesSlim = Store.Project(i => i.RecordingsState.SeriesRules)
                .Select(i => i.SelectMany(dvR => dvR.Value).ToImmutableList())
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);
            
            RefreshingRecordingsData = Store.Project(i => i.WhatsHotAppState.RefreshingRecordings)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);
            
            RefreshingChannelsData = Store.Project(i => i.WhatsHotAppState.RefreshingChannels)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);
            
            RefreshingSeriesData = Store.Project(i => i.WhatsHotAppState.RefreshingSeries)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);
            
            // ToList runs on each state emission, so every change produces a new List instance for
            // binding.
            RecordingsCollection = Store.Project(i => i.WhatsHotAppState.Recordings)
                .Select(i => i.ToList())
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // Channels whose Program.IsNullOrEmpty() is true are dropped. For example, 10 channels
            // with 3 lacking a program give a list of 7.
            ChannelsCollection = Store.Project(i => i.WhatsHotAppState.Channels)
                .Select(i => i.ToList()
                    .FindAll(ch => !ch.Program.IsNullOrEmpty()))
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            SeriesCollection = Store.Project(i => i.WhatsHotAppState.Series)
                .Select(i => i.ToList())
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            // This handler does not build new lists. It writes each matching recording, or
            // whatever the lookup returns, straight onto the wrappers already shown. The ?? gives
            // an empty list when a collection's Value is null, so the loop simply does nothing.
            recordingsSlim.Subscribe(recordings =>
                {
                    foreach (var r in RecordingsCollection?.Value ?? new List<WhatsHotRecordingViewCellWrapper>())
                    {
                        r.Recording = recordings.FindRecordingForProgram(r.Program);
                    }

                    foreach (var c in ChannelsCollection?.Value ?? new List<WhatsHotChannelViewCellWrapper>())
                    {
                        c.Recording = recordings.FindRecordingForProgram(c.Program);
                    }
                })
                .AddTo(Disposables);
            
            // Series items are matched to rules by ProgramNumber, not by the program object.
            seriesRulesSlim.Subscribe(seriesRules =>
                {
                    foreach (var s in SeriesCollection?.Value ?? new List<WhatsHotSeriesViewCellWrapper>())
                    {
                        s.SeriesRule = seriesRules.FindSeriesRuleByProgramNumber(s.ProgramNumber);
                    }
                })
                .AddTo(Disposables);

            // This command dispatches itself instead of returning a message, because it has to
            // choose between two messages. It sends an upsert only when both a channel and a
            // program are present, and otherwise sends an error with the content-unavailable text.
            RecordingSelectedCommand = this.CreateCommand<WhatsHotRecordingViewCellWrapper>(wrapper =>
            {
                if (wrapper.Channel != null && !wrapper.Program.IsNullOrEmpty())
                {
                    Store.Dispatch(new LoadUpsertRecording.Msg(wrapper.Channel, wrapper.Program, wrapper.Recording, null,
                        RecordingViewType.Unknown));
                }
                else
                {
                    Store.Dispatch(new ShowError.Msg(MessageResources.ContentUnavailable));
                }
            });
            
            // The last argument is true only when a recording has already been linked to this item
            // by the recordings subscription. ServiceReferenceNumber is read at execution time.
            ChannelSelectedCommand = this.CreateCommand<AppState, WhatsHotChannelViewCellWrapper>(wrapper => 
                new ShowProgramDetails.Msg(wrapper.Channel, wrapper.Program, wrapper.Recording, ServiceReferenceNumber.Value, wrapper.Recording != null));
            
            // No recording is passed here. The existing series rule and the Series view type are
            // passed instead.
            SeriesRuleSelectedCommand = this.CreateCommand<AppState, WhatsHotSeriesViewCellWrapper>(wrapper =>
                new BrasaNo.ViewModel.Recordings.Redux.LoadUpsertRecording.Msg(wrapper.Channel, wrapper.Program, null,
                    wrapper.SeriesRule, BrasaNo.ViewModel.Recordings.RecordingViewType.Series));
            
            // The Value reads happen each time the command runs, so the message always carries the
            // latest snapshot of every input.
            RefreshWhatsHotDataCommand = this.CreateCommand(() => 
                new LoadWhatsHotData.Msg(ServiceAreaId.Value, ServiceAreaGuid.Value, channelsSlim.Value, subscribedChannelPackagesSlim.Value, recordingsSlim.Value, seriesRulesSlim.Value));
  
            ShowAccountManagementCommand = this.CreateCommand(() => new BrasaNo.ViewModel.Account.Redux.ShowAccountManagement.Msg());
            ShowRemoteCommand = this.CreateCommand(() => new BrasaNo.ViewModel.Application.Redux.ShowRemote.Msg());
            ShowVoiceCommand = this.CreateCommand(() => new BrasaNo.ViewModel.Voice.Redux.ShowVoice.Msg());

            // The list is rebuilt only when SetTopBox emits, so a culture change on its own does
            // not refresh it. Without a set-top box, the account and remote actions are left out.
            StateActions = SetTopBox.Select(setTopBox =>
                {
                    var actions = new List<StateAction>();

                    if (setTopBox != null)
                    {
                        actions.Add(new StateAction(ShowAccountManagementCommand, StateActionType.SetTopBox, setTopBox.FormatName()));
                        actions.Add(new StateAction(ShowRemoteCommand, StateActionType.Remote,""));
                    }
                    
                    // The voice action is added only when the two-letter language name of the
                    // current UI culture contains "en". For example, en-US gives "en" and
                    // qualifies.
                    var currentLocale = CultureInfo.CurrentUICulture;
                    if (currentLocale != null && currentLocale.TwoLetterISOLanguageName.Contains("en"))
                    {
                        actions.Add(new StateAction(ShowVoiceCommand, StateActionType.Voice,""));
                    }
                    
                    return actions;
                })
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);
        }
    }
}
