/*
 * Loads full details for a VOD item in reaction to a Msg and records the result in app state.
 * Handler watches the message stream, and for each Msg shows a busy indicator, sends a
 * GetVodDetails request with retries, and turns the outcome into one or two follow-up messages.
 * Finished.Handler is the reducer step that stores the item, or null on failure, as the VOD entry
 * info.
 */
using System;
using System.Collections.Immutable;
using System.Linq.Expressions;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using static BrasaNo.ViewModel.Search.Requests.GetVodDetails;
using BrasaNo.ViewModel.Search.Requests;
using BrasaNo.ViewModel.Utilities;
using UniversalSearch;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.Vod.Redux
{
    public static class ShowVodDetails
    {
        public class Msg : IMsg
        {
            public Msg(VodItem vodItem, uint serviceAreaId, ImmutableList<PackageChannelModel> subscribePackages, ImmutableList<uint> subscribedAlaCarteChannels)
            {
                VodItem = vodItem;
                ServiceAreaId = serviceAreaId;
                SubscribePackages = subscribePackages;
                SubscribedAlaCarteChannels = subscribedAlaCarteChannels;
            }

            public VodItem VodItem { get; }
            public uint ServiceAreaId { get; }
            public ImmutableList<PackageChannelModel> SubscribePackages { get; }
            public ImmutableList<uint> SubscribedAlaCarteChannels { get; }
        }

        public class Handler : IRxHandler<AppState>
        {
            public Handler(IAlert alert, ITryRx tryRx)
            {
                Alert = alert;
                TryRx = tryRx;
            }

            public IAlert Alert { get; }
            public ITryRx TryRx { get; }

            /// <summary>
            /// SelectMany starts a request for each Msg as it arrives without waiting for earlier
            /// ones, so requests can overlap; the trailing SelectMany flattens each returned list
            /// into separate messages.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs
                    .OfType<Msg>()
                    .SelectMany(msg => Observable.FromAsync(async () =>
                    {
                        Alert.Busy(true);
                        // The request carries the current epoch value as a uint. MapT takes the
                        // details out of a successful response, with any missing level of the
                        // response giving null, and EmptyIfErrorT handles a failed request.
                        var details = await TryRx.TryWithRetry(
                                new GetVodDetails.Request(msg.ServiceAreaId,
                                    msg.VodItem.AssetId,
                                    msg.VodItem.AssetKey,
                                    msg.VodItem.ProviderId,
                                    msg.SubscribePackages,
                                    msg.SubscribedAlaCarteChannels,
                                    (uint) Common.Utilities.Utility.GetCurrentEpoch()))
                            .MapT(response => response?.GetVodTitleDetailsResponse?.Details)
                            .EmptyIfErrorT();
                        
                        Alert.Busy(false);

                        // The item is updated with the fetched details before it is sent on, and
                        // Finished is listed ahead of ShowVodProgramDetails.
                        if (details != null)
                        {
                            msg.VodItem.UpdateVodData(details);
                            return List<IMsg>(new Finished.Msg(msg.VodItem), new Search.Redux.ShowVodProgramDetails.Msg());
                        }

                        // Without details only Finished is emitted, with a null item, which sets
                        // the entry info to null.
                        return List<IMsg>(new Finished.Msg(null));
                    }))
                    .SelectMany(msg => msg);
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public Msg(VodItem vodItem)
                    {
                        VodItem = vodItem;
                    }

                    public VodItem VodItem { get; }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // If setting VodAppState.VodEntryInfo throws, the state is returned
                        // unchanged rather than failing the reducer.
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
        }
    }
}
