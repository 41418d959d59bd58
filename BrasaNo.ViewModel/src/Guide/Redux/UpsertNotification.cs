/*
 * Creates or updates a program reminder and records it in state. For each Msg, the Handler takes
 * the latest AppState and finds a matching Notification in that account's user-data database. It
 * fills in or creates that row and writes it back. It asks the INotificationHandler to schedule a
 * local notification when the row is new or its minute offset changed. It then emits Finished.Msg,
 * whose handler stores the notification in ProgramDetailsState.Notification.
 */
using RaltaTix.Functional;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Interfaces.Internal;
using System;
using System.Linq;
using System.Reactive.Linq;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class UpsertNotification
    {
        public class Msg : IMsg
        {
            public short MinuteOffset { get; }
            public Program Program { get; }
            public string HostAddress { get; }

            public Msg(short minuteOffset, Program program, string hostAddresss)
            {
                MinuteOffset = minuteOffset;
                Program = program;
                HostAddress = hostAddresss;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }

            public INotificationHandler NotificationHandler { get; }

            public Handler(IDbFetcher dbFetcher, INotificationHandler notificationHandler)
            {
                DbFetcher = dbFetcher;
                NotificationHandler = notificationHandler;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // WithLatestFrom drops any Msg that arrives before states has produced a value,
                // and it supplies the account's ServiceReference that selects the database.
                var upsertNotification = msgs
                    .OfType<Msg>()
                    .WithLatestFrom(states, (msg, state) =>
                    {
                        Notification notification = null;
                        // Set when no row exists yet, or when an existing row's MinuteOffset
                        // differs from the message's; it is read after the database call to decide
                        // whether to schedule.
                        bool addLocalNotification = false;

                        DbFetcher.QueryUserDataDb(state.AccountState.ServiceReference, db =>
                        {
                            var programType = msg.Program.TypeOfShow;

                            // The SQL filter narrows the rows by channel, program number and type;
                            // ToList brings them into memory so the start time can be matched to
                            // the minute with CompareByMinute, and the first match is used.
                            notification = db.Table<Notification>()
                                    .Where(i => i.ChannelNumber == msg.Program.ChannelNumber && i.ProgramNumber == msg.Program.ProgramNumber && i.ProgramType == programType)
                                    .ToList()
                                    .FirstOrDefault(i =>
                                    {
                                        return i.ProgramStartDateTime.CompareByMinute(msg.Program.AirDateTime, Compare.Equal);
                                    })
                                    ;

                            if(notification == null)
                            {
                                addLocalNotification = true;
                            }

                            if (notification == null)
                            {
                                notification = new Notification
                                {
                                    Title = msg.Program.ProgramTitle,
                                    ProgramStartDateTime = msg.Program.AirDateTime,
                                    ProgramNumber = msg.Program.ProgramNumber,
                                    ProgramType = msg.Program.TypeOfShow,
                                    ChannelNumber = msg.Program.ChannelNumber,
                                    Type = NotificationType.ProgramStarting,
                                    ProgramPoster = msg.Program.GetPosterAddress(msg.HostAddress)
                                };
                            }

                            // Example: a stored offset of 10 and a message offset of 15 set the
                            // flag, so the reminder is scheduled again; 10 and 10 leave it false,
                            // yet the row is still rewritten below.
                            if(!addLocalNotification)
                            {
                                if(notification.MinuteOffset != msg.MinuteOffset)
                                {
                                    addLocalNotification = true;
                                }
                            }

                            notification.MinuteOffset = msg.MinuteOffset;

                            // The first argument is the episode title, or the program title when
                            // the episode title is null or empty; the local short air time and the
                            // channel number follow.
                            notification.Message = string.Format(MessageResources.ProgramWillStartEpisodeFormatString,
                                                                 String.IsNullOrEmpty(msg.Program.EpisodeTitle) ? msg.Program.ProgramTitle : msg.Program.EpisodeTitle,
                                                                 msg.Program.AirDateTime.ToLocalizedShortTimeString(),
                                                                 msg.Program.ChannelNumber);

                            db.InsertOrReplace(notification);
                        });

                        // Scheduling happens outside the database callback; if that callback never
                        // ran, notification is still null and nothing is scheduled.
                        if(notification != null && addLocalNotification)
                        {
                            NotificationHandler.AddLocalNotification(notification);
                        }

                        return Observable.Return(new Finished.Msg(notification));
                    });

                // Each Msg maps to an inner observable holding one Finished.Msg; SelectMany
                // flattens these into the outgoing message stream.
                return upsertNotification.SelectMany(msg => { return msg; });
            }

            public static class Finished
            {
                public class Msg : IMsg
                {

                    public INotification Notification { get; }

                    public Msg(INotification notification)
                    {
                        Notification = notification;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    /// <summary>
                    /// Stores the notification, which may be null, on ProgramDetailsState through
                    /// With.
                    /// </summary>
                    public AppState Handle(AppState current, Msg msg)
                    {
                        return current
                            .With(i => i.ProgramDetailsState.Notification, msg.Notification);
                    }
                }
            }
        }
    }
}
