/*
 * Lets the user speak a command and turns the recognized phrase into a store message, a channel
 * tune or a list of choices. Three command lists (app, remote and extended remote) are rebuilt
 * from store projections and the set-top box streams whenever one of their inputs changes, and
 * only commands reporting IsValid are kept. ListeningCommand starts StartListeningAsync, which
 * gets permission, awaits one utterance, asks FindMatchingCommands for matches and routes them by
 * match strength. SelectedVoiceCommand and SelectedChannelOption work as one-shot inputs: their
 * subscribers act on a non-null value and then set it back to null.
 */
using IS.ResultBundle;
using RaltaTix.ManageBrasaNo;

using RaltaTix.Redux;
using MediatR;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using IS.Redux.Navigation;

using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Interfaces;

using BrasaNo.ViewModel.AppStates;
using ShowRemoteMsg = BrasaNo.ViewModel.Application.Redux.ShowRemote.Msg;
using ShowGuideMsg = BrasaNo.ViewModel.Application.Redux.ShowGuide.Msg;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces;
using TuneToChannelMsg = BrasaNo.ViewModel.Tuner.Redux.TuneToChannel.Msg;
using BrasaNo.ViewModel.Voice.Commands;
using BrasaNo.ViewModel.Voice.Interfaces;
using BrasaNo.ViewModel.Voice.Models;
using BrasaNo.ViewModel.Voice.Wrappers;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Humanizer;

namespace BrasaNo.ViewModel.Voice
{
    public class VoiceCommandViewModel : ViewModelBase
    {
		#region Header

		private readonly ISpeechRecognition _SpeechRecognition;
		private readonly ILogger<VoiceCommandViewModel> _Logger;
        /// <summary>
        /// Set by CancelListening while a listen is in progress, and checked by StartListeningAsync
        /// after ListenUntilPause returns so that a cancelled utterance is thrown away. It is reset
        /// to false at the start of each authorized listen.
        /// </summary>
        private bool _IsCanceled;

        public ReactiveCommand CancelListeningCommand { get; }
        public ReactiveCommand ListeningCommand { get; }
        public ReactiveCommand ShowGuideCommand { get; }
        public ReactiveCommand ShowRemoteCommand { get; }
        public ReactiveProperty<string> Status { get; }
        public ReactiveProperty<double> Volume { get; }

        public IReactiveProperty<bool> IsListening { get; }

        public IReactiveProperty<VoiceMatchResponseWrapper> SelectedVoiceCommand { get; }

        public ReactiveProperty<ImmutableList<VoiceMatchResponseWrapper>> CommandOptions { get; }

        public IReadOnlyReactiveProperty<ImmutableList<IVoiceCommand>> AppCommands { get; }
        public IReadOnlyReactiveProperty<ImmutableList<IVoiceCommand>> RemoteCommands { get; }
        public IReadOnlyReactiveProperty<ImmutableList<IVoiceCommand>> ExtendedRemoteCommands { get; }

        public ReactiveProperty<ChannelModel> SelectedChannelOption { get; }

        public ReactiveProperty<ImmutableList<ChannelModel>> ChannelOptions { get; }

        private IReadOnlyReactiveProperty<ImmutableList<ChannelModel>> Channels { get; }

        private IReadOnlyReactiveProperty<ImmutableList<PackageChannelModel>> SubscribedChannelPackages { get; }

        public IReadOnlyReactiveProperty<bool> StbAvailable { get; }

        public VoiceCommandViewModel(
            IFeatureValidator featureValidator,
            INumberResolver numberResolver,
            ISpeechRecognition speechRecognition,
            ILogger<VoiceCommandViewModel> logger,
            IStore<AppState> store)
            : base(store)
        {
            _SpeechRecognition = speechRecognition;
            _Logger = logger;

            // Replay(1).RefCount() shares one store subscription and hands the latest IPTV version
            // to a subscriber that joins after it was emitted.
            var currentIptvVersion = Store.Project(i => i.AccountState.IptvVersion)
                .Replay(1).RefCount();

            IsListening = new ReactiveProperty<bool>().AddTo(Disposables);
            Status = new ReactiveProperty<string>().AddTo(Disposables);
            Volume = new ReactiveProperty<double>().AddTo(Disposables);

            Channels = Store.Project(i => i.GuideDataState.Channels)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            SubscribedChannelPackages = Store.Project(i => i.GuideDataState.SubscribedPackages)
                .ToReadOnlyReactivePropertySlim()
                .AddTo(Disposables);

            SelectedVoiceCommand = new ReactiveProperty<VoiceMatchResponseWrapper>().AddTo(Disposables);
            // The null filter keeps the reset below from running the subscriber again. Clearing
            // the value also lets the same option be picked twice in a row, because a
            // ReactiveProperty by default only notifies when its value changes.
            SelectedVoiceCommand.Where(i => i?.Command != null)
                .Subscribe(wrapper =>
                {
                    ExecuteCommand(wrapper);

                    SelectedVoiceCommand.Value = null;
                })
                .AddTo(Disposables);

            CommandOptions = new ReactiveProperty<ImmutableList<VoiceMatchResponseWrapper>>(
                    ImmutableList<VoiceMatchResponseWrapper>.Empty)
                .AddTo(Disposables);

            SelectedChannelOption = new ReactiveProperty<ChannelModel>().AddTo(Disposables);

            // A chosen channel is tuned on the current set-top box and in its current state. The
            // value is then cleared so the next choice, even the same channel, is seen as a
            // change.
            SelectedChannelOption.Where(i => i != null)
                .Subscribe(selectedChannel =>
                {
                    Store.Dispatch(new TuneToChannelMsg(SetTopBox.Value,
                                           selectedChannel,
                                           SetTopBoxState.Value,
                                           "",
                                           null));

                    SelectedChannelOption.Value = null;
                })
                .AddTo(Disposables);

            ChannelOptions = new ReactiveProperty<ImmutableList<ChannelModel>>(
                    ImmutableList<ChannelModel>.Empty)
                .AddTo(Disposables);

            // Stays false until SetTopBoxState emits, and is true only while that state is
            // Connected.
            StbAvailable = SetTopBoxState
                .Select(state => state == StbState.Connected)
                .ToReadOnlyReactiveProperty(false)
                .AddTo(Disposables);

            // Any recognition status other than Idle zeroes the volume meter.
            Observable.FromEventPattern<SpeechRecognitionStatus>(
                        h => _SpeechRecognition.SpeechRecognitionStatusChanged += h,
                        h => _SpeechRecognition.SpeechRecognitionStatusChanged -= h)
                    .Subscribe(e =>
                    {
                        if (e.EventArgs != SpeechRecognitionStatus.Idle)
                        {
                            Volume.Value = 0;
                        }
                    })
                    .AddTo(Disposables);

            // Sample passes on at most one volume reading per 100 ms window, the latest one, so
            // fast events do not flood the UI. The reading is divided by 10 before display, for
            // example a raw 55 shows as 5.5.
            Observable.FromEventPattern<double>(
                    h => _SpeechRecognition.SpeechVolumeChanged += h,
                    h => _SpeechRecognition.SpeechVolumeChanged -= h)
                .Sample(100.ToMilliseconds())
                .Subscribe(e =>
                {
                    Volume.Value = (e.EventArgs / 10);
                })
                .AddTo(Disposables);

            // CombineLatest emits only after every source has emitted at least once, and after
            // that it rebuilds the list on each change. Each time, new command objects are built
            // from the latest values and any that are not IsValid are dropped.
            AppCommands = SetTopBox
                .CombineLatest(ServiceAreaId,
                               Channels,
                               SubscribedChannelPackages,
                               currentIptvVersion,
                               (setTopBox, serviceAreaId, channels, subscribedPackages, iptvVersion) =>
                               ImmutableList.ToImmutableList(
                                       new IVoiceCommand[]
                                       {
                                            new SearchVoiceCommand(serviceAreaId, channels, subscribedPackages),
                                            new ViewSetTopBoxSettingsCommand(setTopBox, iptvVersion, featureValidator)
                                       }
                                   .Where(i => i.IsValid)))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // Remote commands depend only on the set-top box and its state, so box changes and
            // state changes rebuild them.
            RemoteCommands = SetTopBox
                .CombineLatest(SetTopBoxState, (setTopBox, stbState) =>
                               ImmutableList.ToImmutableList(
                                       new IVoiceCommand[]
                                       {
                                            new PowerVoiceCommand(setTopBox, stbState),
                                            new ExitVoiceCommand(setTopBox, stbState),
                                            new InformationVoiceCommand(setTopBox, stbState),
                                            new NowPlayingVoiceCommand(setTopBox, stbState),
                                            new OkayVoiceCommand(setTopBox, stbState),
                                            new OnDemandVoiceCommand(setTopBox, stbState),
                                            new PauseVoiceCommand(setTopBox, stbState),
                                            new RecordVoiceCommand(setTopBox, stbState),
                                            new ForecastVoiceCommand(setTopBox, stbState),
                                            new GuideVoiceCommand(setTopBox, stbState),
                                            new VoicemailVoiceCommand(setTopBox, stbState),
                                            new PlayVoiceCommand(setTopBox, stbState),
                                            new RestartVoiceCommand(setTopBox, stbState),
                                            new WeatherVoiceCommand(setTopBox, stbState),
                                            new MarkVoiceCommand(setTopBox, stbState),
                                            new RadarVoiceCommand(setTopBox, stbState),
                                            new PhoneVoiceCommand(setTopBox, stbState),
                                            new LiveVoiceCommand(setTopBox, stbState),
                                            new ClosedCaptioningVoiceCommand(setTopBox, stbState),
                                            new ChangeInputVoiceCommand(setTopBox, stbState)
                                       }
                                       .Where(i => i.IsValid)))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            // These commands also take numberResolver, and the channel command also takes the
            // channel list, so a guide update rebuilds this list as well.
            ExtendedRemoteCommands = SetTopBox
                .CombineLatest(SetTopBoxState, Channels, (setTopBox, stbState, channels) =>
                               ImmutableList.ToImmutableList(
                                       new IVoiceCommand[]
                                       {
                                            new ChannelVoiceCommand(setTopBox, stbState, channels, numberResolver),
                                            new CurrentRecordingsVoiceCommand(setTopBox, stbState),
                                            new DayVoiceCommand(setTopBox, stbState, numberResolver),
                                            new FastForwardVoiceCommand(setTopBox, stbState, numberResolver),
                                            new FutureRecordingsVoiceCommand(setTopBox, stbState),
                                            new SkipVoiceCommand(setTopBox, stbState, numberResolver),
                                            new RewindVoiceCommand(setTopBox, stbState, numberResolver),
                                            new DirectionVoiceCommand(setTopBox, stbState, numberResolver),
                                            new PageVoiceCommand(setTopBox, stbState, numberResolver)
                                       }
                                       .Where(i => i.IsValid)))
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            CancelListeningCommand = this.CreateCommand(CancelListening)
                .AddTo(Disposables);

            // Acts as a toggle: while recognition is listening it stops it. Otherwise it starts a
            // listen whose task is discarded, so the command returns at once and the result is
            // handled when the utterance ends.
            ListeningCommand = this.CreateCommand(() =>
                   {
                       if (_SpeechRecognition.IsListening)
                       {
                           StopListening();
                       }
                       else
                       {
                           _ = StartListeningAsync();
                       }
                   })
                   .AddTo(Disposables);

            ShowGuideCommand = this.CreateCommand(() => Store.Dispatch(new ShowGuideMsg()))
                .AddTo(Disposables);

            ShowRemoteCommand = this.CreateCommand(() => Store.Dispatch(new ShowRemoteMsg()))
                .AddTo(Disposables);
        }

		#endregion

        #region Private Methods

        /// <summary>
        /// Stops without setting _IsCanceled, so a pending ListenUntilPause result is still matched
        /// and acted on. CancelListening differs in exactly this.
        /// </summary>
        private void StopListening()
        {
            if (_SpeechRecognition?.IsListening ?? false)
            {
                _SpeechRecognition?.StopListening();
                IsListening.Value = false;
            }
        }

        /// <summary>
        /// The flag is set before StopListening so that, when the awaited listen in
        /// StartListeningAsync resumes, it sees the cancel and skips matching.
        /// </summary>
        private void CancelListening()
        {
            if (_SpeechRecognition?.IsListening ?? false)
            {
                _IsCanceled = true;

                _SpeechRecognition?.StopListening();
                IsListening.Value = false;
            }
        }

        #endregion

        #region Private Async Methods

        /// <summary>
        /// Runs one listen cycle. It reports unsupported or refused recognition in Status.
        /// Otherwise it awaits an utterance and hands its alternatives to FindMatchingCommands.
        /// Volume is set to zero at the end on every path that returns normally.
        /// </summary>
        private async Task StartListeningAsync()
        {
            if (_SpeechRecognition.IsListening)
            {
                StopListening();
            }
            else if (!_SpeechRecognition.IsSupported)
            {
                Status.Value = MessageResources.VoiceRecognitionNotSupported;
            }
            else
            {
                // A permission status other than Authorized or NotAuthorized leaves Status
                // unchanged.
                var status = await _SpeechRecognition.RequestPermissionAsync();

                if (status == SpeechPermissionStatus.Authorized)
                {
                    _IsCanceled = false;
                    // IsListening is raised before the await and lowered after it, so it tracks
                    // the span of ListenUntilPause.
                    IsListening.Value = true;

                    var result = await _SpeechRecognition.ListenUntilPause();

                    IsListening.Value = false;

                    // A recognition error or a cancel skips matching; only the volume reset below
                    // runs.
                    if (result.Error == null && !_IsCanceled)
                    {
                        var commands = FindMatchingCommands(result.Result);

                        if (commands.Any())
                        {
                            // The matches are split by strength, and the branches below are tried
                            // in priority order. Exactly one Full match wins even when
                            // FullWithOptions matches exist. Otherwise, exactly one
                            // FullWithOptions match is used. Otherwise, all Full and Partial
                            // matches are offered. Example: two Full and one Partial give a
                            // three-item CommandOptions, with the Full ones first. Several
                            // FullWithOptions matches with no Full or Partial reach no branch.
                            var fullWithOptionsCommands = commands.Where(i => i.MatchResponse.Strength == MatchStrength.FullWithOptions).ToList();
                            var fullCommands = commands.Where(i => i.MatchResponse.Strength == MatchStrength.Full).ToList();
                            var partialCommands = commands.Where(i => i.MatchResponse.Strength == MatchStrength.Partial).ToList();

                            // A single full match needs no second best match, so it is executed right away.

                            if (fullCommands.Count == 1) 
                            {
                                var command = fullCommands.FirstOrDefault();
                                
                                if (command?.Command is ChannelVoiceCommand)
                                {
                                    // For a channel match, the first parameter goes to
                                    // SelectedChannelOption, whose subscriber tunes it. If that
                                    // parameter is not a ChannelModel, "as" yields null and the
                                    // subscriber's filter ignores it.
                                    SelectedChannelOption.Value = command.MatchResponse.Parameters.FirstOrDefault() as ChannelModel;
                                }
                                else
                                {
                                    ExecuteCommand(command);
                                }
                            }
                            else if (fullWithOptionsCommands.Count == 1)
                            {
                                var command = fullWithOptionsCommands.FirstOrDefault();
                                
                                // Only a channel command with options fills ChannelOptions,
                                // keeping just the ChannelModel parameters. A FullWithOptions
                                // match for any other command has no effect here.
                                if (command?.Command is ChannelVoiceCommand)
                                {
                                    ChannelOptions.Value = command.MatchResponse?.Parameters.OrEmpty().OfType<ChannelModel>().ToImmutableList();
                                }
                            }
                            else if (fullCommands.Any() || partialCommands.Any())
                            {
                                // FullWithOptions matches are left out of this list. The user's
                                // pick comes back through SelectedVoiceCommand, which runs it.
                                CommandOptions.Value = ImmutableList.CreateRange(fullCommands).AddRange(partialCommands);
                            }
                        }
                        else
                        {
                            // The first recognized alternative is put into the not-recognized
                            // message. FormatWith (Humanizer) is string formatting over that
                            // value.
                            Status.Value = MessageResources.VoiceCommandNotRecognizedFormatString.FormatWith(result.Result.FirstOrDefault());
                        }
                    }
                }
                else if (status == SpeechPermissionStatus.NotAuthorized)
                {
                    Status.Value = MessageResources.VoiceRecognitionOff;
                }
            }

            Volume.Value = 0;
        }

        #endregion

        /// <summary>
        /// Tries each recognized alternative in the order given and stops at the first one that
        /// matches at least one command. It returns only that alternative's matches, or an empty
        /// list if none match. Example: alternatives "chanel five" and "channel five" — if the
        /// first matches nothing, the second's matches are returned. Each alternative is split on
        /// single spaces, so a double space yields an empty word.
        /// </summary>
        private List<VoiceMatchResponseWrapper> FindMatchingCommands(IEnumerable<string> voiceCommands)
        {
            var commands = new List<VoiceMatchResponseWrapper>();

            foreach (var voiceCommand in voiceCommands)
            {
                var voiceCommandArray = voiceCommand.Split(' ').ToList();

                // Every valid app command checks the word list, and a match of strength None is
                // dropped. The remote and extended lists below are checked the same way, against
                // their current values.
                var appCandidates = ImmutableList.ToImmutableList(
                    AppCommands.Value
                        .Select(i => (matchResponse: i.CheckMatch(voiceCommandArray), command: i))
                        .Where(i => i.matchResponse.Strength != MatchStrength.None)
                        .Select(i => new VoiceMatchResponseWrapper(i.command, i.matchResponse)));

                var remoteCandidates = ImmutableList.ToImmutableList(
                    RemoteCommands.Value
                        .Select(i => (matchResponse: i.CheckMatch(voiceCommandArray), command: i))
                        .Where(i => i.matchResponse.Strength != MatchStrength.None)
                        .Select(i => new VoiceMatchResponseWrapper(i.command, i.matchResponse)));

                var extraCandidates = ImmutableList.ToImmutableList(
                    ExtendedRemoteCommands.Value
                        .Select(i => (matchResponse: i.CheckMatch(voiceCommandArray), command: i))
                        .Where(i => i.matchResponse.Strength != MatchStrength.None)
                        .Select(i => new VoiceMatchResponseWrapper(i.command, i.matchResponse)));

                // Immutable AddRange returns a new list, so the nesting yields app matches, then
                // remote, then extended, in that order.
                commands.AddRange(appCandidates.AddRange(remoteCandidates.AddRange(extraCandidates)));

                if (commands.Any())
                {
                    break;
                }
            }

            return commands;
        }

        /// <summary>
        /// Dispatches the message the command builds from its matched parameters, then shows the
        /// matched phrase in Status.
        /// </summary>
        private void ExecuteCommand(VoiceMatchResponseWrapper wrapper)
        {
            Store.Dispatch(wrapper.Command.GetMessage(wrapper.MatchResponse.Parameters));

            Status.Value = wrapper.MatchResponse.Phrase;

            // The parameters are joined with ", " using each one's string form, and the result is
            // logged with the command title and phrase as a "Voice" custom event.
            var details = new Dictionary<string, string>
            {
                {"Command", wrapper.Command.Title},
                {"Phrase", wrapper.MatchResponse.Phrase},
                {"CommandParameters", string.Join(", ", wrapper.MatchResponse.Parameters)}
            };

            _Logger.LogCustomEvent("Voice", details);
        }
    }
}
