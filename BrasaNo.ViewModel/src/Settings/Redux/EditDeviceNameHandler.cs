/*
 * Turns each edit request into an input dialog asking for a device name. Unless the user cancels,
 * it emits an update message with the typed name for the same subscriber.
 */
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.AppStates;
using RaltaTix.Redux;
using RaltaTix.Functional;
using System;
using System.Reactive;
using System.Reactive.Linq;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.DialogConfigs;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static partial class EditDeviceName
    {
        public class Handler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }

            public Handler(IAlert alert)
            {
                Alert = alert;
            }
            
            /// <summary>
            /// SelectMany does not serialize requests, so a second request can open its own dialog
            /// before the first one closes. The outer lambda yields an observable of zero or one
            /// message, and the final SelectMany flattens it.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>().SelectMany(msg => Observable.FromAsync(async () =>
                {
                    // The existing name seeds the input field, and a required length of 1 is
                    // passed to the dialog config.
                    var response = await Alert.RequestInputAsync(new InputDialogConfig
                    {
                        Title = MessageResources.EnterDeviceName,
                        Message = MessageResources.EnterDeviceNameMessage,
                        Placeholder = AppResources.DeviceName,
                        Input = msg.ExistingDeviceName,
                        RequiredLength = 1
                    });

                    // Only Cancel is filtered out. Any other dismiss result forwards UserInput
                    // exactly as returned.
                    return response.AlertDismiss == DismissResult.Cancel ? Observable.Empty<IMsg>() : Observable.Return(new UpdateDeviceName.Msg(msg.Subscriber, response.UserInput));
                })).SelectMany(msg => msg);
        }
    }
}
