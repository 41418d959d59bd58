/*
 * Handles account-load messages by pairing each with the app state, fetching the subscriber's IPTV
 * account with retries, writing the account's service-area guid and device id to the local
 * database, and reconciling the stored set-top boxes with the server's list. On success it chains
 * three more requests in sequence (service-area settings, servers and service areas) and turns the
 * combined results into one ordered batch of messages that update state and start further loaders.
 * A failure at any step instead clears the busy indicator, logs the error and emits an error
 * message with a sign-out. Locals filled inside database callbacks are read right after those
 * calls return, so the flow depends on the callbacks having run by then.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Account.Redux.v20_1;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Redux;
using BrasaNo.ViewModel.Guide.Redux;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Models;
using BrasaNo.ViewModel.Recordings.Folders.Redux;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Requests;
using BrasaNo.ViewModel.RxHandlers;
using BrasaNo.ViewModel.Settings.Redux;
using BrasaNo.ViewModel.Sync;
using BrasaNo.ViewModel.Tuner.Redux;
using BrasaNo.ViewModel.Vod.Redux;
using BrasaNo.ViewModel.Weather.Redux;
using Xamarin.Forms;

namespace BrasaNo.ViewModel.Account.Redux.v20_1
{
    public static partial class LoadAccountData
    {
        /// <summary>
        /// Loads the subscriber's account, syncs stored set-top boxes, then fetches service-area
        /// settings, servers and service areas, emitting one batch of follow-up messages or an
        /// error plus sign-out.
        /// </summary>
        public class Handler : IRxHandler<AppState>
        {
            /// <summary>
            /// Used here only to turn the busy indicator on at the start of a load and off on each
            /// success or failure path.
            /// </summary>
            public IAlert Alert { get; }
            public IDbFetcher DbFetcher { get; }
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }
            /// <summary>
            /// Supplies a fallback device id in two places: when the stored account row has none,
            /// and when the incoming message's account has none for LoadChannelData.
            /// </summary>
            public IS.DeviceIdentifier.IDeviceIdentifier DeviceIdentifier { get; }

            /// <summary>
            /// Takes four dependencies while five properties are exposed; the logger is the one not
            /// passed in.
            /// </summary>
            public Handler(IAlert alert, IDbFetcher dbFetcher, ITryRx tryRx, IS.DeviceIdentifier.IDeviceIdentifier deviceIdentifier)
            {
                Alert = alert;
                DbFetcher = dbFetcher;
                TryRx = tryRx;
                DeviceIdentifier = deviceIdentifier;

                // The logger is built here with a fixed name rather than injected, so it can't be
                // swapped from outside the handler.
                Logger = new CloudLogger("LoadAccountData");
            }

            /// <summary>
            /// Each request layer returns a nested observable, so the four SelectMany calls at the
            /// end flatten three levels of nesting plus the final message array into single
            /// messages.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) => msgs.OfType<Msg>()
                .WithAccount(states)
                .SelectMany(tuple =>
                {
                    // The message carries the account, device name, user name, token and refresh
                    // flag used throughout the load.
                    var msg = tuple.Item1;
                    var state = tuple.Item2;

                    // Busy is switched off on every exit path, both in the success branch and in
                    // each IfErrorT handler.
                    Alert.Busy(true);

                    // Read once and reused for every request in the chain and for
                    // LoadIptvSettings, CheckInHomeStatus and RefreshAllRecordingData, so the
                    // whole load uses one IPTV version even if state changes meanwhile.
                    var iptvVersion = state.IptvVersion;

                    // MapT runs only when the account request succeeds; its failure goes to the
                    // outermost IfErrorT at the end, which wraps its messages three levels deep to
                    // match this success path.
                    return TryRx.TryWithRetry(new ViewModel.Requests.GetIptvAccount.Request(msg.Account.SubscriberId, iptvVersion, msg.DeviceName, msg.UserName, msg.Token))
                        .MapT(accountData =>
                        {
                            // Both are set inside the account-table callback; deviceCode later
                            // goes into SaveUserData and deviceId picks this device's
                            // external-device entry for the whole-home group.
                            string deviceCode = null,
                                   deviceId = null;

                            // Starts empty rather than null, so the filters after the sync query
                            // still work on an empty list.
                            ImmutableList<SetTopBox> setTopBoxes = ImmutableList<SetTopBox>.Empty;

                            string selectedSetTopBoxId = null;
                            // Its GuideFilterFlags feed UpdateProgramGuideFilters when the
                            // messages are built, so that step expects a configuration row to
                            // exist.
                            DeviceConfiguration deviceConfiguration = null;

                            // Raw IP addresses are kept out of the default log properties; only an
                            // address containing a letter is logged as is.
                            var externalData = new Dictionary<string, string>()
                                               {
                                                   {"ServiceReference", msg.Account.ServiceReferenceNumber},
                                                   {"ApMaxUrl", msg.Account.TorralixAddress.Any(char.IsLetter) ? msg.Account.TorralixAddress : "IpAddress (hidden)"}
                                               };
                            CloudLogger.SetDefaultProperties(externalData);

                            // Each call passes a database initializer as the query; the user-data
                            // database is keyed by service reference number, the same key the
                            // set-top-box sync below uses.
                            DbFetcher.QueryImagesDb(accountData.ServiceAreaGuid, Databases.ImageContext.ImageContextInitializer.Initialize);
                            DbFetcher.QueryUserDataDb(msg.Account.ServiceReferenceNumber, Databases.UserDataContext.UserDataContextInitializer.Initialize);

                            // Assumes the account row exists; FirstOrDefault returning null here
                            // would throw on the ServiceAreaGuid assignment.
                            DbFetcher.QueryBrasaNoDb(db =>
                                                   {
                                                       // Matched by the subscriber id from the message, not
                                                       // by any value from the server response.
                                                       var account = db.Table<SubscriberAccount>().FirstOrDefault(i => i.SubscriberId == msg.Account.SubscriberId);

                                                       // Takes the first row with no filter.
                                                       deviceConfiguration = db.Table<DeviceConfiguration>().FirstOrDefault();
                                                       // The server's service-area guid overwrites whatever
                                                       // was stored for this account.
                                                       account.ServiceAreaGuid = accountData.ServiceAreaGuid;

                                                       // A device id is generated only once and then
                                                       // persisted, so later loads reuse the stored value.
                                                       if (string.IsNullOrEmpty(account.DeviceId))
                                                           account.DeviceId = DeviceIdentifier.UniqueDeviceID;

                                                       // The device code comes from the stored account row
                                                       // only; the server response is not consulted for it.
                                                       deviceCode = account.DeviceCode;
                                                       deviceId = account.DeviceId;

                                                       // A single update writes both the new service-area
                                                       // guid and any newly generated device id.
                                                       db.Update(account);
                                                   });
                            // Set after the query so the web helper uses the persisted device id,
                            // not the one in the incoming message.
                            Common.WebHelper.DeviceId = deviceId;

                            // Reconciles the server's set-top-box list with the stored rows and
                            // settles which box is selected.
                            DbFetcher.QueryUserDataDb(msg.Account.ServiceReferenceNumber, db =>
                                                      {
                                                          // Insert any new STBs and remove any deleted.
                                                          var rtn = new List<SetTopBox>();
                                                          // All stored boxes are loaded once and searched in
                                                          // memory for each box from the server.
                                                          var stbs = db.Table<SetTopBox>().ToList();

                                                          // Dereferenced below without a null check, so a
                                                          // configuration row must already exist in the
                                                          // user-data database.
                                                          var config = db.Table<Databases.UserDataContext.Models.Configuration>().FirstOrDefault();

                                                          // An immutable set: Remove returns a new set, which
                                                          // is why the loop assigns the result back. Stored
                                                          // ids that repeat collapse to one entry.
                                                          var dbMacs = stbs.Select(i => i.Id)
                                                                           .ToImmutableHashSet();

                                                          // Boxes are matched by MAC address against stored
                                                          // ids; whatever is left in dbMacs after the loop no
                                                          // longer belongs to the account and is deleted.
                                                          foreach (var setTopBox in accountData.SetTopBoxes)
                                                          {
                                                              // A stored box's Id holds the MAC address, so this
                                                              // is the link between server data and stored rows.
                                                              var entity = stbs.FirstOrDefault(i => i.Id == setTopBox.MacAddress);

                                                              if (null != entity)
                                                              {
                                                                  // Server data replaces the stored row, but the last
                                                                  // "currently watching" request date carries over,
                                                                  // while the recording and rule refresh dates are
                                                                  // reset to the epoch to force a fresh refresh.
                                                                  var oldSetTopBox = entity;

                                                                  // The server object replaces the stored one, so any
                                                                  // stored field not copied over below is lost.
                                                                  entity = setTopBox;
                                                                  entity.LastCurrentlyWatchingRequestedDate = oldSetTopBox.LastCurrentlyWatchingRequestedDate;
                                                                  entity.LastRecordingRefreshDate = DateTime.UnixEpoch;
                                                                  entity.LastRuleRefreshDate = DateTime.UnixEpoch;

                                                                  // Updates the existing row whose id matches the
                                                                  // server box's MAC address.
                                                                  db.Update(entity);
                                                              }
                                                              else
                                                              {
                                                                  entity = setTopBox;
                                                                  // A box the server reports but the database lacks is
                                                                  // stored as given.
                                                                  db.Insert(entity);
                                                              }

                                                              // rtn keeps the server's order, which later decides
                                                              // the first non-cloud fallback selection.
                                                              rtn.Add(entity);

                                                              // Example: stored ids {A, B, C} and server boxes {B,
                                                              // D}; B is updated, D inserted, and dbMacs ends as
                                                              // {A, C}, which are then deleted.
                                                              dbMacs = dbMacs.Remove(setTopBox.MacAddress);
                                                          }

                                                          if (dbMacs.Any())
                                                          {
                                                              // Each leftover id is deleted with its own delete
                                                              // call.
                                                              foreach (var id in dbMacs)
                                                                  db.Table<SetTopBox>()
                                                                    .Delete(i => i.Id == id);
                                                          }

                                                          // Make certain the selected set top box is a home STB
                                                          if (string.IsNullOrEmpty(config.SelectedSetTopBoxId) || !rtn.Any(i => i.Id.Equals(config.SelectedSetTopBoxId)))
                                                          {
                                                              // Falls back to the first non-cloud box; if every
                                                              // box is cloud, the stale selection is left
                                                              // unchanged.
                                                              var stb = rtn.FirstOrDefault(i => !i.IsCloud);

                                                              // With no home box there is no write, so the
                                                              // configuration keeps its previous value, which may
                                                              // be empty.
                                                              if (null != stb)
                                                              {
                                                                  // Example: the stored selection names a box the
                                                                  // server no longer lists and rtn is [cloud X, home
                                                                  // Y, home Z]; the selection becomes Y.
                                                                  config.SelectedSetTopBoxId = stb.Id;
                                                                  db.Update(config);
                                                              }
                                                          }

                                                          // May still be null, empty or stale here; the
                                                          // SetTopBoxesUpdated message falls back to the home
                                                          // box with the lowest name only when this is null.
                                                          selectedSetTopBoxId = config.SelectedSetTopBoxId;
                                                          // Published for the code after the query call.
                                                          setTopBoxes = rtn.ToImmutableList();
                                                      });

                            // Computed after the sync query finishes because setTopBoxes is filled
                            // inside that callback.
                            var homeSetTopBoxes = setTopBoxes.Where(i => !i.IsCloud)
                                                             .ToImmutableList();
                            // Recording-capable boxes, cloud or home alike; passed to
                            // SetTopBoxesUpdated, LoadFolders and RefreshAllRecordingData.
                            var dvRs = setTopBoxes.Where(i => i.CanRecord)
                                                  .ToImmutableList();

                            // Requests run in sequence: settings, then servers, then service
                            // areas. Each failure is handled by the IfErrorT at its own nesting
                            // level.
                            return TryRx.TryWithRetry(new GetServiceAreaSettings.Request(iptvVersion, accountData.ServiceAreaID))
                                .MapT(serviceAreaOptions => TryRx.TryWithRetry(new GetTorralixServers.Request(iptvVersion))
                                    .MapT(getServersResponse => TryRxHelpers.VerifyResult(TryRx.TryWithRetry(new ViewModel.Requests.v20_1.GetServiceAreas.Request()))
                                        .MapT(getServiceAreasResponse =>
                                        {
                                            // Guid.ToString() gives the lowercase hyphenated form,
                                            // and the match below is exact string equality against
                                            // ServiceAreaID.
                                            var serviceAreaString = accountData.ServiceAreaGuid.ToString();

                                            // When no entry matches, sa is null and later uses
                                            // fall back: index 1 in ServiceAreaInfo (a found area
                                            // passes ServiceAreaIndex + 1, so index 0 becomes 1),
                                            // index 0 and station 0 for weather, false for program
                                            // restart, and no provider logo.
                                            var sa = getServiceAreasResponse.GetAllChannelLineupsResp.ChannelLineupsList.FirstOrDefault(i => i.ServiceAreaID == serviceAreaString);
                                            // Checked against the account's address, so one portal
                                            // address gets no logo even when the service area has
                                            // one.
                                            var providerLogo = GetProviderLogoBytes(sa, msg.Account.TorralixAddress);

                                            var hostAddresses = new List<string>();
                                            // Every option whose name starts with "clientaddress"
                                            // supplies a host address; null options and empty
                                            // values are skipped.
                                            var clientAddressModel = serviceAreaOptions?.ServiceAreaOptions?.Where(o => o?.OptionName?.StartsWith("clientaddress") == true) ?? new List<OptionDetails>();

                                            // Example: options clientaddress1 = "a",
                                            // clientaddress2 = "" and other = "b" give host
                                            // addresses ["a"].
                                            foreach (var option in clientAddressModel)
                                                if (!string.IsNullOrEmpty(option?.OptionValue))
                                                    hostAddresses.Add(option.OptionValue);

                                            // Turned off before the message array is built, so the
                                            // indicator clears before any follow-up loader has
                                            // run.
                                            Alert.Busy(false);

                                            // Example: a service area with timeouts 0 and 30 keeps
                                            // 0 and 30; one with 0 and 0, or none found, gives 4
                                            // and 0.
                                            var inactivityTimeoutResult = sa?.InactivityTimeout ?? 0;
                                            var extendedInactivityTimeoutResult = (uint) (sa?.ExtInactivityTimeout ?? 0);

                                            // When the service area sets neither timeout, or is
                                            // not found, the inactivity timeout defaults to 4.
                                            if (0 == inactivityTimeoutResult && 0 == extendedInactivityTimeoutResult)
                                                inactivityTimeoutResult = 4;

                                            // The whole-home group comes from this device's
                                            // external-device entry, defaulting to group 1. A
                                            // cloud box that allows recording is preferred over
                                            // any cloud box in that group.
                                            uint wholeHomeGroup = accountData.ExternalDevices.FirstOrDefault(i => i.Id == deviceId)
                                                                             ?.WholeHomeGroup ?? 1;
                                            // Example: no external-device entry for deviceId gives
                                            // group 1; with cloud boxes X (RecordingAllowedValue
                                            // 0) and Y (2) in group 1, Y is chosen, with only X, X
                                            // is chosen, and with neither, null goes to
                                            // LoadChannelData. That message takes its device id
                                            // from the message's account with a fallback, not from
                                            // deviceId.
                                            var setTopBox = setTopBoxes.FirstOrDefault(i => i.IsCloud && i.WholeHomeGroupId == wholeHomeGroup && i.RecordingAllowedValue != 0) ??
                                                            setTopBoxes.FirstOrDefault(i => i.IsCloud && i.WholeHomeGroupId == wholeHomeGroup);

                                            // Messages are emitted in this order, so state updates
                                            // such as host addresses and Succeeded reach the store
                                            // before the loaders that follow.
                                            return new IMsg[]
                                                   {
                                                       new HostAddressUpdated.Msg(hostAddresses),
                                                       new Succeeded.Msg(msg.IsRefresh),
                                                       new SaveUserData.Msg(new ServiceAreaInfo(sa != null ? sa.ServiceAreaIndex + 1 : 1, accountData.ServiceAreaGuid, sa?.ServiceAreaName, sa?.ProgramRestartTVControl ?? false, inactivityTimeoutResult,
                                                                                                extendedInactivityTimeoutResult), true, true, deviceCode, getServersResponse.TorralixServers),
                                                       new UpdateProgramGuideFilters.Msg(deviceConfiguration.GuideFilterFlags, string.Empty),
                                                       new SetTopBoxesUpdated.Msg(setTopBoxes, homeSetTopBoxes, setTopBoxes.Where(i => i.IsCloud)
                                                                                                                            .ToImmutableList(), dvRs, selectedSetTopBoxId ?? homeSetTopBoxes.OrderBy(i => i.Name)
                                                                                                                                                                                        .FirstOrDefault()
                                                                                                                                                                                        ?.Id),
                                                       new LoadTunerCapabilities.Msg(homeSetTopBoxes),
                                                       new LoadChannelData.Msg(msg.Account.SubscriberId, string.IsNullOrEmpty(msg.Account.DeviceId) ? DeviceIdentifier.UniqueDeviceID : msg.Account.DeviceId,
                                                                               accountData.ServiceAreaGuid, accountData.HideAdultChannels, accountData.AdultChannelsActive,
                                                                               accountData.SubscribedPackages.ToImmutableList(), accountData.AlaCarteChannels.ToImmutableList(),
                                                                               setTopBox),
                                                       new RefreshFavoriteChannels.Msg(msg.Account.ServiceReferenceNumber),
                                                       new RefreshGuideDateRange.Msg(),
                                                       new SaveProviderLogo.Msg(accountData.ServiceAreaGuid, providerLogo),
                                                       new LoadStationLogoData.Msg(accountData.ServiceAreaGuid),
                                                       new SetTopBoxStateActions.Msg(msg.IsRefresh),
                                                       new LoadFolders.Msg(msg.Account.ServiceReferenceNumber, dvRs),
                                                       new LoadIptvSettings.Msg(iptvVersion),
                                                       new CheckInHomeStatus.Msg(msg.Account.SubscriberId, iptvVersion),
                                                       new AccountLoaded.Msg(msg.IsRefresh),
                                                       new LoadWeatherStations.Msg(sa?.ServiceAreaIndex ?? 0, (uint) (sa?.DefaultWeatherStation ?? 0)),
                                                       new LoadVodConfiguration.Msg(msg.Account.SubscriberId),
                                                       new LoadDiskSpace.Msg(false),
                                                       new RefreshAllRecordingData.Msg(msg.Account.ServiceReferenceNumber, dvRs, iptvVersion)
                                                   };
                                        })
                                        .IfErrorT(getServiceAreasError =>
                                        {
                                            // The innermost failure handler, reached when the
                                            // service-area list request fails or fails
                                            // VerifyResult.
                                            Alert.Busy(false);

                                            // Uses LogEventWithNoDefaults for each failure logged
                                            // here and in the other handlers.
                                            Logger.LogEventWithNoDefaults("Error", new Dictionary<string, string>
                                                                                   {
                                                                                       {"SubscriberId", msg.Account.SubscriberId},
                                                                                       {"ServiceReferenceNumber", msg.Account.ServiceReferenceNumber},
                                                                                       {"Message", "GetTorralixServers failed with reason: " + getServiceAreasError.Message}
                                                                                   });

                                            // Broadcast through Xamarin.Forms MessagingCenter
                                            // under the "SENDLOG" key with this handler as sender;
                                            // the three inner failure handlers send it, the
                                            // account failure handler does not.
                                            Xamarin.Forms.MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Download Service Areas Error (LoadAccountData)"));

                                            // A plain array, because this handler sits at the
                                            // innermost level where the success path also returns
                                            // a plain array.
                                            return new IMsg[]
                                                   {
                                                       new ShowError.Msg(Common.Languages.MessageResources.FailedToLoadServiceAreaData),
                                                       new SignOutUser.Msg(false)
                                                   };
                                        }))
                                    .IfErrorT(getServersError =>
                                    {
                                        // Reached when the server request fails; the service-area
                                        // request never starts in that case.
                                        Alert.Busy(false);

                                        Logger.LogEventWithNoDefaults("Error", new Dictionary<string, string>
                                                                               {
                                                                                   {"SubscriberId", msg.Account.SubscriberId},
                                                                                   {"ServiceReferenceNumber", msg.Account.ServiceReferenceNumber},
                                                                                   {"Message", "GetTorralixServers failed with reason: " + getServersError.Message}
                                                                               });

                                        // The text passed to SendLogData names which step failed,
                                        // the only difference from the other SENDLOG sends.
                                        Xamarin.Forms.MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Download TorraLix Servers Error (LoadAccountData)"));

                                        // One Observable.Return matches the single extra nesting
                                        // level the success path has here.
                                        return Observable.Return(new IMsg[]
                                                                 {
                                                                     new ShowError.Msg(Common.Languages.MessageResources
                                                                                                      .FailedToLoadInitialData),
                                                                     new SignOutUser.Msg(false)
                                                                 });
                                    }))
                                .IfErrorT(getOptionsError =>
                                {
                                    // Reached when the service-area settings request fails;
                                    // neither later request is made.
                                    Alert.Busy(false);
                                    Logger.LogEventWithNoDefaults("Error", new Dictionary<string, string>
                                                                           {
                                                                               {"SubscriberId", msg.Account.SubscriberId},
                                                                               {"ServiceReference", msg.Account.ServiceReferenceNumber},
                                                                               {"Message", "GetServiceAreaSettings failed with reason: " + getOptionsError.Message}
                                                                           });

                                    // This is the third and last of the SENDLOG sends in the
                                    // chain.
                                    Xamarin.Forms.MessagingCenter.Send<object, SendLogData>(this, "SENDLOG", new SendLogData("Download Service Areas Settings Error (LoadAccountData)"));

                                    // Wrapped in two Observable.Return calls to match the nesting
                                    // depth of the success path at this level; the handler at the
                                    // outer level uses three.
                                    return Observable.Return(Observable.Return(new IMsg[]
                                                                               {
                                                                                   new ShowError.Msg(Common.Languages.MessageResources.FailedToLoadInitialData),
                                                                                   new SignOutUser.Msg(false)
                                                                               }));
                                });
                        })
                        .IfErrorT(e =>
                        {
                            // Reached when the account request fails, before any database work, so
                            // nothing local has been changed.
                            Alert.Busy(false);
                            // The only failure handler without a SENDLOG send; its error text
                            // joins two resource strings with a space.
                            Logger.LogEventWithNoDefaults("Error", new Dictionary<string, string>
                                                                   {
                                                                       {"SubscriberId", msg.Account.SubscriberId},
                                                                       {"ServiceReference", msg.Account.ServiceReferenceNumber},
                                                                       {"Message", "GetIptvAccount failed with reason: " + e.Message}
                                                                   });
                            // Three Observable.Return calls match the three nesting levels of the
                            // success path, so the SelectMany calls below flatten both the same
                            // way.
                            return Observable.Return(Observable.Return(Observable.Return(new IMsg[]
                                                                                         {
                                                                                             new ShowError.Msg(Common.Languages.MessageResources.UnableToLoadAccountInfo + " " +
                                                                                                               Common.Languages.MessageResources.PleaseTryAgainLater),
                                                                                             new SignOutUser.Msg(false)
                                                                                         })));
                        });
                })
                .SelectMany(msgs2 => msgs2)
                .SelectMany(msg2 => msg2)
                .SelectMany(msg3 => msg3)
                .SelectMany(msg4 => msg4);

            /// <summary>
            /// Returns the service area's custom logo as bytes, or null when the address matches
            /// the excluded portal, the service area is null or it has no custom logo.
            /// </summary>
            private static byte[] GetProviderLogoBytes(ChannelLineupInfo serviceArea, string torraLixAddress)
            {
                // Stays null unless the address check passes and a logo exists.
                byte[] providerLogo = null;

                // No provider logo is returned for this portal address; the null is passed on in
                // SaveProviderLogo.
                if ("portal.provider.example" != torraLixAddress)
                {
                    // The null-conditional chain turns a missing service area or logo into null
                    // rather than throwing.
                    providerLogo = serviceArea?.CustomLogo?.ToByteArray();
                }

                // A null result is passed on unchanged in the SaveProviderLogo message.
                return providerLogo;
            }
        }
    }
}
