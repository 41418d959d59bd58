/*
 * Records user feedback as a logged event and then navigates back. Handler pairs each Msg with the
 * latest AppState and shows a busy alert. It then logs the feedback fields together with account
 * details, waits two seconds, clears the alert and emits Finished.Msg. Finished.Handler answers
 * that message by setting NavMsgs to a PopMsg on the current detail root. That root is the same
 * one the push in ShowSubmitFeedback targets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.Settings.Redux;

public static class SubmitFeedback
{
    public class Msg : IMsg
    {
        public FeedbackType FeedbackType { get; }
        public string Email { get; }
        public string Subject { get; }
        public string Comments { get; }

        public Msg(FeedbackType feedbackType, string email, string subject, string comments)
        {
            FeedbackType = feedbackType;
            Email = email;
            Subject = subject;
            Comments = comments;
        }
    }

    public class Handler : IRxHandler<AppState>
    {
        public IAlert Alert { get; }
        public ILogger Logger { get; }

        public Handler(IAlert alert, ILogger<Handler> logger)
        {
            Alert = alert;
            Logger = logger;
        }
        
        /// <summary>
        /// WithLatestFrom ignores any Msg that arrives before states has emitted. The async lambda
        /// yields a task per message. Switch keeps only the newest task, so a second submission
        /// within the delay drops the first one's Finished message, though its alert calls still
        /// run.
        /// </summary>
        public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
        {
            return msgs.OfType<Msg>()
                .WithLatestFrom(states, async (msg, state) =>
                {
                    Alert.Busy(true, "Submitting feedback...");
                    
                    // Account fields are read from the state paired with this message, so they
                    // reflect the state at submission time.
                    Logger.LogEventWithNoDefaults("Feedback", 
                        new Dictionary<string, string>()
                        {
                            {"FeedbackType", msg.FeedbackType.ToString()},
                            {"Email", msg.Email},
                            {"Subject", msg.Subject},
                            {"Comments", msg.Comments},
                            {"TorralixUrl", state.AccountState.TorralixUrl},
                            {"ServiceReference", state.AccountState.ServiceReference},
                            {"HasIptv", state.AccountState.HasIptv.ToString()},
                            {"HasStreaming", state.AccountState.HasStreaming.ToString()},
                        });

                    // A fixed 2000 ms pause keeps the busy alert visible before the screen closes;
                    // it does not wait on the logging call.
                    await Task.Delay(2000);
                    Alert.Busy(false);
                    
                    return new Finished.Msg();
                })
                .Switch();
        }

        /// <summary>
        /// Finished is emitted once per surviving submission and only drives navigation; it changes
        /// no settings state.
        /// </summary>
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
                    // NavMsgs is set to a single PopMsg on the current detail root, which leaves
                    // the feedback screen pushed by ShowSubmitFeedback.
                    return current.With(i => i.NavMsgs,
                        i => List<INavMsg>(
                            new PopMsg(i.NavigationState.CurrentDetailRoot)
                            ));
                }
            }
        }
    }
}
