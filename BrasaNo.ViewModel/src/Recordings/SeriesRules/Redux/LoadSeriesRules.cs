/*
 * Stores a freshly loaded list of series rules for one DVR. Handler stamps the DVR's
 * LastRuleRefreshDate with the local time and saves it through DbFetcher.QueryUserDataDb. It then
 * emits Finished.Msg with a one-entry dictionary keyed by the DVR Id. Finished.Handler swaps that
 * DVR's entry in RecordingsState.SeriesRules and leaves the other DVRs' entries untouched.
 */
namespace BrasaNo.ViewModel.Recordings.SeriesRules.Redux
{
    using Databases.UserDataContext.Models;
    using RaltaTix.Functional;
    using RaltaTix.Redux;
    using Interfaces.Internal;
    using Models;
    using System;
    using System.Collections.Immutable;
    using System.Reactive;
    using System.Reactive.Linq;


    public static class LoadSeriesRules
    {
        public class Msg : IMsg
        {
            public string ServiceReference { get; }
            public SetTopBox Dvr { get; }
            public ImmutableList<SeriesRuleModel> Rules { get; }

            public Version IptvVersion { get; }

            public Msg(string serviceReference, SetTopBox dvr, ImmutableList<SeriesRuleModel> rules)
            {
                ServiceReference = serviceReference;
                Dvr = dvr;
                Rules = rules;
            }
        }

        public class Handler : IRxHandler<ViewModel.AppStates.AppState>
        {
            public IDbFetcher DbFetcher { get; }

            public Handler(IDbFetcher dbFetcher)
            {
                DbFetcher = dbFetcher;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<ViewModel.AppStates.AppState> states)
            {
                return msgs.OfType<Msg>()
                           .SelectMany(msg =>
                           {
                               DbFetcher.QueryUserDataDb(
                                   msg.ServiceReference,
                                   db =>
                                   {
                                       // Changes the SetTopBox object carried by the message
                                       // itself, and then persists it to the user data database.
                                       msg.Dvr.LastRuleRefreshDate = DateTime.Now;
                                       db.Update(msg.Dvr);
                                   });

                               // The dictionary has exactly one key, the DVR Id. This lets
                               // Finished.Handler treat a single-DVR load the same way as a
                               // multi-DVR update.
                               return Observable.Return(new Finished
                                                        .Msg(ImmutableDictionary<string, ImmutableList<SeriesRuleModel>>
                                                            .Empty
                                                            .Add(msg.Dvr.Id, msg.Rules)));
                           });
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public ImmutableDictionary<string, ImmutableList<SeriesRuleModel>> SeriesRules { get; }

                    public Msg(ImmutableDictionary<string, ImmutableList<SeriesRuleModel>> seriesRules)
                    {
                        SeriesRules = seriesRules;
                    }
                }

                public class Handler : IMsgHandler<Finished.Msg, ViewModel.AppStates.AppState>
                {
                    public ViewModel.AppStates.AppState Handle(ViewModel.AppStates.AppState current, Finished.Msg msg)
                    {
                        var seriesRules = current.RecordingsState.SeriesRules;

                        foreach (var sr in msg.SeriesRules)
                        {
                            // Remove all previous Series Rules. We want the latest ones.
                            seriesRules = seriesRules.Remove(sr.Key);
                            // ImmutableDictionary.Add throws when the key already exists with a
                            // different value. The Remove before it is what lets a repeated load
                            // for the same DVR replace its list. Remove on a key that is absent
                            // leaves the dictionary unchanged.
                            seriesRules = seriesRules.Add(sr.Key, sr.Value);
                        }

                        // With writes the rebuilt dictionary into a new AppState. The loop only
                        // reassigned the local variable, so nothing reaches the state until this
                        // line.
                        current = current.With(i => i.RecordingsState.SeriesRules, seriesRules);

                        return current;
                    }
                }
            }
        }
    }
}
