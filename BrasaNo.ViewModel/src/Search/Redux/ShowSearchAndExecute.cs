/*
 * Turns one message into two: ShowSearch.Msg, then SearchGuideTitle.Msg. The guide search message
 * takes zeros for its two leading numeric arguments and copies the service area, title, channels,
 * subscribed packages and filter options from the incoming Msg.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Linq;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class ShowSearchAndExecute
    {
        #region Msgs

        /// <summary>
        /// Holds everything the guide search needs, so the caller only has to dispatch once.
        /// </summary>
        public class Msg : IMsg
        {
            public uint ServiceAreaId { get; }
            public string Title { get; }
            public ImmutableList<ChannelModel> Channels { get; }
            public ImmutableList<PackageChannelModel> SubscribedPackages { get; }
            public SearchFilterOptions FilterOptions { get; }

            public Msg(uint serviceAreaId, string title, ImmutableList<ChannelModel> channels, ImmutableList<PackageChannelModel> subscribedPackages, SearchFilterOptions filterOptions)
            {
                ServiceAreaId = serviceAreaId;
                Title = title;
                Channels = channels;
                SubscribedPackages = subscribedPackages;
                FilterOptions = filterOptions;
            }
        }

        #endregion

        #region Rx Handlers

        public class Handler : IRxHandler<AppState>
        {
            /// <summary>
            /// The array fixes the order, so ShowSearch.Msg is emitted before the search starts.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
                => msgs.OfType<Msg>().SelectMany(msg =>
                    new IMsg[]
                    {
                        new BrasaNo.ViewModel.Application.Redux.ShowSearch.Msg(),
                        new SearchGuideTitle.Msg(0, 0, msg.ServiceAreaId, msg.Title, msg.Channels, msg.SubscribedPackages, msg.FilterOptions)
                    });
        }

        #endregion
    }
}
