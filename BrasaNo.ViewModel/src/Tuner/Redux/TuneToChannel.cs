/*
 * Turns a tune-to-channel message into a stream of follow-up messages for the app's store. The Rx
 * handler picks a path from the box's connection state. For a connected box it passes a Request to
 * TryRx.TryWithRetry; the MediatR RequestHandler for that Request reads the account from the
 * store, posts a protobuf ChangeChannelModel command to the account's external address, and
 * decodes the status, tune result and error from the reply. The handler then maps the response to
 * a success notification, a PIN-entry step through Pending, or an error message.
 */
using System;
using System.Net.Http;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Humanizer;
using RaltaTix.Functional;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using static RaltaTix.Functional.Prelude;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.Protos.StbQueryMessagesProto;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Redux;
using BrasaNo.ViewModel.Tuner.Models;
using BrasaNo.ViewModel.Utilities.CommandLink;

namespace BrasaNo.ViewModel.Tuner.Redux
{
    public static class TuneToChannel
    {
        #region Msg

        /// <summary>
        /// Carries everything one tune attempt needs. Pin defaults to empty, which the handler
        /// reads as "no PIN sent yet".
        /// </summary>
        public class Msg : IMsg
        {
            public Msg(SetTopBox setTopBox, ChannelModel channel, StbState state, string pin = "",
                DateTime? overrideDate = null)
            {
                SetTopBox = setTopBox;
                Channel = channel;
                State = state;
                Pin = pin;
                OverrideDate = overrideDate;
            }

            public SetTopBox SetTopBox { get; }

            public ChannelModel Channel { get; }

            public StbState State { get; }

            /// <summary>
            /// Null or empty here changes how a Failed response is handled: the handler asks for a
            /// PIN through Pending instead of reporting an invalid PIN.
            /// </summary>
            public string Pin { get; }

            /// <summary>
            /// When null, RequestHandler sends the current time as the override-until value.
            /// </summary>
            public DateTime? OverrideDate { get; }
        }

        #endregion Msg

        #region Handler

        /// <summary>
        /// Reactive handler that reacts only to TuneToChannel.Msg. It ignores the states stream and
        /// emits each resulting message one by one.
        /// </summary>
        public class Handler : IRxHandler<AppState>
        {
            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                // The logger is named after the outer class, so every log line from this flow
                // shares that name.
                Logger = new CloudLogger(nameof(TuneToChannel));
            }

            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // Each Msg becomes an observable of message arrays. The final SelectMany flattens
                // each array, so a success emits three separate messages rather than one array.
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // Only Connected contacts the box. DvrOff and every other state emit a
                        // single error message at once, with no request sent.
                        switch (msg.State)
                        {
                            case StbState.Connected:
                                // Channel number, PIN and override date are copied into the
                                // request. The response arrives asynchronously through the
                                // observable returned here.
                                var tuneResponses = TryRx.TryWithRetry(
                                    new Request(msg.SetTopBox, msg.Channel.Number, msg.Pin,
                                        msg.OverrideDate));

                                // MapT handles a response value. IfErrorT turns an exception from
                                // the request path into a ShowError carrying the exception
                                // message.
                                return tuneResponses
                                    .MapT(response =>
                                    {
                                        // Success emits Succeeded, a three-argument notification
                                        // built from the format string, and GetCurrentlyWatching
                                        // to refresh what the same box is showing.
                                        if (response.Success)
                                        {
                                            Logger.Information(
                                                $"Tune to channel `{msg.Channel.Number}` on {msg.SetTopBox.Name} succeeded");
                                            return new IMsg[]
                                            {
                                                new Succeeded.Msg(),
                                                new ShowNotification.Msg(
                                                    MessageResources.TuneToChannelStatusFormatString.FormatWith(
                                                        $"{msg.Channel.Number} - {msg.Channel.Name}",
                                                        AppResources.Successful), 3),
                                                new GetCurrentlyWatching.Msg(msg.SetTopBox)
                                            };
                                        }

                                        // Failed is split by whether a PIN was sent. For example,
                                        // a first attempt with Pin "" goes to Pending, while a
                                        // retry with a PIN goes to the invalid-PIN error.
                                        if (response.ResponseStatus == CommandResponseStatus.Failed)
                                        {
                                            Logger.Error(
                                                $"Tune to channel `{msg.Channel.Number}` on {msg.SetTopBox.Name} failed with reason: {response.Error}");
                                            if (string.IsNullOrEmpty(msg.Pin))
                                            {
                                                // Pending's reducer stores the box and channel and
                                                // pushes the PIN entry view.
                                                return new IMsg[]
                                                {
                                                    new Pending.Msg(msg.SetTopBox, msg.Channel),
                                                };
                                            }

                                            Logger.Error(
                                                $"Tune to channel `{msg.Channel.Number}` on {msg.SetTopBox.Name} failed with reason: {response.Error}");
                                            // A PIN was supplied and the box still reported
                                            // Failed, so the failure text has the invalid-PIN text
                                            // appended.
                                            return new IMsg[]
                                            {
                                                new ShowError.Msg(MessageResources
                                                                      .TuneToChannelStatusFormatString.FormatWith(
                                                                          $"{msg.Channel.Number} - {msg.Channel.Name}",
                                                                          AppResources.Failed) + " " +
                                                                  AppResources.InvalidPin)
                                            };
                                        }

                                        // Any other non-success status, including the Unknown that
                                        // RequestHandler returns when there is no account, shows
                                        // response.Error as is. That value is null in the
                                        // no-account case.
                                        Logger.Error(
                                            $"Tune to channel `{msg.Channel.Number}` on {msg.SetTopBox.Name} failed with reason: {response.Error}");

                                        return new IMsg[]
                                        {
                                            new ShowError.Msg(response.Error)
                                        };
                                    })
                                    .IfErrorT(e =>
                                    {
                                        Logger.Error(
                                            $"Tune to channel `{msg.Channel.Number}` on {msg.SetTopBox.Name} failed with exception: {e.Message}",
                                            e);

                                        return new IMsg[]
                                        {
                                            new ShowError.Msg(e.Message)
                                        };
                                    });
                            // The error shown uses the same channel text and Failed wording as the
                            // default branch. Only the log line tells the two cases apart.
                            case StbState.DvrOff:
                                Logger.Error(
                                    $"Tune to channel `{msg.Channel.Number}` on {msg.SetTopBox.Name} failed. DvR appears to be off.");
                                return Observable.Return(new IMsg[]
                                {
                                    new ShowError.Msg(
                                        MessageResources.TuneToChannelStatusFormatString.FormatWith(
                                            $"{msg.Channel.Number} - {msg.Channel.Name}",
                                            AppResources.Failed))
                                });
                            // Covers every state other than Connected and DvrOff.
                            default:
                                Logger.Error(
                                    $"Tune to channel `{msg.Channel.Number}` on {msg.SetTopBox.Name} failed. DvR appears to be disconnected.");
                                return Observable.Return(new IMsg[]
                                {
                                    new ShowError.Msg(
                                        MessageResources.TuneToChannelStatusFormatString.FormatWith(
                                            $"{msg.Channel.Number} - {msg.Channel.Name}",
                                            AppResources.Failed))
                                });
                        }
                    })
                    .SelectMany(msg => msg);
            }

            #region Message Handlers

            /// <summary>
            /// Emitted after a successful tune. Its reducer returns the state unchanged, so it only
            /// marks the success in the message stream.
            /// </summary>
            public static class Succeeded
            {
                #region Msg

                public class Msg : IMsg
                {
                    public Msg()
                    {
                    }
                }

                #endregion Msg

                #region Handler

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        return current;
                    }
                }

                #endregion Handler
            }

            /// <summary>
            /// Emitted only when the box reports Failed and the tune was sent without a PIN.
            /// </summary>
            public static class Pending
            {
                #region Msg

                public class Msg : IMsg
                {
                    public Msg(SetTopBox setTopBox, ChannelModel channel)
                    {
                        SetTopBox = setTopBox;
                        Channel = channel;
                    }

                    public SetTopBox SetTopBox { get; }

                    public ChannelModel Channel { get; }
                }

                #endregion Msg

                #region Handler

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // Stores the channel and box being tuned so the PIN entry it shows can
                        // resend the same tune command.
                        return current
                            .With(i => i.TuneSetTopBoxState.TuneSource, msg.Channel)
                            .With(i => i.TuneSetTopBoxState.SetTopBox, msg.SetTopBox)
                            .With(i => i.NavMsgs, i => List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(PinEntryViewModel))));
                    }
                }

                #endregion Handler
            }

            #endregion Message Handlers

            #region Request

            /// <summary>
            /// MediatR request describing one change-channel command. RequestHandler resolves it to
            /// a ChangeChannelModelResponse.
            /// </summary>
            public class Request : IRequest<ChangeChannelModelResponse>
            {
                public Request(SetTopBox setTopBox, uint channelNumber, string pin, DateTime? overrideDate)
                {
                    SetTopBox = setTopBox;
                    ChannelNumber = channelNumber;
                    Pin = pin;
                    OverrideDate = overrideDate;
                }

                public SetTopBox SetTopBox { get; }

                public uint ChannelNumber { get; }
                public string Pin { get; }

                public DateTime? OverrideDate { get; }
            }

            /// <summary>
            /// Sends the change-channel command and decodes the reply. It reads the account from
            /// the store each time it runs.
            /// </summary>
            public class RequestHandler : IRequestHandler<Request, ChangeChannelModelResponse>
            {
                public RequestHandler(IStore<AppState> store)
                {
                    Store = store;
                }

                public IStore<AppState> Store { get; }

                public async Task<ChangeChannelModelResponse> Handle(Request request, CancellationToken cancellationToken)
                {
                    // These defaults are returned unchanged when no account is available: status
                    // Unknown, tune result Tuned and a null error.
                    string errorString = null;
                    var status = CommandResponseStatus.Unknown;
                    var tuneResult = TuneResults.Tuned;
                    // Takes the first AccountState the store projection yields.
                    // FirstOrDefaultAsync gives null if the projection completes without a value,
                    // which skips the request.
                    var account = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                    if (account != null)
                    {
                        var uri = account.GetExternalAddress(true) + "/CommandLinkHandler/STB/";

                        // Wraps the serialized ChangeChannelModel payload in an StbQueryMessage.
                        // The message is addressed to the box by IP and MAC, and the wrapper and
                        // message type come from ChangeChannelModel's constants.
                        var http = new StbQueryMessage.Builder
                        {
                            Destaddr = request.SetTopBox.IpAddress,
                            Destmac = request.SetTopBox.MacAddress,
                            Messagewrapper = ChangeChannelModel.TransferType,
                            Messagetype = ChangeChannelModel.CommandType,
                            Payload =new ChangeChannelModel
                            {
                                ChannelNumber = request.ChannelNumber,
                                OverrideUntil = request.OverrideDate != null ? DateFormatter.GetUnixTime((DateTime)request.OverrideDate) : DateFormatter.GetUnixTime(DateTime.Now),
                                ParentalControlsPin = request.Pin
                            }.Serialize()
                        }.Build().ToByteArray();

                        // The reply is parsed as an StbQueryResponse, and only its Payload bytes
                        // are read below.
                        var response = StbQueryResponse.ParseFrom(await WebHelper.SendProtoBuf(uri, http, cancellationToken, null, null, true)).Payload;

                        // The payload layout read here is one status byte, then a 32-bit unsigned
                        // tune result, then an error string that is present only when the status
                        // is not Succeeded.
                        using (var reader = new EndianBinaryReader(response))
                        {
                            status = (CommandResponseStatus)reader.ReadByte();
                            // The unsigned value is cast to int before the enum cast.
                            tuneResult = (TuneResults)(int)reader.ReadUInt32();
                            if (status != CommandResponseStatus.Succeeded)
                            {
                                errorString = reader.ReadString();
                            }
                        }
                    }

                    // Every path returns a response rather than throwing here. Exceptions from the
                    // send or the parse still propagate to the caller, where the Rx handler's
                    // IfErrorT catches them.
                    return new ChangeChannelModelResponse(status, tuneResult, errorString);
                }
            }

            #endregion Request;
        }

        #endregion Handler
    }
}
