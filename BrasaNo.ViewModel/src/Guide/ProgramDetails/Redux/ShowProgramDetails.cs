/*
 * Turns a request to show program details into three messages. The first stores the channel,
 * program, recording, notification and recording flag in the program details state; the other two
 * load IMDB details and guide details. The Rx handler takes the program from the message, or else
 * from the recording's skeleton program. If a program was given directly, it also looks up a
 * matching notification in the user data database. The Finished handler then stores these fields
 * and clears the upsert recording Closing flag.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings.Models;
using RaltaTix.Redux;
using RaltaTix.Functional;
using RaltaTix.ManageBrasaNo;
using Program = BrasaNo.ViewModel.Databases.UserDataContext.Models.Program;

namespace BrasaNo.ViewModel.Guide.ProgramDetails.Redux
{
    public static class ShowProgramDetails
    {
        public class Msg : IMsg
        {
            public ChannelModel Channel { get; }
            public IProgram Program { get; }
            public RecordingModel Recording { get; }
            public string ServiceReferenceNumber { get; }
            public bool IsRecording { get; }

            public Msg(ChannelModel channel, IProgram program, RecordingModel recording, string serviceReferenceNumber, bool isRecording)
            {
                this.Channel = channel;
                Program = program;
                Recording = recording;
                ServiceReferenceNumber = serviceReferenceNumber;
                IsRecording = isRecording;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }

            public Handler(IDbFetcher dbFetcher)
            {
                DbFetcher = dbFetcher;
            }
            
            /// <summary>
            /// Each Msg becomes an array of three messages, which the second SelectMany flattens.
            /// Downstream handlers therefore get Finished first, then the two load messages.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>().SelectMany(msg =>
                    {
                        // This stays null when msg.Program is null or when no stored notification
                        // matches.
                        INotification notification = null;

                        // The as cast gives null when the chosen IProgram is not the database
                        // Program type. In that case the later messages carry a null program, zero
                        // numbers and a null type.
                        var program = (msg.Program ?? msg.Recording?.ToSkeletonProgram()) as Program;

                        if (msg.Program != null)
                        {
                            // The lookup runs only for a program passed in directly, so a request
                            // that has only a recording gets no notification.
                            DbFetcher.QueryUserDataDb(msg.ServiceReferenceNumber, db =>
                            {
                                var programType = msg.Program.TypeOfShow;

                                // The channel, program number and type filters are applied to the
                                // table. ToList then loads the matches into memory, and
                                // FirstOrDefault picks the first one whose start time
                                // CompareByMinute finds equal to the program's air time.
                                notification = db.Table<Notification>().Where(i => i.ChannelNumber == msg.Program.ChannelNumber && i.ProgramNumber == msg.Program.ProgramNumber && i.ProgramType == programType).ToList().FirstOrDefault(i => i.ProgramStartDateTime.CompareByMinute(msg.Program.AirDateTime, Compare.Equal));
                            });
                        }

                        // The messages are emitted in this order. When no program was resolved,
                        // the program and episode numbers fall back to 0 and the type to null.
                        return Observable.Return(new IMsg[] {
                            new Finished.Msg(msg.Channel, program, msg.Recording, notification, msg.IsRecording),
                            new LoadIMDBDetails.Msg(program?.ProgramNumber.ToString(), program?.TypeOfShow),
                            new LoadGuideDetails.Msg(program?.ProgramNumber ?? 0, program?.EpisodeNumber ?? 0,  program?.TypeOfShow)
                        });
                    }).SelectMany(msg => msg)
                    ;
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public ChannelModel Channel { get; }
                    public Program Program { get; }
                    public RecordingModel Recording { get; }
                    public INotification Notification { get; }
                    public bool IsRecording { get; }

                    public Msg(ChannelModel channel, Program program, RecordingModel recording, INotification notification, bool isRecording)
                    {
                        this.Channel = channel;
                        Program = program;
                        Recording = recording;
                        Notification = notification;
                        IsRecording = isRecording;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // Besides storing the five details fields, this resets
                        // UpsertRecordingState.Closing to false every time details are shown.
                        return current.With(i => i.ProgramDetailsState.Channel, msg.Channel)
                            .With(i => i.ProgramDetailsState.Program, msg.Program)
                            .With(i => i.ProgramDetailsState.Recording, msg.Recording)
                            .With(i => i.ProgramDetailsState.Notification, msg.Notification)
                            .With(i => i.ProgramDetailsState.IsRecording, msg.IsRecording)
                            .With(i => i.UpsertRecordingState.Closing, false);
                    }
                }
            }
        }
    }

}
