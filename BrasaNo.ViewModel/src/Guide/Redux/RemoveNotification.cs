/*
 * Deletes a reminder notification after the user confirms in a destructive confirmation dialog.
 * Handler pairs each Msg with the latest AppState and shows the dialog. On acceptance it removes
 * the Notification row from the account's user data database, cancels the scheduled local
 * notification and emits Finished.Msg. Declining emits nothing. Finished's reducer clears the
 * notification held by ProgramDetailsState.
 */
using RaltaTix;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.DialogConfigs;
using BrasaNo.ViewModel.DialogConfigs.Results;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using SQLite;
using System.Linq;
using System;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class RemoveNotification
    {
        public class Msg : IMsg
        {
            public INotification Notification { get; }

            public Msg(INotification notification)
            {
                Notification = notification;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IAlert Alert { get; }
            public IDbFetcher DbFetcher { get; }
            public INotificationHandler NotificationHandler { get; }

            public Handler(IAlert alert, IDbFetcher dbFetcher, INotificationHandler notificationHandler)
            {
                Alert = alert;
                DbFetcher = dbFetcher;
                NotificationHandler = notificationHandler;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                    .WithLatestFrom(states, (msg, state) => Observable.FromAsync(async () =>
                    {
                        var confirm = await Alert.RequestConfirmationAsync(new ConfirmDialogConfig
                        {
                            Title = MessageResources.DeleteReminder,
                            Message = MessageResources.DeleteReminderMessage,
                            Accept = AppResources.Delete,
                            IsDestructive = true
                        });
                        // Only an explicit Accept deletes. Any other dismiss result leaves the
                        // database and the scheduled notification untouched.
                        if (confirm.AlertDismiss == DismissResult.Accept)
                        {
                            // The database is chosen by the account's ServiceReference taken from
                            // the state, not by a value carried in the message.
                            DbFetcher.QueryUserDataDb(state.AccountState.ServiceReference, db =>
                            {
                                db.Table<Notification>().Delete(i => i.Id == msg.Notification.Id);
                            });

                            NotificationHandler.CancelLocalNotification(msg.Notification);
                        }

                        return confirm.AlertDismiss != DismissResult.Accept ? Observable.Empty<IMsg>() : Observable.Return(new Finished.Msg());
                    }))
                    .SelectMany(i => i)
                    .Switch();
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public Msg()
                    {
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // The current ProgramDetailsState.Notification is set to null whichever
                        // notification was deleted.
                        return current.With(i => i.ProgramDetailsState.Notification, default(INotification));
                    }
                }
            }
        }
    }
}
