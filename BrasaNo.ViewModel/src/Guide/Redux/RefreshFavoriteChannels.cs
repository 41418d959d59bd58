/*
 * Reloads the favorite channel ids from a user data database and stores them in GuideDataState.
 * Handler reads every FavoriteChannelNew row for the message's service reference number and emits
 * Finished.Msg. The reducer for that message replaces the favorites set in the state.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces.Internal;
using SQLite;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class RefreshFavoriteChannels
    {
        public class Msg : IMsg
        {
            public string ServiceReferenceNumber { get; }

            public Msg(string serviceReferenceNumber)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }

            public Handler(IDbFetcher dbFetcher)
            {
                DbFetcher = dbFetcher;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // The list starts empty, so if the query callback never assigns it,
                        // Finished.Msg carries an empty set rather than null.
                        var favoriteChannels = new List<FavoriteChannelNew>();

                        DbFetcher.QueryUserDataDb(msg.ServiceReferenceNumber, db =>
                        {
                            favoriteChannels = db.Table<FavoriteChannelNew>().ToList();
                        });

                        // The set is built right after QueryUserDataDb returns, so this depends on
                        // the callback having run by then. ToImmutableHashSet collapses duplicate
                        // ChannelId values, so two rows for one channel give one entry.
                        return Observable.Return(new Finished.Msg(favoriteChannels.Select(i => i.ChannelId).ToImmutableHashSet()));
                    });
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public ImmutableHashSet<string> FavoriteChannels { get; }

                    public Msg(ImmutableHashSet<string> favoriteChannels)
                    {
                        FavoriteChannels = favoriteChannels; 
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // The whole set is replaced, not merged, so favorites removed from the
                        // database also disappear from the state.
                        return current.With(i => i.GuideDataState.FavoriteChannels, msg.FavoriteChannels);
                    }
                }
            }
        }
    }
}
