/*
 * Fetches the series rules of one set-top box and turns them into a LoadSeriesRules message. Each
 * incoming Msg is paired with the latest AppState, wrapped in a Request and handed to
 * TryRx.TryWithRetry; as a MediatR request, its handler is RequestHandler. RequestHandler asks the
 * feature validator which wire format the box supports, posts a protobuf query to the account's
 * CommandLink URL and builds SeriesRuleModel objects from the reply. A failed response or a thrown
 * error is logged, and no message is emitted.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using BrasaNo.ViewModel.Utilities.CommandLink;
using static RaltaTix.Functional.GenExt;
using static BrasaNo.Common.CommandLink2Extensions;

namespace BrasaNo.ViewModel.Recordings.SeriesRules.Redux;

public static class RefreshSeriesRules
{
    /// <summary>
    /// Input message naming the box to query; Folders is only used when the V1 reply format is
    /// parsed.
    /// </summary>
    public class Msg : IMsg
    {
        public SetTopBox DvR { get; }
        public ImmutableList<FolderModel> Folders { get; }
        public Version IptvVersion { get; }

        public Msg(SetTopBox dvR, ImmutableList<FolderModel> folders, Version iptvVersion)
        {
            DvR = dvR;
            Folders = folders;
            IptvVersion = iptvVersion;
        }
    }

    /// <summary>
    /// Reactive handler that turns Msg into LoadSeriesRules.Msg; it never changes AppState itself.
    /// </summary>
    public class Handler : IRxHandler<AppState>
    {
        public ITryRx TryRx { get; }
        public IDbFetcher DbFetcher { get; }
        public ILogger Logger { get; }

        public Handler(ITryRx tryRx, IDbFetcher dbFetcher)
        {
            TryRx = tryRx;
            DbFetcher = dbFetcher;
            // The logger is created here with a fixed category rather than injected, so every log
            // line from this handler carries that category.
            Logger = new CloudLogger("RefreshSeriesRules");
        }

        public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
        {
            // WithLatestFrom drops any Msg that arrives before states has emitted once. The
            // selector returns a nested stream per message, and the two SelectMany calls at the
            // end flatten it into single IMsg values.
            return msgs
                   .OfType<Msg>()
                   .WithLatestFrom(states, (msg, state) =>
                       TryRx.TryWithRetry(new Request(state.AccountState, msg.DvR, msg.Folders, msg.IptvVersion))
                            .MapT(seriesRulesResponse =>
                            {
                                // A reply that arrives but reports failure is logged with its
                                // error text and produces an empty stream, so nothing is
                                // dispatched.
                                if (!seriesRulesResponse.Success)
                                {
                                    Logger.Error($"Refresh series rules for {msg.DvR.Name} failed with reason: " +
                                                 $"{seriesRulesResponse.Error}");
                                    return Observable.Empty<IMsg>();
                                }

                                Logger.Information($"Refresh series rules for {msg.DvR.Name} succeeded");
                                // ServiceReference comes from the state paired with this message,
                                // not from a later state; the rules are copied into an immutable
                                // list for the next message.
                                return Observable.Return<IMsg>(new LoadSeriesRules.Msg(state.AccountState.ServiceReference, msg.DvR,
                                    seriesRulesResponse.SeriesRules.ToImmutableList()));
                            })
                            .IfErrorT(e =>
                            {
                                // Exceptions in the request pipeline are logged with their stack
                                // and replaced by an empty stream, so no message is emitted for
                                // this request.
                                Logger.Error($"Refresh series rules for {msg.DvR.Name} failed with exception: {e.Message}", e);
                                return Observable.Empty<IMsg>();
                            }))
                   .SelectMany(msg => msg)
                   .SelectMany(msg => msg);
        }

        /// <summary>
        /// Carries the AccountState taken when the message arrived; RequestHandler builds the URL
        /// from a fresh store read but passes this copy's address into each SeriesRuleModel.
        /// </summary>
        public class Request : IRequest<GetSeriesRulesResponseModel>
        {
            public SetTopBox DvR { get; }
            public ImmutableList<FolderModel> Folders { get; }
            public Version IptvVersion { get; }
            public AccountState AccountState { get; }

            public Request(AccountState accountState, SetTopBox dvR, ImmutableList<FolderModel> folders, Version iptvVersion)
            {
                DvR = dvR;
                Folders = folders;
                IptvVersion = iptvVersion;
                AccountState = accountState;
            }
        }

        /// <summary>
        /// Answers Request by querying the box over CommandLink in one of two protobuf formats.
        /// </summary>
        public class RequestHandler : IRequestHandler<Request, GetSeriesRulesResponseModel>
        {
            public IFeatureValidator FeatureValidator { get; }
            public IStore<AppState> Store { get; }

            public RequestHandler(IFeatureValidator featureValidator, IStore<AppState> store)
            {
                FeatureValidator = featureValidator;
                Store = store;
            }

            public async Task<GetSeriesRulesResponseModel?> Handle(Request request, CancellationToken cancellationToken)
            {
                // The account state is read from the store at run time. If none is set yet, the
                // result is an error and no request is sent.
                var accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                if (accountState != null)
                {
                    // Boxes that pass IsValidForStbProtoMessages get the CLProtoMessages format
                    // (V2); all others get the older binary payload (V1).
                    var response = FeatureValidator.IsValidForStbProtoMessages(request.DvR)
                        ? await GetSeriesRulesV2(accountState, request, cancellationToken)
                        : await GetSeriesRulesV1(accountState, request, cancellationToken);
                    return response;
                }

                return new GetSeriesRulesResponseModel(null, request.DvR, "Unable to load Account State");
            }

            private async Task<GetSeriesRulesResponseModel> GetSeriesRulesV1(AccountState accountState, Request request,
                CancellationToken cancellationToken)
            {
                string? error = null;
                var seriesRules = new List<SeriesRuleModel>();
                // Both V1 and V2 send to this path under the account's external address, with the
                // box's IP and MAC set as destination inside the query.
                var commandLinkUrl = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";

                var query = Protos.StbQueryMessagesProto.StbQueryMessage.CreateBuilder()
                                  .SetDestaddr(request.DvR.IpAddress)
                                  .SetDestmac(request.DvR.MacAddress)
                                  .SetMessagewrapper(GetSeriesRulesModel.TransferType)
                                  .SetMessagetype(GetSeriesRulesModel.CommandType)
                                  .SetPayload(new GetSeriesRulesModel().Serialize())
                                  .Build()
                                  .ToByteArray();

                using var reader = new EndianBinaryReader(Protos.StbQueryMessagesProto.StbQueryResponse
                    .ParseFrom(await WebHelper.SendProtoBuf(commandLinkUrl, query, cancellationToken, null, null, true))
                    .Payload);
                // The first payload byte is a status flag: 1 means a rule list follows, any other
                // value means an error string follows.
                if (reader.ReadByte() == 1)
                {
                    var numberOfSeriesRules = reader.ReadUInt32();
                    // Each SeriesRuleModel constructor reads its own bytes from the shared reader,
                    // so the rules must be built in order; with a count of 2, the first model
                    // consumes its record and the second starts right after it.
                    for (uint i = 0; i < numberOfSeriesRules; i++)
                    {
                        seriesRules.Add(new SeriesRuleModel(request.AccountState.GetExternalAddress(true), reader, request.DvR,
                                                            request.Folders, request.IptvVersion));
                    }
                }
                else
                {
                    // On a non-success status the rule list stays empty and only this message is
                    // returned.
                    error = reader.ReadString();
                }

                // On success error stays null; on failure the list is empty, which the reactive
                // handler checks through Success.
                return new GetSeriesRulesResponseModel(seriesRules, request.DvR, error);
            }

            private async Task<GetSeriesRulesResponseModel> GetSeriesRulesV2(AccountState accountState, Request request,
                CancellationToken cancellationToken)
            {
                var seriesRules = new List<SeriesRuleModel>();
                var commandLinkUrl = accountState.GetExternalAddress(true) + "/CommandLinkHandler/STB/";

                // The V2 request body is an empty GetListOfSeriesRulesRequest wrapped in the
                // CLProtoMessagesAPI envelope.
                var payload = CLProtoMessages.CLProtoMessagesAPI.CreateBuilder()
                                   .SetGetListOfSeriesRulesRequest(CLProtoMessages.GetListOfSeriesRulesRequest
                                                                         .DefaultInstance)
                                   .Build()
                                   .ToByteString();
                var query = Protos.StbQueryMessagesProto.StbQueryMessage.CreateBuilder()
                                  .SetDestaddr(request.DvR.IpAddress)
                                  .SetDestmac(request.DvR.MacAddress)
                                  .SetMessagewrapper(CommandLink2TransferType.Mail.ToUInt())
                                  .SetMessagetype(CLProtoMessages.MessageTypes.GetListOfSeriesRulesRequestMessageType
                                                        .ToUInt())
                                  .SetPayload(payload)
                                  .Build()
                                  .ToByteArray();
                var response = Protos.StbQueryMessagesProto.StbQueryResponse.ParseFrom(
                    await WebHelper.SendProtoBuf(commandLinkUrl, query, cancellationToken, null, null, true));
                var apiModel = CLProtoMessages.CLProtoMessagesAPI.ParseFrom(response.Payload);
                // An empty or null Error means the list is valid; otherwise no rules are built and
                // only the error is returned.
                if (string.IsNullOrEmpty(apiModel.Error))
                {
                    foreach (var seriesRule in apiModel.GetListOfSeriesRulesResponse.SeriesRulesList)
                    {
                        // Unlike V1, the V2 model is built from the decoded protobuf rule and
                        // takes no folder list.
                        seriesRules.Add(new SeriesRuleModel(request.AccountState.GetExternalAddress(true), seriesRule,
                                                            request.DvR, request.IptvVersion));
                    }
                }

                // The Error text from the reply is passed through unchanged, whether or not rules
                // were found.
                return new GetSeriesRulesResponseModel(seriesRules, request.DvR, apiModel.Error);
            }
        }
    }
}
