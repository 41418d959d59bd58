/*
 * Turns every notification message into an on-screen alert as a side effect. It never emits
 * follow-up messages and does not read the state stream.
 */
using System;
using System.Reactive.Linq;
using RaltaTix.Redux;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces;
using static BrasaNo.ViewModel.Redux.ShowNotification;
using Reactive.Bindings.Extensions;

namespace BrasaNo.Redux
{
    public static class ShowNotificationMsgHandler
    {
        public class RxHandler: IRxHandler<AppState>
        {
            public IAlert Alert { get; }
            public RxHandler(IAlert alert) {
                Alert = alert;
            }
            /// <summary>
            /// Messages are moved to the UI dispatcher before Alert.Notification runs. Each message
            /// then maps to Observable.Empty, so the returned stream carries no messages.
            /// </summary>
            public IObservable<IMsg> Handle(
                IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>().ObserveOnUIDispatcher()
                    .SelectMany(msg =>
                    {
                        Alert.Notification(msg.Message, msg.Duration);
                        return Observable.Empty<IMsg>();
                    });
        }
    }
}
