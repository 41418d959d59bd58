/*
 * Shows a dialog with the given title and message and the localized OK text as the cancel button.
 * Unlike ShowAlert, no completion callback can be supplied: null is always passed, so nothing runs
 * when the dialog closes. The handler emits no further messages.
 */
using System;
using System.Reactive.Linq;
using RaltaTix.Redux;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.DialogConfigs;
using BrasaNo.ViewModel.Interfaces;

namespace BrasaNo.ViewModel.Application.Redux
{
    public static class ShowMessageWithResponse
    {
        public class Msg : IMsg
        {
            public string Title { get; }
            public string Message { get; }
            public Msg(string title, string message)
            {
                Title = title;
                Message = message;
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
                    msgs.OfType<Msg>()
                    .SelectMany(m =>
                    {
                        Alert.Alert(
                            new AlertDialogConfig
                            {
                                Title = m.Title,
                                Message = m.Message,
                                Cancel = AppResources.OK
                            },
                            null);
                        // Side effect only; the empty observable adds no message to the stream.
                        return Observable.Empty<IMsg>();
                    });
                return msg;
            }
        }
    }
}
