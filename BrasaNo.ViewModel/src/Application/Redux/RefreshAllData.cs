/*
 * Handles a refresh request by clearing cached tables and then asking for the account data to be
 * loaded again. Handler pairs each Msg with a version read from the app states through
 * WithIptvVersion. It then deletes set-top boxes and folders from the user-data database, keyed by
 * the account's service reference number. Next it deletes EPG config, posters, providers and
 * station logos from the images database, keyed by the service area guid. Last, it emits one
 * LoadAccountData message, whose variant depends on the IPTV feature check for that version.
 */
using System;
using System.Reactive.Linq;
using BrasaNo.ViewModel.Account.Redux.Pre20_1;
using BrasaNo.ViewModel.Account.Redux.v20_1;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using RaltaTix.Redux;
using Newtonsoft.Json;
using SQLite;
using UserDataModels = BrasaNo.ViewModel.Databases.UserDataContext.Models;
using ImageModels = BrasaNo.ViewModel.Databases.ImageContext.Models;

namespace BrasaNo.ViewModel.Application.Redux
{
    public static class RefreshAllData
    {
        public class Msg : IMsg
        {
            /// <summary>
            /// Supplies both database keys and is passed on unchanged to whichever LoadAccountData
            /// variant is chosen.
            /// </summary>
            public BrasaNo.ViewModel.Databases.BrasaNoContext.Models.SubscriberAccount Account { get; }
            public string DeviceName { get; }
            public bool HasStreaming { get; }
            public string UserName { get; }
            /// <summary>
            /// UserName, Token and DeviceName are used only by the v20_1 load message. HasStreaming
            /// is used only by the Pre20_1 one.
            /// </summary>
            public string Token { get; }

            public Msg(
                BrasaNo.ViewModel.Databases.BrasaNoContext.Models.SubscriberAccount account,
                string deviceName,
                bool hasStreaming,
                string userName,
                string token)
            {
                Account = account;
                DeviceName = deviceName;
                HasStreaming = hasStreaming;
                UserName = userName;
                Token = token;
            }
        }
        public class Handler : IRxHandler<BrasaNo.ViewModel.AppStates.AppState>
        {
            public IDbFetcher DbFetcher { get; }
            public IFeatureValidator FeatureValidator { get; }

            public Handler(IDbFetcher dbFetcher, BrasaNo.ViewModel.Interfaces.IFeatureValidator featureValidator)
            {
                DbFetcher = dbFetcher;
                FeatureValidator = featureValidator;
            }
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<BrasaNo.ViewModel.AppStates.AppState> states)
            {
                return
                    msgs.OfType<RefreshAllData.Msg>().WithIptvVersion(states)
                    .SelectMany(tuple =>
                    {
                        var msg = tuple.Item1;
                        var version = tuple.Item2;
                        // These two deletions have no try/catch, so an exception thrown inside
                        // this callback is not caught here, unlike the image deletions below.
                        DbFetcher.QueryUserDataDb(msg.Account.ServiceReferenceNumber, (db) =>
                        {
                            db.DeleteAll<UserDataModels.SetTopBox>();
                            db.DeleteAll<UserDataModels.Folder>();
                        });
                        DbFetcher.QueryImagesDb(msg.Account.ServiceAreaGuid, (db) =>
                        {
                            // Each image table is cleared in its own try block, so an error on one
                            // table is swallowed and the remaining tables are still tried.
                            try
                            {
                                db.DeleteAll<ImageModels.EpgConfig>();
                            }
                            catch (Exception) { }
                            try
                            {
                                db.DeleteAll<ImageModels.Poster>();
                            }
                            catch (Exception) { }
                            try
                            {
                                db.DeleteAll<ImageModels.Provider>();
                            }
                            catch (Exception) { }
                            try
                            {
                                db.DeleteAll<ImageModels.StationLogo>();
                            }
                            catch (Exception) { }
                        });
                        // When HasIptv20 is false for the version, the older message is built from
                        // the account and streaming flag only. Otherwise the newer message also
                        // gets the user name, token and device name.
                        IMsg next = !this.FeatureValidator.HasIptv20(version)
                            ? new BrasaNo.ViewModel.Account.Redux.Pre20_1.LoadAccountData.Msg(msg.Account, msg.HasStreaming, true)
                            : new BrasaNo.ViewModel.Account.Redux.v20_1.LoadAccountData.Msg(msg.Account, msg.UserName, msg.Token, true, msg.DeviceName);
                        // Exactly one follow-up message per refresh request, emitted after the
                        // delete calls above have been made.
                        return Observable.Return(next);
                    });
            }
        }
    }
}
