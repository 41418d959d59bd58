/*
 * Emits a RefreshGuideDateRange message every five minutes after either LoadAccountData.Succeeded
 * message, from the Pre20_1 or the v20_1 namespace. The handler reads the message stream and the
 * state stream, but the emitted message does not depend on the state. The timer runs until one of
 * the stop messages arrives, and a new account-load success starts it again.
 */
using IS.DeviceIdentifier;
using RaltaTix.Redux;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Helpers;
using static BrasaNo.ViewModel.Tuner.Redux.GetCurrentlyWatching;
using System;
using System.Linq;
using System.Reactive.Linq;
using static BrasaNo.ViewModel.Account.Redux.Pre20_1.LoadAccountData;
using BrasaNo.ViewModel.Account.Redux.Pre20_1;
using BrasaNo.ViewModel.Search.Redux;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using System.Collections.Immutable;
using SQLite;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using RaltaTix.Functional;
using BrasaNo.ViewModel.Requests;
using static BrasaNo.ViewModel.Guide.Redux.RefreshGuideDateRange;
using BrasaNo.ViewModel.Guide.Redux;
using System.Reactive;
using BrasaNo.ViewModel.Account.Redux;
using static BrasaNo.ViewModel.Application.Redux.OnSleep;
using BrasaNo.ViewModel.Application.Redux;
using static BrasaNo.ViewModel.Application.Redux.OnResume;
using static BrasaNo.ViewModel.Application.Redux.RefreshAllData;
using BrasaNo.ViewModel.Recordings.Redux;
using static BrasaNo.ViewModel.Account.Redux.v20_1.LoadAccountData;
using BrasaNo.ViewModel.Account.Redux.v20_1;
using BrasaNo.ViewModel.Interfaces.Internal;

namespace BrasaNo.ViewModel.RxHandlers
{
    public static class PeriodicAuthVerifier
    {
        /// <summary>
        /// TryRx is stored but is not used in Handle.
        /// </summary>
        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }

            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                this.TryRx = tryRx;
                // The logger is named "PeriodicAuthVerifier", so each tick's log line appears
                // under that name.
                this.Logger = new CloudLogger("PeriodicAuthVerifier");
            }

            /// <summary>
            /// Each account-load success starts its own five-minute timer, which ends on the first
            /// refresh-all, resume, sleep or sign-out message seen after it starts. A second
            /// success before a stop message leaves two timers running side by side.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs
                    .Where(msg => msg.GetType() == typeof(BrasaNo.ViewModel.Account.Redux.Pre20_1.LoadAccountData.Succeeded.Msg) || msg.GetType() == typeof(BrasaNo.ViewModel.Account.Redux.v20_1.LoadAccountData.Succeeded.Msg) )
                    .SelectMany(msg => Observable.Interval(TimeSpan.FromMinutes(5))
                        .WithLatestFrom(states, (a, state) => {
                            // Because of WithLatestFrom, a tick that fires before the state stream
                            // has emitted anything is dropped, and nothing is logged for it.
                            this.Logger.Information("Periodic RefreshGuideDateRange");
                            // The array is flattened by the SelectMany that follows, so each tick
                            // emits exactly one message.
                            return new IMsg[] {
                                new RefreshGuideDateRange.Msg(),
                        }; })
                        .SelectMany(a => a)
                        .TakeUntil(msgs.Where(stopMsg => stopMsg.GetType() == typeof(RefreshAllData.Msg) ||
                            stopMsg.GetType() == typeof(OnResume.Msg) ||
                            stopMsg.GetType() == typeof(OnSleep.Msg) ||
                            stopMsg.GetType() == typeof(SignOutUser.Msg))));
        }
    }
}
