/*
 * Shows an alert dialog for each ShowAlert.Msg. The title and message come from the Msg, and the
 * localized OK text is the cancel button. The optional Finished callback is handed to the IAlert
 * service together with the dialog config. The handler is purely a side effect and never emits
 * further messages.
 */
using System;
using System.Reactive.Linq;
using RaltaTix.Redux;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.DialogConfigs;
using BrasaNo.ViewModel.Interfaces;

namespace BrasaNo.ViewModel.Application.Redux
{
    public static class ShowAlert
    {
        public class Msg : IMsg
        {
            public string Title { get; }
            public string Message { get; }
            /// <summary>
            /// Defaults to null when omitted and is passed to IAlert.Alert as-is.
            /// </summary>
            public Action Finished { get; }
            public Msg(string title, string message, Action finished = null)
            {
                Title = title;
                Message = message;
                Finished = finished;
            }
        }

        public class Handler : IRxHandler<BrasaNo.ViewModel.AppStates.AppState>
        {
            public IAlert Alert { get; }
            public Handler(IAlert alert)
            {
                Alert = alert;
            }
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<BrasaNo.ViewModel.AppStates.AppState> states)
            {
                IObservable<IMsg> msg =
                    msgs.OfType<ShowAlert.Msg>()
                    .SelectMany(m =>
                    {
                        Alert.Alert(
                            new AlertDialogConfig
                            {
                                Title = m.Title,
                                Message = m.Message,
                                Cancel = AppResources.OK
                            },
                            m.Finished);
                        // The empty observable keeps the handler from feeding any message back
                        // into the loop.
                        return Observable.Empty<IMsg>();
                    });
                return msg;
            }
        }
    }
}
