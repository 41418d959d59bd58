/*
 * Fetches details for a selected VOD entry and puts them into app state. The Rx handler turns each
 * Msg into a details request that is retried, and shows a busy indicator while it waits. It then
 * emits a Finished message, followed by a ShowVodProgramDetails message only when details came
 * back. The Finished handler stores the resulting VodItem, or null, in the VOD state. A separate
 * MediatR request and handler download the entry's poster image as raw bytes.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using static BrasaNo.ViewModel.Search.Requests.GetVodDetails;
using BrasaNo.ViewModel.Search.Requests;
using BrasaNo.ViewModel.Vod;
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using UniversalSearch;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class LoadVodProgramDetails
    {
        public class Msg : IMsg
        {
            public uint ServiceAreaId { get; }
            public VodEntryInfo SelectedVod { get; }
            public ImmutableList<PackageChannelModel> SubscribePackages { get;}
            public ImmutableList<uint> SubscribedAlaCarteChannels { get; }
            public uint DataSetId { get; }
            public string HostAddress { get; }

            /// <summary>
            /// dataSetId is 0 when the caller leaves it out and goes unchanged into the details
            /// request. hostAddress is used only to build the VodItem.
            /// </summary>
            public Msg(uint serviceAreaId, VodEntryInfo selectedVod, ImmutableList<PackageChannelModel> subscribePackages, ImmutableList<uint> subscribedAlaCarteChannels, 
                string hostAddress, uint dataSetId = 0)
            {
                ServiceAreaId = serviceAreaId;
                SelectedVod = selectedVod;
                SubscribePackages = subscribePackages;
                SubscribedAlaCarteChannels = subscribedAlaCarteChannels;
                DataSetId = dataSetId;
                HostAddress = hostAddress;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }
            public ITryRx TryRx { get; }

            public Handler(IAlert alert, ITryRx tryRx)
            {
                Alert = alert;
                TryRx = tryRx;
            }
            /// <summary>
            /// SelectMany merges the async calls, so several messages can be in flight at once and
            /// their results can arrive out of order. The final SelectMany flattens each returned
            /// list into single messages.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>().SelectMany(msg => Observable.FromAsync(async () =>
                {
                    Alert.Busy(true);
                    // The asset id is passed in two argument positions. Null-conditional access
                    // turns a null response or a missing nested part into null details rather than
                    // an exception.
                    VodEntryDetails vodExpiryDetailsItem = await TryRx.TryWithRetry<UniversalSearchResponseAPI>(new Requests.GetVodDetails.Request(msg.ServiceAreaId, msg.SelectedVod.AssetId, msg.SelectedVod.AssetKey, msg.SelectedVod.AssetId, msg.SubscribePackages, msg.SubscribedAlaCarteChannels, msg.DataSetId))
                        .MapT(response => response?.GetVodTitleDetailsResponse?.Details)
                        .EmptyIfErrorT();

                    Alert.Busy(false);
                    // When details exist, Finished is emitted before ShowVodProgramDetails, so the
                    // item is in state before the details are shown. Otherwise only Finished(null)
                    // goes out, which replaces any earlier item in state with null.
                    return vodExpiryDetailsItem != null ?
                        List<IMsg>(new LoadVodProgramDetails.Handler.Finished.Msg(new VodItem(msg.HostAddress,msg.SelectedVod, vodExpiryDetailsItem)), new ShowVodProgramDetails.Msg()) :
                        List<IMsg>(new LoadVodProgramDetails.Handler.Finished.Msg(null));
                })).SelectMany(msg => msg);

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public VodItem VodItem { get; }
                    public Msg(VodItem vodItem)
                    {
                        VodItem = vodItem;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // Any exception while building the new state is swallowed, and the
                        // unchanged state is returned.
                        try
                        {
                            return current.With(i => i.VodAppState.VodEntryInfo, msg.VodItem);
                        }
                        catch (Exception)
                        {
                            return current;
                        }
                    }
                }
            }

            /// <summary>
            /// MediatR request for the poster image of a VOD entry, answered with the image bytes.
            /// </summary>
            public class Request : IRequest<byte[]>
            {
                public VodEntryInfo VodEntry { get; }
                public Request(VodEntryInfo vodEntry)
                {
                    VodEntry = vodEntry;
                }
            }

            public class RequestHandler : IRequestHandler<Request, byte[]>
            {
                public RequestHandler()
                {
                }

                public Task<byte[]> Handle(Request request, CancellationToken cancellationToken)
                {
                    return WebHelper.SendRequest(request.VodEntry.DisplayPosterAddress, null, "image/*", cancellationToken, null, null, null, true);
                }
            }
        }
    }
}
