/*
 * Tracks what a set-top box is currently showing. A Msg first goes to StartedHandler, which marks
 * the box's entry in CurrentlyWatchingStatuses as requested and stamps the time. Handler then
 * sends a Request through TryRx to RequestHandler, which posts a protobuf query for the box and
 * decodes the reply. Each outcome becomes two messages. Finished.Msg clears the requested flag and
 * stores the result. ResetSetTopBoxError.Msg (on success) or IncrementSetTopBoxError.Msg (on
 * failure) updates the box's error tracking.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Sync;
using BrasaNo.ViewModel.Tuner.Models;
using BrasaNo.ViewModel.Utilities.CommandLink;

namespace BrasaNo.ViewModel.Tuner.Redux
{
	public static class GetCurrentlyWatching
	{
		public class Msg : IMsg
		{
			public SetTopBox SetTopBox { get; }

			public Msg(SetTopBox setTopBox)
			{
				SetTopBox = setTopBox;
			}
		}

		public class Handler : IRxHandler<AppState>
		{
			public ITryRx TryRx { get; }
            public ILogger Logger { get; }

			public Handler(ITryRx tryRx)
			{
				TryRx = tryRx;
                Logger = new CloudLogger(nameof(GetCurrentlyWatching));
			}

			/// <summary>
			/// Each Msg starts its own request, and its outcome is returned as an array of
			/// messages. The outer SelectMany merges the per-box streams, and the final SelectMany
			/// flattens each array into separate messages. Finished therefore always comes before
			/// the error message for the same request.
			/// </summary>
			public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
			{
				return msgs.OfType<Msg>().SelectMany(msg =>
					TryRx.TryWithRetry(new Request(msg.SetTopBox), TryRxHelpers.DoNotRetryOnTimeout).MapT(response =>
					{
                        if (response.Success)
                        {
                            Logger.Information($"Get currently watching for {msg.SetTopBox?.Name} succeeded");
                            // The reply's channel number also sets the box state. For example,
                            // channel 7 yields StbState.On, while -1 means nothing is tuned and
                            // yields StbState.Off.
                            return new IMsg[] { new Finished.Msg(msg.SetTopBox, response.CurrentlyWatching), new ResetSetTopBoxError.Msg(msg.SetTopBox, response.CurrentlyWatching.ChannelNumber != -1 ? StbState.On : StbState.Off) };
                        }
                        else  
                        {
                            Logger.Error($"Get currently watching for {msg.SetTopBox?.Name} failed with reason: {response.Error}");
                            // Finished is sent without a CurrentlyWatching here. This clears the
                            // requested flag and overwrites any earlier result with null.
                            return new IMsg[] { new Finished.Msg(msg.SetTopBox), new IncrementSetTopBoxError.Msg(msg.SetTopBox) };
						}
                    }).IfErrorT(e =>
                    {
                        // A thrown or faulted request is handled the same way as a failed
                        // response. Callers get the same pair of messages either way.
                        Logger.Error($"Get currently watching for {msg.SetTopBox?.Name} failed with exception: {e.Message}", e);
                        return new IMsg[] { new Finished.Msg(msg.SetTopBox), new IncrementSetTopBoxError.Msg(msg.SetTopBox) };
                    })
				).SelectMany((msg) => msg);
			}

			public class StartedHandler : IMsgHandler<Msg, AppState>
			{
				/// <summary>
				/// Runs when the Msg is dispatched, before the response arrives. A later
				/// Finished.Msg undoes the requested flag.
				/// </summary>
				public AppState Handle(AppState current, Msg msg)
				{
					var statuses = current.SetTopBoxState.CurrentlyWatchingStatuses;
					// If the box or its Id is missing, the state is returned with the same
					// statuses.
					if (!string.IsNullOrEmpty(msg?.SetTopBox?.Id))
					{
						if(!statuses.TryGetValue(msg.SetTopBox.Id, out var status))
						{
                            status = SetTopBoxStatusCurrentlyWatching.Empty;
						}

						// The entry is removed before being added again, so that Add never meets a
						// key that is already present.
						statuses = statuses.Remove(msg.SetTopBox.Id);
						statuses = statuses.Add(msg.SetTopBox.Id, status
							.With(i => i.CurrentlyWatchingRequested, true)
							.With(i => i.CurrentlyWatchingRequestedDate, DateTime.Now));
					}

					return current
						.With(i => i.SetTopBoxState.CurrentlyWatchingStatuses, statuses);
				}
			}
		}

        public static class Finished
        {
            public class Msg : IMsg
            {
                public SetTopBox SetTopBox { get; }
                public CurrentlyWatching CurrentlyWatching { get; }

                public Msg(SetTopBox setTopBox, CurrentlyWatching currentlyWatching = null)
                {
                    SetTopBox = setTopBox;
                    CurrentlyWatching = currentlyWatching;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// Expects msg.SetTopBox and its Id to be set, since Id is used as the dictionary
                /// key without a check. A box with no entry starts from Empty.
                /// </summary>
                public AppState Handle(AppState current, Msg msg)
                {
                    var statuses = current.SetTopBoxState.CurrentlyWatchingStatuses;
                    if (!statuses.TryGetValue(msg.SetTopBox.Id, out var status))
                    {
                        status = SetTopBoxStatusCurrentlyWatching.Empty;
                    }
                    // On failure msg.CurrentlyWatching is null, so the stored value is cleared
                    // rather than kept.
                    status = status.With(i => i.CurrentlyWatchingRequested, false)
                            .With(i => i.CurrentlyWatching, msg.CurrentlyWatching);
                    
                    statuses = statuses.Remove(msg.SetTopBox.Id);
                    statuses = statuses.Add(msg.SetTopBox.Id, status);

                    return current.With(i => i.SetTopBoxState.CurrentlyWatchingStatuses, statuses);
                }
            }
        }


		public class Request : IRequest<GetCurrentlyWatchingResponseModel>
		{
			public SetTopBox SetTopBox { get; }

			public Request(SetTopBox setTopBox)
			{
				SetTopBox = setTopBox;
			}
		}

		public class RequestHandler : IRequestHandler<Request, GetCurrentlyWatchingResponseModel>
		{
			public IStore<AppState> Store { get; }

			public RequestHandler(IStore<AppState> store)
			{
				Store = store;
			}

			/// <summary>
			/// Exactly one of currentlyWatching and error ends up non-null. This is why Handler can
			/// branch on the response's Success.
			/// </summary>
			public async Task<GetCurrentlyWatchingResponseModel> Handle(Request request, CancellationToken cancellationToken)
			{
				string error = null;
				CurrentlyWatching currentlyWatching = null;
				// Takes only the current AccountState snapshot and does not keep watching for
				// later changes.
				var accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
				if (accountState != null)
				{
					var address = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";

					var requestProto = new BrasaNo.Protos.StbQueryMessagesProto.StbQueryMessage.Builder
					{
						Destaddr = request.SetTopBox.IpAddress,
						Destmac = request.SetTopBox.Id,
						Messagewrapper = GetCurrentlyWatchingModel.TransferType,
						Messagetype = GetCurrentlyWatchingModel.CommandType,
						Payload = new GetCurrentlyWatchingModel().Serialize(),
					}.Build().ToByteArray();

					var responseProto = await WebHelper.SendProtoBuf(address, requestProto, cancellationToken);
					using (var reader = new EndianBinaryReader(BrasaNo.Protos.StbQueryMessagesProto.StbQueryResponse.ParseFrom(responseProto).Payload))
					{
						// A first payload byte of 1 means success, and the rest of the payload is
						// read as a CurrentlyWatching. Any other value means the rest holds an
						// error string.
						if(reader.ReadByte() == 1)
						{
							currentlyWatching = new CurrentlyWatching(reader);
						}
						else
						{
							error = reader.ReadString();
						}
					}
				}
				else
				{
					error = "Unable to load Account State";
				}
				return new GetCurrentlyWatchingResponseModel(currentlyWatching, error);
			}
		}
	}
}
