/*
 * Resolves which series rule the upsert-recording screen should use and loads that screen's inputs
 * into app state. The RxHandler pairs each incoming Msg with the latest AppState. It takes the
 * series rule from the message or looks one up among the rules in RecordingsState. It then emits a
 * Succeeded message followed by a ShowUpsertRecording message. Succeeded's Handler copies the
 * channel, program, recording, rule and forced view type into UpsertRecordingState and clears
 * Closing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class LoadUpsertRecording
    {
        public class Msg : IMsg
        {
            public ChannelModel Channel { get; }
            public IProgram Program { get; }
            public RecordingModel Recording { get; }
            public SeriesRuleModel SeriesRule { get; }
            /// <summary>
            /// Defaults to Unknown and is passed through unchanged into UpsertRecordingState.
            /// </summary>
            public RecordingViewType ForcedViewType { get; }

            public Msg(ChannelModel channel, IProgram program, RecordingModel recording, SeriesRuleModel seriesRule, RecordingViewType forcedViewType = RecordingViewType.Unknown)
            {
                Channel = channel;
                Program = program;
                Recording = recording;
                SeriesRule = seriesRule;
                ForcedViewType = forcedViewType;
            }
        }

        public class RxHandler : IRxHandler<AppState>
        {
            /// <summary>
            /// WithLatestFrom drops any Msg that arrives before the state stream has emitted a
            /// value, rather than queueing it.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>().WithLatestFrom(states, (msg, state) =>
                {
                    // Flattens the Value collections of every SeriesRules entry into one list, so
                    // both lookups below search all rules at once.
                    var allSeriesRules = state.RecordingsState.SeriesRules.SelectMany(i => i.Value).ToList();
                    // A rule given in the message wins. Without a recording, a non-empty program
                    // is matched on program number plus channel number, and a null or empty
                    // program gives null. With a recording, the rule whose Id equals its
                    // SeriesRuleId is used, so SeriesRuleId 42 picks the rule with Id 42; no match
                    // gives null.
                    var seriesRuleModel = msg.SeriesRule ?? (msg.Recording is null
                        ? msg.Program?.IsEmpty == false
                            ? allSeriesRules.FirstOrDefault(i =>
                                i.ProgramNumber == msg.Program.ProgramNumber && i.ChannelNumber == msg.Channel.Number)
                            : null
                        : allSeriesRules.FirstOrDefault(i => (long) i.Id == msg.Recording.SeriesRuleId));

                    // Emits Succeeded and then ShowUpsertRecording, in that order. The two
                    // SelectMany calls unwrap first the observable and then the list into single
                    // messages.
                    return Observable.Return(Prelude.List<IMsg>(
                        new Succeeded.Msg(msg.Channel, msg.Program, msg.Recording, seriesRuleModel, msg.ForcedViewType),
                        new ShowUpsertRecording.Msg()));
                }).SelectMany(msg => msg).SelectMany(list => list);
        }

        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public ChannelModel Channel { get; }
                public IProgram Program { get; }
                public RecordingModel Recording { get; }
                public SeriesRuleModel SeriesRule { get; }
                public RecordingViewType ForcedViewType { get; }

                public Msg(ChannelModel channel, IProgram program, RecordingModel recording, SeriesRuleModel seriesRule, RecordingViewType forcedViewType)
                {
                    Channel = channel;
                    Program = program;
                    Recording = recording;
                    SeriesRule = seriesRule;
                    ForcedViewType = forcedViewType;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// Each With yields an updated state; Closing is reset to false so a newly loaded
                /// screen does not start out marked as closing.
                /// </summary>
                public AppState Handle(AppState current, Msg msg) => current.With(
                    s => s.UpsertRecordingState.ForcedViewType,msg.ForcedViewType).With(
                    s => s.UpsertRecordingState.Channel, msg.Channel).With(
                    s => s.UpsertRecordingState.Program, msg.Program).With(
                    s => s.UpsertRecordingState.Recording, msg.Recording).With(
                    s => s.UpsertRecordingState.SeriesRule, msg.SeriesRule).With(
                    s => s.UpsertRecordingState.Closing, false);
            }
        }
    }
}
