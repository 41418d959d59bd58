/*
 * Loads a subscriber's current VOD rentals and opens VOD collections through redux messages and
 * handlers. A LoadVodRentals.Msg is picked up by the Rx Handler, which passes it to
 * TryRx.TryWithRetry and turns the outcome into a Succeeded or Failed message. The reducers for
 * those messages then write the rentals and the download time into VodAppState. The MediatR
 * RequestHandler for the same Msg type fetches rentals from the server over protobuf, but only
 * when the stored download time is more than five minutes old. ShowVodCollection adds a collection
 * to the state and pushes a navigation to its view model.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;

namespace BrasaNo.ViewModel.Vod.Redux
{
    public static class LoadVodData
    {
        public class Msg : IMsg
        {
            public string SubscriberId { get; }
            public Guid ServiceAreaGuid { get; }
            public bool HasVod { get; }
            public ImmutableList<string> SubscribedPackages { get; }
            public ImmutableList<string> AlaCartePackages { get; }

            public Msg(string subscriberId, Guid serviceAreaGuid, ImmutableList<string> subscribedPackages, ImmutableList<string> alaCartePackages, SetTopBox stb)
            {
                SubscriberId = subscriberId;
                ServiceAreaGuid = serviceAreaGuid;
                SubscribedPackages = subscribedPackages;
                AlaCartePackages = alaCartePackages;
            }
        }
    }

    public class LoadVodRentals
    {
        public LoadVodRentals()
        {
        }

        /// <summary>
        /// LastDownload is a local DateTime.Now value. Once it is stored as
        /// VodAppState.LastRentalDownload, RequestHandler compares it with DateTime.Now to decide
        /// whether to download again.
        /// </summary>
        public class LoadRentalsResult
        {
            public ImmutableList<VodItem> Rentals { get; }
            public DateTime LastDownload { get; }

            public LoadRentalsResult(ImmutableList<VodItem> rentals, DateTime lastDownload)
            {
                Rentals = rentals;
                LastDownload = lastDownload;
            }
        }

        /// <summary>
        /// The same type is a redux message, filtered by Handler, and a MediatR request whose
        /// result type matches RequestHandler.
        /// </summary>
        public class Msg : IMsg, IRequest<LoadRentalsResult>
        {
            public string SubscriberId { get; }

            public Msg(string subscriberId)
            {
                SubscriberId = subscriberId;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                Logger = new CloudLogger("LoadVodRentals");
            }

            /// <summary>
            /// Each incoming Msg starts its own inner observable through SelectMany, so several
            /// requests can be in flight at once. A successful response is wrapped in
            /// Succeeded.Msg. An error is logged and replaced by Failed.Msg, so the outer stream
            /// emits a message instead of ending with the error.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>().SelectMany((Msg msg) =>
                {
                    return TryRx.TryWithRetry(msg).MapT(response =>
                        (IMsg)new Succeeded.Msg(response)).IfErrorT((e) =>
                        {
                            Logger.Error("Loading VOD Rentals failed with exception: " + e.Message, e);
                            return new Failed.Msg();
                        });
                });
            }
        }

        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public LoadVodRentals.LoadRentalsResult Result { get; }

                public Msg(LoadVodRentals.LoadRentalsResult result)
                {
                    Result = result;
                }
            }

            public class Handler : IMsgHandler<Succeeded.Msg, AppState>
            {
                public AppState Handle(AppState current, Succeeded.Msg msg)
                {
                    try
                    {
                        // RequestHandler returns null when the data is still fresh, when account
                        // or VOD state is missing, or when the download failed. All of these leave
                        // the current rentals and timestamp untouched.
                        if (msg?.Result == null)
                            return current;

                        return current.With(i => i.VodAppState.Rentals, msg.Result.Rentals)
                            .With(i => i.VodAppState.LastRentalDownload, msg.Result.LastDownload);
                    }
                    catch (Exception)
                    {
                        // Any exception while rebuilding the state keeps the previous state rather
                        // than ending the reducer.
                        return current;
                    }
                }
            }
        }

        public static class Failed
        {
            public class Msg : IMsg
            {
                public Msg() { }
            }

            public class Handler : IMsgHandler<Failed.Msg, AppState>
            {
                public AppState Handle(AppState current, Failed.Msg msg)
                {
                    // Setting the timestamp to now even on failure means that RequestHandler skips
                    // downloading for the next five minutes. Until then the rentals stay empty.
                    return current.With(i => i.VodAppState.Rentals, ImmutableList<VodItem>.Empty)
                        .With(i => i.VodAppState.LastRentalDownload, DateTime.Now);
                }
            }
        }

        // ReSharper disable once UnusedType.Global
        public class RequestHandler : IRequestHandler<Msg, LoadRentalsResult>
        {
            public IEncryption Encryption { get; }
            public IFeatureValidator FeatureValidator { get; }
            public ILogger Logger { get; }
            public IS.DeviceIdentifier.IDeviceIdentifier DeviceIdentifier { get; }
            public IStore<AppState> Store { get; }

            public RequestHandler(IEncryption encryption, IFeatureValidator featureValidator, IS.DeviceIdentifier.IDeviceIdentifier deviceIdentifier, IStore<AppState> store)
            {
                Encryption = encryption;
                FeatureValidator = featureValidator;
                DeviceIdentifier = deviceIdentifier;
                Logger = new CloudLogger("LoadVodRentals");
                Store = store;
            }

            public async Task<LoadRentalsResult> Handle(Msg request, CancellationToken cancellationToken)
            {
                var result = await GetRentedVodAssets(request.SubscriberId, cancellationToken);
                return result;
            }

            /// <summary>
            /// Returns a result only after a successful download. It returns null when the data is
            /// fresh, when account or VOD state is null, or when any step throws, because the catch
            /// below only logs.
            /// </summary>
            private async Task<LoadVodRentals.LoadRentalsResult> GetRentedVodAssets(string subscriberId, CancellationToken cancellationToken)
            {
                LoadVodRentals.LoadRentalsResult returnValue = null;

                try
                {
                    // Reads one AppState snapshot from the store. Later changes to the state
                    // during the download are not seen.
                    var valueTuple = await Store.Project(i => i).FirstOrDefaultAsync().ToTask(cancellationToken);
                    var account = valueTuple.AccountState;
                    var vod = valueTuple.VodAppState;
                    var application = valueTuple.ApplicationState;
                    if (account != null & vod != null)
                    {
                        // For example, a request three minutes after the last download gives diff
                        // = 3 minutes, which fails the check and returns null. After six minutes
                        // the rentals are fetched again.
                        var diff = DateTime.Now - (vod.LastRentalDownload);
                        if (diff > TimeSpan.FromMinutes(5))
                        {
                            Logger.Log(EventType.Information, $"Downloading VOD Rentals for: {subscriberId}");

                            // The device name from ApplicationState is preferred.
                            // DeviceIdentifier.DeviceName is used only when ApplicationState is
                            // null or its name is empty.
                            var command = new BrasaNo.Protos.IptvSubscriberSettingsProto.IptvSubscriberCommand.Builder()
                            {
                                Token = account.LoginToken,
                                Pcname = string.IsNullOrEmpty(application?.DeviceName) ? DeviceIdentifier.DeviceName : application.DeviceName,
                                Username = account.UserName,
                                Getsubscribervodassets = new BrasaNo.Protos.IptvSubscriberSettingsProto.GetSubscriberVodAssets.Builder()
                                {
                                    Subscriberid = subscriberId
                                }.Build()
                            }.Build();

                            // Sends the serialized command to the iptvsubscriber_cgi path on the
                            // account's external address and parses the returned bytes as an
                            // IptvSubscriberResponse.
                            var response = BrasaNo.Protos.IptvSubscriberSettingsProto.IptvSubscriberResponse.ParseFrom(
                                await BrasaNo.Common.WebHelper.SendProtoBuf($"{account.GetExternalAddress(true)}/cgi-bin/iptvsubscriber_cgi", command.ToByteArray(), cancellationToken, null, true, true));

                            // A server error text or a missing asset list becomes an exception. It
                            // is caught below, so the method returns null and the stored rentals
                            // stay as they were.
                            if (!string.IsNullOrEmpty(response?.Error)) throw new Exception($"From Server: {response.Error}");
                            if (response?.VodassetrespList == null) throw new Exception("No VOD Data Returned");

                            var epoch = Utility.GetCurrentEpoch();
                            var items = new List<VodItem>();

                            foreach (var asset in response?.VodassetrespList
                                                        ?.ToList() ?? new List<BrasaNo.Protos.IptvSubscriberSettingsProto.VodAsset>())
                            {
                                // Keeps only assets whose licence window contains the current
                                // epoch: the start is inclusive and the end exclusive. With start
                                // 100 and end 200, epoch 150 is kept, while epoch 200 or epoch 99
                                // is dropped.
                                if ((long)asset.Licensestarttime <= epoch
                                    && (long)asset.Licenseendtime > epoch)
                                {
                                    // Every kept item is built with the VOD server address that
                                    // the VOD state derives from the account's external address.
                                    items.Add(new VodItem(vod.GetVodServerAddress(account.GetExternalAddress(true)), asset));
                                }
                            }

                            returnValue = new LoadRentalsResult(items.ToImmutableList(), DateTime.Now);
                            Logger.Log(EventType.Information, $"Downloaded VOD Rentals: {returnValue?.Rentals?.Count()}");

                        }
                        else
                        {
                            Logger.Log(EventType.Information, $"Returning existing VOD Rentals");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only the message is logged here, and the exception is not rethrown.
                    Logger.Log(EventType.Error, "Download VOD Rentals Error: {0}", ex.Message);
                }

                return returnValue;
            }
        }
    }


    public static class ShowVodCollection
    {
        public class Msg : IMsg
        {
            public VodCollection Collection { get; }

            public Msg(VodCollection collection)
            {
                Collection = collection;
            }
        }

        public class Handler : IMsgHandler<ShowVodCollection.Msg, AppState>
        {
            public AppState Handle(AppState current, ShowVodCollection.Msg msg)
            {
                try
                {
                    // If VodAppState or its VodCollections is null, currentCollections is null and
                    // Add throws. The catch then returns the unchanged state, so nothing is shown.
                    var currentCollections = current.VodAppState?.VodCollections?.ToList();
                    currentCollections.Add(msg.Collection);

                    // The collections are replaced with a new immutable list that ends with the
                    // added collection. NavMsgs is set to a list built from one push message,
                    // which opens VodCollectionViewModel on the current detail root with the menu
                    // still visible.
                    return current.With(i => i.VodAppState.VodCollections, currentCollections.ToImmutableList())
                        .With(i => i.NavMsgs, (i) => Prelude.List<IS.Redux.Navigation.Navigation.INavMsg>(new IS.Redux.Navigation.Navigation.Msgs.PushMsg(i.NavigationState.CurrentDetailRoot, typeof(VodCollectionViewModel), hideMenu: false)));
                }
                catch (Exception)
                {
                    return current;
                }
            }
        }
    }


}
