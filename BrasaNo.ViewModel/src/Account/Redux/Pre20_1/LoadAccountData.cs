/*
 * Loads a subscriber's account after sign-in or on refresh and turns the result into the messages
 * that start the rest of the app. The handler chains three retried requests: the IPTV account, the
 * server list, and a downloaded service-area database file. The success branch writes that file,
 * brings the stored account and set-top boxes in line with the server data, and returns one batch
 * of follow-up messages. Each failing stage logs, shows an error and signs the user out. Succeeded
 * and AccountLoaded are reducers that change navigation and the loaded flag only when the load is
 * not a refresh.
 */
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Databases.ImageContext;
using static BrasaNo.ViewModel.Requests.FileDownloader;
using BrasaNo.ViewModel.Requests;
using static BrasaNo.ViewModel.Requests.GetTorralixServers;
using static BrasaNo.ViewModel.Requests.GetIptvAccount;
using SQLite;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Databases.ServiceAreaContext.Models;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Account.Models;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.IO;
using BrasaNo.ViewModel.Tuner.Redux;
using BrasaNo.ViewModel.Guide.Channel.Redux;
using BrasaNo.ViewModel.Guide.Redux;
using BrasaNo.ViewModel.Recordings.Folders.Redux;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Databases.UserDataContext;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.RxHandlers;
using BrasaNo.ViewModel.Models;
using BrasaNo.Common.Logger;
using BrasaNo.Common;
using IS.DeviceIdentifier;
using System.Collections.Generic;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Utilities;

namespace BrasaNo.ViewModel.Account.Redux.Pre20_1 {
    public static class LoadAccountData{
        /// <summary>
        /// Request to load an account; the handler reads SubscriberId, ServiceReferenceNumber,
        /// TorralixAddress and DeviceId from Account.
        /// </summary>
        public class Msg : IMsg {
            public BrasaNo.ViewModel.Databases.BrasaNoContext.Models.SubscriberAccount Account {
                get;
            }
            /// <summary>
            /// Forwarded unchanged into SaveUserData.Msg.
            /// </summary>
            public System.Boolean HasStreaming {
                get;
            }
            /// <summary>
            /// Passed on to Succeeded, SetTopBoxStateActions and AccountLoaded; when true, both
            /// reducers in this file return the state unchanged.
            /// </summary>
            public System.Boolean IsRefresh {
                get;
            }

            public Msg(BrasaNo.ViewModel.Databases.BrasaNoContext.Models.SubscriberAccount account, System.Boolean hasStreaming, System.Boolean isRefresh) {
                Account = account;
                HasStreaming = hasStreaming;
                IsRefresh = isRefresh;
            }
        }

        public class Handler : IRxHandler<BrasaNo.ViewModel.AppStates.AppState> {
            public IAlert Alert {
                get;
            }
            public IFeatureValidator FeatureValidator {
                get;
            }
            public IDbFetcher DbFetcher {
                get;
            }
            public ITryRx TryRx {
                get;
            }
            public ILogger Logger {
                get;
            }
            public IDeviceIdentifier DeviceIdentifier {
                get;
            }

            /// <summary>
            /// Logger is not injected; each handler builds its own CloudLogger tagged
            /// "LoadAccountData".
            /// </summary>
            public Handler(IAlert alert, IFeatureValidator featureValidator, IDbFetcher dbFetcher,
                ITryRx tryRx, IDeviceIdentifier deviceIdentifier) {
                Alert = alert;
                FeatureValidator = featureValidator;
                DbFetcher = dbFetcher;
                TryRx = tryRx;
                DeviceIdentifier = deviceIdentifier;
                Logger = new CloudLogger("LoadAccountData");
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) {
                // Each load message is paired with an IPTV version derived from the state stream.
                // That version picks the request variants and whether the service-area GUID
                // mapping is read.
                return msgs.OfType<Msg>().WithIptvVersion(states).SelectMany(tuple => {
                    var (msg, iptvVersion) = tuple;

                    // Every exit path below clears the busy flag: the success branch before it
                    // returns its messages, and each of the three error handlers.
                    Alert.Busy(true);

                    BrasaNo.ViewModel.Databases.BrasaNoContext.Models.DeviceConfiguration deviceConfiguration = null;

                    // The lambda captures the first DeviceConfiguration row, so DeviceName can go
                    // into the account request and GuideFilterFlags into UpdateProgramGuideFilters
                    // later.
                    DbFetcher.QueryBrasaNoDb((SQLiteConnection db) =>
                        deviceConfiguration = db.Table<BrasaNo.ViewModel.Databases.BrasaNoContext.Models.DeviceConfiguration>().FirstOrDefault());

                    // The stages are nested, so each one can use earlier results. The download
                    // file name is built from the account's ServiceAreaGuid, for example
                    // "SrvArea_" + guid + ".db", and is fetched from the account's
                    // TorralixAddress.
                    return TryRx.TryWithRetry(new ViewModel.Requests.GetIptvAccount.Request(msg.Account.SubscriberId, iptvVersion,
                        deviceConfiguration.DeviceName, "", ""))
                        .MapT((Func<AccountDataModel, IObservable<IObservable<IMsg[]>>>)(accountData =>
                                TryRx.TryWithRetry(new ViewModel.Requests.GetTorralixServers.Request(iptvVersion)).MapT((Func<GetTorralixServersResponseModel, IObservable<IMsg[]>>)(getServersResponse =>
                                    TryRx.TryWithRetry(new ViewModel.Requests.FileDownloader.Request("/cpu2/tmp/", $"SrvArea_{accountData.ServiceAreaGuid}.db",
                                           msg.Account.TorralixAddress)).MapT((Func<System.Byte[], IMsg[]>)(fileResponseBytes => {
                                        // Default service-area index; it is replaced only when a
                                        // GuidMapping row is found below.
                                        System.UInt32 serviceAreaId = 1;
                                        System.String? selectedSetTopBoxId = null;
                                        // These locals are filled by the database callbacks below
                                        // and read when the result messages are built.
                                        var setTopBoxes = ImmutableList<BrasaNo.ViewModel.Databases.UserDataContext.Models.SetTopBox>.Empty;
                                        System.String? deviceCode = null;
                                        System.String? deviceId = null;

                                        // Initializes the image database for this service area and
                                        // the user-data database for this service reference. The
                                        // user-data database is read again by the set-top box sync
                                        // further down.
                                        DbFetcher.QueryImagesDb(accountData.ServiceAreaGuid, ImageContextInitializer.Initialize);
                                        DbFetcher.QueryUserDataDb(msg.Account.ServiceReferenceNumber, UserDataContextInitializer.Initialize);

                                        // Stores the new ServiceAreaGuid on the matching account
                                        // row and gives it this device's unique ID if it has none.
                                        // It copies DeviceCode and DeviceId out for the result
                                        // messages.
                                        DbFetcher.QueryBrasaNoDb(db => {
                                            var dbAccount = db.Table<BrasaNo.ViewModel.Databases.BrasaNoContext.Models.SubscriberAccount>().FirstOrDefault(i => i.SubscriberId == msg.Account.SubscriberId);
                                            dbAccount.ServiceAreaGuid = accountData.ServiceAreaGuid;
                                            if(String.IsNullOrEmpty(dbAccount.DeviceId)) {
                                                dbAccount.DeviceId = DeviceIdentifier.UniqueDeviceID;
                                            }
                                            deviceCode = dbAccount.DeviceCode;
                                            deviceId = dbAccount.DeviceId;
                                            db.Update(dbAccount);
                                        });
                                        // The device ID is also matched against
                                        // accountData.ExternalDevices below to find the whole-home
                                        // group.
                                        BrasaNo.Common.WebHelper.DeviceId = deviceId;
                                        // The downloaded bytes must be on disk before
                                        // QueryServiceAreaDb reads the GuidMapping table from the
                                        // same service-area file.
                                        System.IO.File.WriteAllBytes(DbFetcher.GetServiceAreaDbFilePath(accountData.ServiceAreaGuid), fileResponseBytes);

                                        // Only IPTV versions with a mapping table look up the
                                        // index. If the lookup finds no row or throws,
                                        // serviceAreaId stays 1.
                                        if(FeatureValidator.HasGuidMappingTable(iptvVersion)) {
                                            DbFetcher.QueryServiceAreaDb(accountData.ServiceAreaGuid, db => {
                                                try {
                                                    var serviceAreaString = accountData.ServiceAreaGuid.ToString();
                                                    var guidMapping = db.Table<GuidMapping>().FirstOrDefault(i => i.Guid == serviceAreaString);
                                                    if(guidMapping != null) {
                                                        serviceAreaId = guidMapping.Index;
                                                    }
                                                }
                                                catch(Exception) {
                                                }
                                            });
                                        }

                                        // The server address is logged only if it contains a
                                        // letter. A host name is kept as is, but an all-digit
                                        // dotted address is replaced by the placeholder text.
                                        CloudLogger.SetDefaultProperties(new System.Collections.Generic.Dictionary<String, String>() { { "ServiceReference", msg.Account.ServiceReferenceNumber }, { "ApMaxUrl", msg.Account.TorralixAddress.Any(char.IsLetter) ? msg.Account.TorralixAddress : "IpAddress (hidden)" } });


                                        // Syncs stored set-top boxes with the server list, keyed
                                        // by MAC address. Example: stored {A, B} and server {B, C}
                                        // gives B updated, C inserted, A deleted, and
                                        // newSetTopBoxes = [B, C] in server order.
                                        DbFetcher.QueryUserDataDb(msg.Account.ServiceReferenceNumber, db => {
                                            var newSetTopBoxes = new List<SetTopBox>();
                                            var dbSetTopBoxes = db.Table<SetTopBox>().ToList();
                                            var dbConfiguration = db.Table<Configuration>().FirstOrDefault();

                                            // Each ID seen in the server list is removed from this
                                            // set; the IDs left over are deleted from the table.
                                            var stbSetOfDbSetTopBoxes = ImmutableHashSet.ToImmutableHashSet(dbSetTopBoxes.Select(i => i.Id));

                                            foreach(var setTopBoxInfo in accountData.SetTopBoxes) {
                                                var dbSetTopBox = dbSetTopBoxes.FirstOrDefault(i => i.Id == setTopBoxInfo.MacAddress);
                                                if(dbSetTopBox != null) {
                                                    // An existing row is replaced by the server record.
                                                    // Only LastCurrentlyWatchingRequestedDate carries
                                                    // over; both refresh dates are set back to the Unix
                                                    // epoch.
                                                    var lastNewSetTopBox = dbSetTopBox;
                                                    dbSetTopBox = setTopBoxInfo;
                                                    dbSetTopBox.LastCurrentlyWatchingRequestedDate = lastNewSetTopBox.LastCurrentlyWatchingRequestedDate;
                                                    dbSetTopBox.LastRecordingRefreshDate = DateTime.UnixEpoch;
                                                    dbSetTopBox.LastRuleRefreshDate = DateTime.UnixEpoch;
                                                    db.Update(dbSetTopBox);
                                                }
                                                else {
                                                    dbSetTopBox = setTopBoxInfo;
                                                    db.Insert(dbSetTopBox);
                                                }
                                                newSetTopBoxes.Add(dbSetTopBox);
                                                stbSetOfDbSetTopBoxes = stbSetOfDbSetTopBoxes.Remove(setTopBoxInfo.MacAddress);
                                            }

                                            // Removes boxes that the account no longer reports.
                                            if(stbSetOfDbSetTopBoxes.Any()) {
                                                foreach(var id in stbSetOfDbSetTopBoxes) {
                                                    db.Table<SetTopBox>().Delete(i => i.Id == id);
                                                }
                                            }

                                            // The stored selection is kept while it names a box in
                                            // the new list. Otherwise the first non-cloud box in
                                            // server order is chosen. If there is none, the stored
                                            // value is left unchanged.
                                            if(String.IsNullOrEmpty(dbConfiguration.SelectedSetTopBoxId) || !newSetTopBoxes.Any(i => i.Id.Equals(dbConfiguration.SelectedSetTopBoxId))) {
                                                var nonCloudSetTopBox = newSetTopBoxes.FirstOrDefault(i => !i.IsCloud);
                                                if(nonCloudSetTopBox != null) {
                                                    dbConfiguration.SelectedSetTopBoxId = nonCloudSetTopBox.Id;
                                                    db.Update(dbConfiguration);
                                                }
                                            }
                                            // Exported so SetTopBoxesUpdated can fall back to the
                                            // first non-cloud box by name when this is null.
                                            selectedSetTopBoxId = dbConfiguration.SelectedSetTopBoxId;
                                            setTopBoxes = ImmutableList.ToImmutableList(newSetTopBoxes);
                                        });
                                        // stbs holds the non-cloud boxes and recordingSetTopBoxes holds
                                        // the boxes that can record. They feed the tuner, set-top box and
                                        // folder messages.
                                        var stbs = ImmutableList.ToImmutableList(setTopBoxes.Where(i => !i.IsCloud));
                                        var recordingSetTopBoxes = ImmutableList.ToImmutableList(setTopBoxes.Where(i => i.CanRecord));


                                        // The whole-home group comes from the external device
                                        // whose Id equals this device's ID; it defaults to 1. A
                                        // cloud box in that group that can record is preferred,
                                        // then any cloud box in that group, otherwise null.
                                        System.UInt32 wholeHomeGroup = accountData.ExternalDevices.FirstOrDefault(i => i.Id == deviceId)?.WholeHomeGroup ?? 1;
                                        var setTopBox = setTopBoxes.FirstOrDefault(i => i.IsCloud && i.WholeHomeGroupId == wholeHomeGroup && i.CanRecord)
                                            ?? setTopBoxes.FirstOrDefault(i => i.IsCloud && i.WholeHomeGroupId == wholeHomeGroup);
                                        // Cleared before the messages are returned; the follow-up
                                        // handlers run after this.
                                        Alert.Busy(false);

                                        // The outer SelectMany chain sends these out one by one in
                                        // array order, so Succeeded comes first and AccountLoaded
                                        // comes last. If no selection survives, SetTopBoxesUpdated
                                        // picks the first non-cloud box by name; for boxes named
                                        // "Den" and "Attic", that is Attic's ID. LoadChannelData
                                        // reads DeviceId from the incoming message's account and
                                        // uses the unique device ID when it is empty.
                                        return new IMsg[] {
                                            new LoadAccountData.Succeeded.Msg(msg.IsRefresh),
                                            new SaveUserData.Msg(new ServiceAreaInfo(serviceAreaId, accountData.ServiceAreaGuid, String.Empty, false, 4, 0), true, msg.HasStreaming, deviceCode, getServersResponse.TorralixServers),
                                            new UpdateProgramGuideFilters.Msg(deviceConfiguration.GuideFilterFlags, String.Empty),
                                            new SetTopBoxesUpdated.Msg(setTopBoxes, ImmutableList.ToImmutableList(stbs), ImmutableList.ToImmutableList(setTopBoxes.Where(i => i.IsCloud)), ImmutableList.ToImmutableList(recordingSetTopBoxes), selectedSetTopBoxId ?? stbs.OrderBy(i => i.Name).FirstOrDefault()?.Id),
                                            new LoadTunerCapabilities.Msg(stbs),
                                            new LoadChannelData.Msg(
                                                msg.Account.SubscriberId,
                                                String.IsNullOrEmpty(msg.Account.DeviceId) ? DeviceIdentifier.UniqueDeviceID : msg.Account.DeviceId,
                                                accountData.ServiceAreaGuid,
                                                accountData.HideAdultChannels,
                                                accountData.AdultChannelsActive, accountData.SubscribedPackages,
                                                accountData.AlaCarteChannels,
                                                setTopBox),
                                            new RefreshFavoriteChannels.Msg(msg.Account.ServiceReferenceNumber),
                                            new RefreshGuideDateRange.Msg(),
                                            new LoadProviderLogo.Msg(accountData.ServiceAreaGuid, msg.Account.TorralixAddress),
                                            new LoadStationLogoData.Msg(accountData.ServiceAreaGuid),
                                            new SetTopBoxStateActions.Msg(msg.IsRefresh),
                                            new LoadFolders.Msg(msg.Account.ServiceReferenceNumber, recordingSetTopBoxes),
                                            new RefreshAllRecordingData.Msg(msg.Account.ServiceReferenceNumber, recordingSetTopBoxes, iptvVersion),
                                            new CheckInHomeStatus.Msg(msg.Account.SubscriberId, iptvVersion),
                                            new AccountLoaded.Msg(msg.IsRefresh),
                                        };

                                    }))
                                    .IfErrorT((Func<Exception, IMsg[]>)(e => {
                                        // Error branch of the download stage. Like the other two
                                        // handlers, it logs the subscriber, reports to the log
                                        // channel, shows an error and signs the user out.
                                        Alert.Busy(false);

                                        Logger.LogEventWithNoDefaults("Error",
                                            new System.Collections.Generic.Dictionary<String, String>() {
                                                {"SubscriberId", msg.Account.SubscriberId},
                                                {"ServiceReferenceNumber", msg.Account.ServiceReferenceNumber},
                                                {"Message", "Failed to load ServiceAreaDb..." }
                                            }
                                        );
                                        // Posts a SendLogData through Xamarin.Forms
                                        // MessagingCenter under the key "SENDLOG", with this
                                        // handler as the sender. The text names which stage
                                        // failed.
                                        Xamarin.Forms.MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Download Service Area DB Error (LoadAccountData Pre20)"));
                                        // The error is shown before sign-out, and both are sent as
                                        // one batch in the same way as the success messages.
                                        return new IMsg[] {
                                            new ShowError.Msg(MessageResources.FailedToLoadInitialData),
                                            new SignOutUser.Msg()
                                        };
                                    }))
                ))
                .IfErrorT((Func<Exception, IObservable<IMsg[]>>)(getServiceAreasError => {
                    // Error branch of the server-list request. The single Observable.Return
                    // matches the shape of that stage's success result, an observable of message
                    // arrays.
                    Alert.Busy(false);

                    Logger.LogEventWithNoDefaults("Error",
                        new System.Collections.Generic.Dictionary<String, String>() {
                                                {"SubscriberId", msg.Account.SubscriberId},
                                                {"ServiceReferenceNumber", msg.Account.ServiceReferenceNumber},
                                                {"Message", $"GetTorralixServers failed with reason: {getServiceAreasError.Message}" }
                        }
                    );
                    Xamarin.Forms.MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Download Service Areas Error (LoadAccountData Pre20)"));
                    return Observable.Return(new IMsg[] {
                        new ShowError.Msg(MessageResources.FailedToLoadServiceAreaData),
                        new SignOutUser.Msg()
                    });
                }))
                )).IfErrorT(getWebStbDataError => {
                    // Error branch of the account request. It wraps the array twice so its result
                    // has the same nesting as the success path through the two inner stages.
                    Alert.Busy(false);

                    Logger.LogEventWithNoDefaults("Error",
                        new System.Collections.Generic.Dictionary<String, String>() {
                                                {"SubscriberId", msg.Account.SubscriberId},
                                                {"ServiceReference", msg.Account.ServiceReferenceNumber},
                                                {"Message", $"GetIptvAccount failed with reason: {getWebStbDataError.Message}" }
                        }
                    );
                    Xamarin.Forms.MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Download IPTV Account Error (LoadAccountData Pre20)"));
                    // The user sees two resource strings joined by a space.
                    return Observable.Return(
                        Observable.Return(new IMsg[] {
                            new ShowError.Msg($"{MessageResources.UnableToLoadAccountInfo} {MessageResources.PleaseTryAgainLater}"),
                            new SignOutUser.Msg()
                        }));
                });
            }).SelectMany(msg => msg).SelectMany(msg => msg).SelectMany(msg => msg);
            }
        }

        /// <summary>
        /// Reducer for the first message in the success batch.
        /// </summary>
        public static class Succeeded {
            public class Msg : IMsg {
                public bool IsRefresh {
                    get;
                }
                public Msg(System.Boolean isRefresh) {
                    IsRefresh = isRefresh;
                }
            }
            public class Handler : IMsgHandler<LoadAccountData.Succeeded.Msg, BrasaNo.ViewModel.AppStates.AppState> {
                /// <summary>
                /// On a first load, it replaces NavMsgs with the navigator messages that make the
                /// Master page the app root. On a refresh, the current page stays.
                /// </summary>
                public BrasaNo.ViewModel.AppStates.AppState Handle(BrasaNo.ViewModel.AppStates.AppState current, LoadAccountData.Succeeded.Msg msg) {
                    if(msg.IsRefresh) {
                        return current;
                    }
                    else {
                        return current.With(i => i.NavMsgs,
                        ReduxNavigator.Instance.Master.SetAsAppRoot().GetMsgs());
                    }
                }
            }
        }

        /// <summary>
        /// Reducer for the last message in the success batch, so the flag changes only after all
        /// other follow-up messages have been sent.
        /// </summary>
        public static class AccountLoaded {
            public class Msg : IMsg {
                public bool IsRefresh {
                    get;
                }
                public Msg(System.Boolean isRefresh) {
                    IsRefresh = isRefresh;
                }
            }
            public class Handler : IMsgHandler<LoadAccountData.AccountLoaded.Msg, BrasaNo.ViewModel.AppStates.AppState> {
                public BrasaNo.ViewModel.AppStates.AppState Handle(BrasaNo.ViewModel.AppStates.AppState current, LoadAccountData.AccountLoaded.Msg msg) {
                    // Sets ApplicationState.AccountLoaded to true only on a first load; a refresh
                    // returns the current state unchanged.
                    return msg.IsRefresh ? current : current.With(i => i.ApplicationState.AccountLoaded, true);
                }
            }
        }
    }
}
