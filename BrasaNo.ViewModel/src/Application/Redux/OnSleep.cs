/*
 * Handles the app going to sleep by logging the event and emitting no follow-up messages. The
 * stream keeps the resume handler's shape: each Msg maps to a nested observable of message arrays,
 * which two SelectMany calls flatten.
 */
using System;
using System.Linq;
using System.Reactive.Linq;

using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using static RaltaTix.Functional.GenExt;
using IMsg = RaltaTix.Redux.IMsg;

namespace BrasaNo.ViewModel.Application.Redux
{
    public static class OnSleep
    {
        public class Msg : IMsg
        {
        }

        public class Handler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }

            public IDbFetcher DbFetcher { get; }

            public IFeatureValidator FeatureValidator { get; }

            public ITryRx TryRx { get; }

            private ILogger Logger { get; }

            private IS.DeviceIdentifier.IDeviceIdentifier DeviceIdentifier { get; }

            public Handler
            (
                IAlert alert,
                IDbFetcher dbFetcher,
                IFeatureValidator featureValidator,
                ITryRx tryRx,
                IS.DeviceIdentifier.IDeviceIdentifier deviceIdentifier
            )
            {
                this.Alert = alert;
                this.DbFetcher = dbFetcher;
                this.FeatureValidator = featureValidator;
                this.TryRx = tryRx;
                this.DeviceIdentifier = deviceIdentifier;
                // The logger is created here with the name OnSleep rather than injected.
                this.Logger = new CloudLogger(nameof(OnSleep));
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // Each sleep message produces an empty array, so after the two flattening
                // SelectMany steps nothing reaches the output stream; the log entry is the
                // handler's only effect.
                return msgs
                    .OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        try
                        {
                            this.Logger.Information("On Sleep Handler");

                            return Observable.Return(Observable.Return(new IMsg[0]));
                        }
                        catch (Exception ex)
                        {
                            // A failure in the logging call above is logged and still yields an
                            // empty result instead of an error that ends the message stream.
                            this.Logger.Error(ex.Message, ex);
                            return Observable.Return(Observable.Return(new IMsg[0]));
                        }
                    })
                    .SelectMany(msg => msg)
                    .SelectMany(msg => msg);
            }
        }
    }
}
