/*
 * Plays a stored recording on a set-top box through a Redux-style message flow, with the recording
 * optionally coming from a different box acting as DVR. A Msg is paired with the latest AppState,
 * the source DVR is found from the recording, and only a Connected box gets a Request through
 * TryRx. RequestHandler builds a protobuf StbQueryMessage wrapping a PlayRecordingModel, sends it
 * to the account's external command-link address, and reads back a status byte plus an optional
 * error string. Handler turns that outcome into follow-up messages: success markers and a
 * notification, a Pending message that opens PIN entry, or error messages.
 */
using Humanizer;
using RaltaTix.Functional;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using static RaltaTix.Functional.Prelude;
using IS.Protobuf;
using MediatR;
using BrasaNo.Protos.StbQueryMessagesProto;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Redux;
using BrasaNo.ViewModel.Tuner.Models;
using BrasaNo.ViewModel.Utilities.CommandLink;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace BrasaNo.ViewModel.Tuner.Redux
{
    /// <summary>
    /// Redux slice for playing a stored recording on a chosen set-top box, optionally sourced from
    /// another box acting as DVR.
    /// </summary>
    public static class TuneToRecording
    {
        /// <summary>
        /// Starts playback. Pin defaults to empty, which is the cue that no PIN has been entered
        /// yet.
        /// </summary>
        public class Msg : IMsg
        {

            /// <summary>
            /// The target box that plays the recording; its IP and MAC address the outgoing query.
            /// </summary>
            public SetTopBox SetTopBox { get; }

            /// <summary>
            /// Connection state supplied by the sender, not read from AppState; it alone picks the
            /// branch in Handle.
            /// </summary>
            public StbState State { get; }

            public RecordingModel Recording { get; }

            /// <summary>
            /// Both null and empty count as no PIN, because the ActionRequired branch tests it with
            /// string.IsNullOrEmpty.
            /// </summary>
            public string Pin { get; }

            /// <summary>
            /// When null, the request sends the current time as the override limit.
            /// </summary>
            public DateTime? OverrideDate { get; }

            /// <summary>
            /// Only the PIN and the override date are optional, so a first attempt needs just the
            /// box, its state and the recording.
            /// </summary>
            public Msg(SetTopBox setTopBox, StbState state, RecordingModel recording, string pin = "", DateTime? overrideDate = null) 
            {
                SetTopBox = setTopBox;
                State = state;
                Recording = recording;
                Pin = pin;
                OverrideDate = overrideDate;
            }

        }

        /// <summary>
        /// Turns each play request into UI messages; the network work happens in RequestHandler via
        /// TryRx.
        /// </summary>
        public class Handler : IRxHandler<AppState>
        {
            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                // The logger is tagged with the slice name, so every log line below is grouped
                // under TuneToRecording.
                Logger = new CloudLogger(nameof(TuneToRecording));
            }

            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            /// <summary>
            /// Each Msg is paired with the latest AppState, mapped to an observable of message
            /// arrays, then flattened twice: once for the observable, once for the array.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // WithLatestFrom drops any Msg that arrives before states has emitted once, so
                // nothing is played until AppState exists.
                return msgs
                    .OfType<Msg>()
                    .WithLatestFrom(states, (msg, state) =>
                    {
                        // The DVR is looked up by the recording's DvRId and may be null, so log
                        // lines use dvr?.Name.
                        var dvr = state.SetTopBoxState.DvRs.FirstOrDefault(i => i.Id == msg.Recording.DvRId);

                        switch (msg.State)
                        {
                            case StbState.Connected:
                                // Only a connected box is contacted. Off and other states fail at
                                // once without a network call.
                                return TryRx.TryWithRetry(new Request(msg.SetTopBox, dvr, msg.Recording, msg.Pin, msg.OverrideDate))
                                    .MapT((response) =>
                                    {
                                        // Success short-circuits the status switch; on success
                                        // ResponseStatus is never examined.
                                        if (response.Success)
                                        {
                                            Logger.Information($"Play recording `{msg.Recording.Title}` from {msg.SetTopBox.Name} to {dvr?.Name} succeeded");
                                            // Three messages, in array order: a state-neutral
                                            // success marker, a localized notification built from
                                            // the recording title, and a refresh of what the
                                            // target box is currently watching.
                                            return new IMsg[]
                                            {
                                                new Succeeded.Msg(),
                                                new ShowNotification.Msg($"{MessageResources.PlayRecordingStatusFormatString.FormatWith(msg.Recording.Title, AppResources.Successful)}", 4),
                                                new GetCurrentlyWatching.Msg(msg.SetTopBox)
                                            };
                                        }
                                        switch (response.ResponseStatus)
                                        {
                                            // ActionRequired with no PIN sent means a PIN must be
                                            // asked for. With a PIN sent, the same status is
                                            // reported as an invalid PIN.
                                            case CommandResponseStatus.ActionRequired:
                                                // A first attempt has no PIN, so the box's demand
                                                // for one is routed to Pending, which opens PIN
                                                // entry instead of showing an error.
                                                if (string.IsNullOrEmpty(msg.Pin))
                                                {
                                                    Logger.Error($"Play recording `{msg.Recording.Title}` from {msg.SetTopBox.Name} to {dvr?.Name} requires action with reason: {response.Error}");
                                                    return new IMsg[]
                                                    {
                                                        new Pending.Msg(msg.SetTopBox, msg.Recording)
                                                    };
                                                }
                                                // Reached only when a PIN was sent and the box still
                                                // answered ActionRequired; the user sees the failure
                                                // text followed by the invalid-PIN text.
                                                Logger.Error($"Play recording `{msg.Recording.Title}` from {msg.SetTopBox.Name} to {dvr?.Name} requires action with reason: {response.Error}");
                                                return new IMsg[]
                                                {
                                                    new ShowError.Msg($"{string.Format(MessageResources.PlayRecordingStatusFormatString, msg.Recording.Title, AppResources.Failed)} {AppResources.InvalidPin}")
                                                };
                                            // Any other non-success status surfaces the box's own
                                            // error text verbatim; when RequestHandler found no
                                            // account state this text is null.
                                            default:
                                                Logger.Error($"Play recording `{msg.Recording.Title}` from {msg.SetTopBox.Name} to {dvr?.Name} failed with reason: {response.Error}");
                                                return new IMsg[]
                                                {
                                                    new ShowError.Msg(response.Error)
                                                };
                                        }

                                    })
                                    .IfErrorT((e) =>
                                    {
                                        // Failures carried by the TryRx error channel, including
                                        // ones from the request, become an error popup with the
                                        // exception message instead of ending the stream.
                                        Logger.Error($"Play recording `{msg.Recording.Title}` from {msg.SetTopBox.Name} to {dvr?.Name} failed with exception: {e.Message}", e);
                                        return new IMsg[]
                                        {
                                            new ShowError.Msg(e.Message)
                                        };
                                    });
                            // Off and every other non-connected state produce the same user-facing
                            // failure text; only the log wording differs.
                            case StbState.Off:
                                Logger.Error($"Play recording `{msg.Recording.Title}` from {msg.SetTopBox.Name} to {dvr?.Name} failed. DvR appears to be off.");
                                return Observable.Return(new IMsg[]
                                {
                                    new ShowError.Msg(MessageResources.PlayRecordingStatusFormatString.FormatWith(msg.Recording.Title, AppResources.Failed))
                                });
                            // Covers every StbState other than Connected and Off.
                            default:
                                Logger.Error($"Play recording `{msg.Recording.Title}` from {msg.SetTopBox.Name} to {dvr?.Name} failed. DvR appears to be disconnected.");
                                return Observable.Return(new IMsg[]
                                {
                                    new ShowError.Msg(MessageResources.PlayRecordingStatusFormatString.FormatWith(msg.Recording.Title, AppResources.Failed)),
                                });
                        }
                    })
                    .SelectMany(msg => msg)
                    .SelectMany(msg => msg);
            }

            /// <summary>
            /// Marker message for a successful play. Its handler leaves state unchanged.
            /// </summary>
            public static class Succeeded
            {
                /// <summary>
                /// Carries no data; emitted only on the success path, ahead of the notification and
                /// the watching refresh.
                /// </summary>
                public class Msg : IMsg
                {
                }

                /// <summary>
                /// Returning the same instance means a success changes no state; its only effect is
                /// being a distinct message in the stream.
                /// </summary>
                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        return current;
                    }
                }
             }

            /// <summary>
            /// Parks a play request that the box refused until a PIN is given.
            /// </summary>
            public static class Pending
            {
                /// <summary>
                /// Holds only the box and recording; the connection state, PIN and override date of
                /// the original Msg are not carried over.
                /// </summary>
                public class Msg : IMsg
                {
                    public Msg(SetTopBox setTopBox, RecordingModel recording)
                    {
                        SetTopBox = setTopBox;
                        Recording = recording;
                    }

                    public SetTopBox SetTopBox { get; }

                    public RecordingModel Recording { get; }
                }

                /// <summary>
                /// Sets the tune source and target box that the PIN entry screen works from.
                /// </summary>
                public class Handler : IMsgHandler<Msg, AppState>
                {

                    /// <summary>
                    /// Keeps the recording and box and shows the PIN entry.
                    /// </summary>
                    public AppState Handle(AppState current, Msg msg)
                        => current
                            .With(i => i.TuneSetTopBoxState.TuneSource, msg.Recording)
                            .With(i => i.TuneSetTopBoxState.SetTopBox, msg.SetTopBox)
                            .With(i => i.NavMsgs, i => List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(PinEntryViewModel))));

                }

            }

            /// <summary>
            /// MediatR request carrying everything needed to build the play-recording command.
            /// </summary>
            public class Request : IRequest<PlayRecordingModelResponse>
            {
                /// <summary>
                /// dvR may be null when the recording's DvRId matched no DVR in state;
                /// RequestHandler answers that case with a failure without sending anything.
                /// </summary>
                public Request(SetTopBox setTopBox, SetTopBox dvR, RecordingModel recording, string pin, DateTime? overrideDate)
                {
                    SetTopBox = setTopBox;
                    DvR = dvR;
                    Recording = recording;
                    Pin = pin;
                    OverrideDate = overrideDate;
                }

                public SetTopBox SetTopBox { get; }

                /// <summary>
                /// The box holding the recording; when it is the same box as SetTopBox the
                /// recording is treated as local.
                /// </summary>
                public SetTopBox DvR { get; }

                public RecordingModel Recording { get; }

                public string Pin { get; }

                public DateTime? OverrideDate { get; }

            }

            public class RequestHandler : IRequestHandler<Request, PlayRecordingModelResponse>
            {

                /// <summary>
                /// The store is read once per request to get the account's external address.
                /// </summary>
                public RequestHandler(IStore<AppState> store)
                {
                    Store = store;
                }

                public IStore<AppState> Store { get; }


                /// <summary>
                /// Returns Failed with a null error when no account state is available, and no
                /// command is sent.
                /// </summary>
                public async Task<PlayRecordingModelResponse> Handle(Request request, CancellationToken cancellationToken)
                {
                    // These defaults form the result when no account state is found: status Failed
                    // with a null error.
                    var error = default(string);
                    var status = CommandResponseStatus.Failed;

                    // Checked before reading the store, so a missing DVR never waits on
                    // AccountState; the error here is the formatted failure text with the
                    // recording title.
                    if (request.DvR == null)
                    {
                        return new PlayRecordingModelResponse(status, MessageResources.PlayRecordingStatusFormatString.FormatWith(request.Recording.Title, AppResources.Failed));
                    }

                    // Takes only the first projected account state, so the query completes instead
                    // of waiting on later updates.
                    var accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);

                    // A default account state skips the whole send, so the method returns Failed
                    // without any network call.
                    if (accountState != default)
                    {
                        // The true argument is passed on to GetExternalAddress; the command-link
                        // STB path is appended to whatever address it returns.
                        var url = $"{accountState.GetExternalAddress(true)}/CommandLinkHandler/STB/";
                        // The wrapper and type come from PlayRecordingModel, so the receiving box
                        // can tell how to decode the payload.
                        var stbQueryMessage = new StbQueryMessage.Builder
                        {
                            // Tuner properties
                            Destaddr = request.SetTopBox.IpAddress,
                            Destmac = request.SetTopBox.MacAddress,
                            Messagewrapper = PlayRecordingModel.TransferType,
                            Messagetype = PlayRecordingModel.CommandType,
                        };

                        // The recording is identified by Id alone; the remaining fields are filled
                        // in below.
                        var playRecordingModel = new PlayRecordingModel { RecordingId = request.Recording.Id };

                        // An empty MAC means the recording is local to the target box. DvR must
                        // not be null here, or this line throws.
                        playRecordingModel.MacAddress = request.SetTopBox.MacAddress.Equals(request.DvR.MacAddress,StringComparison.CurrentCultureIgnoreCase) ? string.Empty : request.DvR.MacAddress;
                        // Sends the saved position so playback resumes where the user last
                        // stopped.
                        playRecordingModel.PlaybackPosition = request.Recording.Options.LastPosition;

                        // With no override date, the current time is sent.
                        playRecordingModel.OverrideUntil = request.OverrideDate.HasValue ? DateFormatter.GetUnixTime(request.OverrideDate.Value) : DateFormatter.GetUnixTime(DateTime.Now);
                        // An empty PIN is sent as-is, which is what makes the box reply
                        // ActionRequired on a first try.
                        playRecordingModel.ParentalControlsPin = request.Pin;

                        // The model is serialized into the payload before Build, because the built
                        // message carries this payload.
                        stbQueryMessage.Payload = playRecordingModel.Serialize();

                        // Build freezes the builder; ToByteArray yields the wire bytes that are
                        // posted.
                        var stbQuery = stbQueryMessage.Build().ToByteArray();

                        // The response payload begins with a status byte. An error string follows
                        // only when the status is not Success.
                        var results = WebHelper.SendProtoBuf(url, stbQuery, cancellationToken, null, null, true);
                        // The send is started first and awaited inside the using, so the reader
                        // wraps the payload of the parsed StbQueryResponse and is disposed after
                        // reading.
                        using (var br = new EndianBinaryReader(StbQueryResponse.ParseFrom(await results).Payload))
                        {
                            // The first byte maps straight to CommandResponseStatus; for example,
                            // a byte equal to Success leaves error null.
                            status = (CommandResponseStatus)br.ReadByte();
                            // Errors from the send, the parse or these reads are not caught here;
                            // they leave Handle as exceptions.
                            if (status != CommandResponseStatus.Success)
                            {
                                error = br.ReadString();
                            }
                        }
                    }
                    // On success error stays null, which matches Handler reading Success before it
                    // looks at the error text.
                    return new PlayRecordingModelResponse(status, error);
                }
            }
        }


    }
}
