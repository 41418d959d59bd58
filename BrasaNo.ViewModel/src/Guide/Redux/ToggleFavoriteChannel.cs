/*
 * Turns a favourite-channel toggle request into a database change and a follow-up refresh. The
 * Handler picks each Msg out of the message stream, opens the user-data database for the message's
 * service reference number, and either adds or removes the FavoriteChannelNew row for the
 * channel's id. After that call returns, it emits a RefreshFavoriteChannels.Msg for the same
 * service reference so the favourites can be reloaded from the changed table.
 */
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces.Internal;
using SQLite;
using System;
using System.Linq;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class ToggleFavoriteChannel
    {
        /// <summary>
        /// Names the account's user-data database and the channel whose favourite status flips; the
        /// handler reads only Channel.Id from the channel.
        /// </summary>
        public class Msg : IMsg
        {
            public string ServiceReferenceNumber { get; }

            public ChannelModel Channel { get; }

            public Msg(string serviceReferenceNumber, ChannelModel channel)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
                Channel = channel;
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
                var refreshFavoriteChannel = msgs
                    .OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        DbFetcher.QueryUserDataDb(msg.ServiceReferenceNumber, db =>
                        {
                            // A row with this channel id means the channel is currently a
                            // favourite, so whether the row exists alone decides which way the
                            // toggle goes.
                            FavoriteChannelNew favoriteChannel = db.Table<FavoriteChannelNew>().FirstOrDefault(i => i.ChannelId == msg.Channel.Id);

                            if (favoriteChannel == null)
                            {
                                favoriteChannel = new FavoriteChannelNew
                                {
                                    ChannelId = msg.Channel.Id
                                };

                                db.Insert(favoriteChannel);
                            }
                            else
                            {
                                db.Delete(favoriteChannel);
                            }
                        });

                        return Observable.Return(new RefreshFavoriteChannels.Msg(msg.ServiceReferenceNumber));
                    });

                return refreshFavoriteChannel;
            }

        }
    }
}
