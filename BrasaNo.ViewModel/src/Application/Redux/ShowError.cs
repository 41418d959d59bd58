/*
 * Reports errors through the IAlert service. A Msg built from a plain string is wrapped in an
 * error holder with the NoDataAvailable code. The handler shows each error and produces no further
 * messages.
 */
using System;
using System.Reactive.Linq;
using IS.ErrorHandling.Interfaces;
using RaltaTix.Redux;
using IS.ResultBundle;
using BrasaNo.ViewModel.Interfaces;
using Newtonsoft.Json;

namespace BrasaNo.ViewModel.Application.Redux
{
    public static class ShowError
    {
        public class Msg : IMsg
        {
            public IErrorHolder Error { get; }
            /// <summary>
            /// Second argument is an empty string, and the text becomes the holder's message.
            /// </summary>
            public Msg(string message) => Error = ErrorFactory.CreateErrorHolder(ErrorCode.NoDataAvailable, string.Empty, message);
            public Msg(IErrorHolder error) => Error = error;
        }
        public class Handler : IRxHandler<BrasaNo.ViewModel.AppStates.AppState>
        {
            public IAlert Alert { get; }
            public Handler(IAlert alert) => Alert = alert;
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<BrasaNo.ViewModel.AppStates.AppState> states) =>
                msgs.OfType<ShowError.Msg>()
                .Select(m =>
                {
                    // Runs when the projection runs for each Msg. The empty inner observable means
                    // Switch passes nothing downstream.
                    this.Alert.Error(m.Error);
                    return Observable.Empty<IMsg>();
                })
                .Switch();
        }
    }
}
