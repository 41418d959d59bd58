/*
 * Deletes an external device from the subscriber's gateway once the user confirms. Handler shows a
 * confirmation dialog on the UI dispatcher and keeps a busy indicator on while a Request goes
 * through TryRx.TryWithRetry. Afterwards it reports a failure, signs out when the removed device
 * matches the stored account's device, or shows a notification. RequestHandler, the MediatR
 * handler for Request, builds a DeleteDevice body and sends it to the gateway path chosen by the
 * IPTV version carried in the request. Finished only lowers IsLoading.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.Protos;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.DeviceCodes.Models;
using BrasaNo.ViewModel.DialogConfigs;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Sync;
using Reactive.Bindings.Extensions;
using Languages = BrasaNo.Common.Languages;

namespace BrasaNo.ViewModel.DeviceCodes.Redux
{
    public static class RemoveExternalDevice
        {
        #region ACTION

        /// <summary>
        /// The device's Id is what the gateway deletes. Its Name appears only in log lines and in
        /// the success notification.
        /// </summary>
        public class Msg : IMsg
            {
            public string SubscriberId { get; }
            public string ServiceReference { get; }
            public ExternalDeviceModel ExternalDevice { get; }

            public Msg(string subscriberId, string serviceReference, ExternalDeviceModel externalDevice)
                {
                SubscriberId = subscriberId;
                ServiceReference = serviceReference;
                ExternalDevice = externalDevice;
                }
            }

        #endregion

        #region EFFECT HANDLER

        public class Handler
            : IRxHandler<AppState>
            {
            public IAlert Alert { get; }
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }
            public IDbFetcher DbFetcher { get; }

            public Handler(IAlert alert, ITryRx tryRx, IDbFetcher dbFetcher)
                {
                Alert = alert;
                TryRx = tryRx;
                DbFetcher = dbFetcher;
                Logger = new CloudLogger(nameof(RemoveExternalDevice));
                }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // Processing moves to the UI dispatcher before the dialog is shown.
                // WithIptvVersion adds the version as Item2, which is passed on in the Request.
                return msgs.OfType<Msg>()
                    .ObserveOnUIDispatcher()
                    .WithIptvVersion(states)
                    .SelectMany(tuple => Observable.FromAsync(async () =>
                    {
                        var userDialogResult = await Alert.RequestConfirmationAsync(new ConfirmDialogConfig
                        {
                            Title = Languages.MessageResources.DeleteDevice,
                            Message = Languages.MessageResources.DeleteDeviceMessage,
                            Accept = Languages.AppResources.Delete,
                            IsDestructive = true
                        });

                        // Only an explicit Cancel aborts, and it emits just Finished. A null
                        // result or any other dismissal goes on to the deletion.
                        if (userDialogResult is not null && userDialogResult.AlertDismiss == DismissResult.Cancel)
                        {
                            return new IMsg[]
                            {
                                new Finished.Msg()
                            };
                        }

                        // The busy indicator wraps the awaited gateway call and is switched off
                        // before any outcome is reported.
                        Alert.Busy(true);

                        Exception exeption = null;

                        // The awaited value is discarded, and MapT is an identity mapping. The
                        // only effect used is whether IfErrorT stored an error in exeption.
                        await TryRx.TryWithRetry(new Request(
                                tuple.Item1.SubscriberId,
                                tuple.Item1.ServiceReference,
                                tuple.Item1.ExternalDevice,
                                tuple.Item2))
                            .VerifyDeviceCodeResponseStatus("Accepted")
                            .MapT(response => response)
                            .IfErrorT(error =>
                            {
                                exeption = error;

                                return null;
                            });

                        Alert.Busy(false);

                        // An error was captured. It is logged with the device name and the
                        // exception, and the user sees a fixed failure text rather than the
                        // exception message.
                        if (exeption is not null)
                        {
                            Logger.Information($"Remove external device {tuple.Item1.ExternalDevice.Name} failed with reason: {exeption.Message}", exeption);

                            return new IMsg[]
                            {
                                new Application.Redux.ShowError.Msg(
                                    $"{Languages.MessageResources.FailedToRemoveDevice} {Languages.MessageResources.PleaseTryAgainLater}"),
                                new Finished.Msg()
                            };
                        }

                        Logger.Information($"Remove external device {tuple.Item1.ExternalDevice.Name} succeeded");

                        // The list starts empty and is reassigned inside the QueryBrasaNoDb
                        // callback, so FirstOrDefault below has a list to search even if no
                        // assignment happens.
                        var accounts = new System.Collections.Generic.List<Databases.BrasaNoContext.Models.SubscriberAccount>(0);

                        DbFetcher.QueryBrasaNoDb(db => accounts = db.Table<Databases.BrasaNoContext.Models.SubscriberAccount>().ToList());

                        // Finds the locally stored account for this subscriber. If there is none,
                        // account?.DeviceId is null.
                        var account = accounts.FirstOrDefault(i => i.SubscriberId == tuple.Item1.SubscriberId);

                        //  Current loggedin device removed? Log him out
                        if (tuple.Item1.ExternalDevice.Id == account?.DeviceId)
                        {
                            // Only the sign-out message is emitted on this path, with no
                            // notification and no Finished.
                            return new IMsg[]
                            {
                                new Account.Redux.SignOutUser.Msg(true)
                            };
                        }

                        // The device name goes in backticks. For a device named "Living Room" the
                        // text is the Deleted resource followed by `Living Room`!.
                        return new IMsg[]
                        {
                            new ViewModel.Redux.ShowNotification.Msg(
                                $"{Languages.AppResources.Deleted} `{tuple.Item1.ExternalDevice.Name}`!"),
                            new Finished.Msg(),
                        };
                    })).SelectMany(msg => msg);
            }
            }

        #endregion

        #region ACTION HANDLER

        /// <summary>
        /// Carries no data. It follows cancellation, failure and success, but not sign-out.
        /// </summary>
        public static class Finished
            {
            #region ACTION

            public class Msg : IMsg
                {
                public Msg()
                    {
                    }
                }

            #endregion

            #region ACTION HANDLER

            /// <summary>
            /// Lowers IsLoading; nothing in this file raises it.
            /// </summary>
            public class Handler : IMsgHandler<Msg, AppState>
                {
                public AppState Handle(AppState current, Msg msg)
                    {
                    return current.With(i => i.ManageDevicesState.IsLoading, false);
                    }
                }
            }

        #endregion

        #region MEDIATR

        /// <summary>
        /// Unlike GenerateDeviceCode.Request, this carries the IPTV version, so RequestHandler
        /// takes the version from the request instead of from AccountState.
        /// </summary>
        public class Request : IRequest<DeviceCodeResponseModel>
            {
            public string SubscriberId { get; }
            public string ServiceReference { get; }
            public ExternalDeviceModel ExternalDevice { get; }
            public Version IptvVersion { get; }

            public Request(string subscriberId, string serviceReference, ExternalDeviceModel externalDevice,
                Version iptvVersion)
                {
                SubscriberId = subscriberId;
                ServiceReference = serviceReference;
                ExternalDevice = externalDevice;
                IptvVersion = iptvVersion;
                }
            }

        public class RequestHandler : IRequestHandler<Request, DeviceCodeResponseModel>
            {
            public IFeatureValidator FeatureValidator { get; }
            public RaltaTix.Redux.IStore<AppState> Store { get; }

            public RequestHandler(IFeatureValidator featureValidator, RaltaTix.Redux.IStore<AppState> store)
                {
                FeatureValidator = featureValidator;
                Store = store;
                }

            public async Task<DeviceCodeResponseModel> Handle(Request request, CancellationToken cancellationToken)
                {
                // Waits for the first emitted AccountState, or null if the projection completes
                // empty. A null state returns null instead of a response.
                var accountState = await Store.Project(i => i.AccountState)
                    .FirstOrDefaultAsync().ToTask(cancellationToken);

                if (accountState is null)
                    {
                    return null;
                    }

                // request.ExternalDevice must be non-null, because its Id is read here.
                var removeDeviceModel = new RemoveDeviceModel
                    {
                    SubscriberId = request.SubscriberId,
                    ServiceReference = request.ServiceReference,
                    DeviceId = request.ExternalDevice.Id
                    };

                // The same path rule as GenerateDeviceCode applies: a 2.0 IPTV version gives
                // A/cgi-bin/iptv_cgi, otherwise A/ap-fcgi/iptv_cgi.
                var url = accountState.GetExternalAddress(true) + "/" +
                          (
                              FeatureValidator.HasIptv20(request.IptvVersion)
                                  ? "cgi-bin"
                                  : "ap-fcgi"
                          ) + "/iptv_cgi";

                var jsonResponse = await WebHelper.SendJson(url,
                    removeDeviceModel.ToJson(),
                    cancellationToken
                    );

                // The reply is parsed into the device-code response model, and the effect pipeline
                // checks its Result for "Accepted".
                return jsonResponse.FromJson<DeviceCodeResponseModel>();
                }
            }

        #endregion
        }

        #endregion
    }
