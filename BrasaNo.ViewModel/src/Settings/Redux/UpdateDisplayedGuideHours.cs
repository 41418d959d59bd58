/*
 * Stores a new number of guide hours in the device configuration and then mirrors it into
 * application state. Handler takes each Msg, writes the value to the stored configuration row
 * through DbFetcher, and emits a Succeeded.Msg with the same number. Succeeded.Handler then folds
 * that message into AppState. State changes only after the write, so the in-memory value follows
 * the stored one.
 */
using System;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Interfaces.Internal;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static class UpdateDisplayedGuideHours
    {
        public class Msg : IMsg
        {
            public int DisplayedGuideHours { get; }

            public Msg(int displayedGuideHours)
            {
                DisplayedGuideHours = displayedGuideHours;
            }
        }
        
        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get;  }
            
            public Handler(IDbFetcher dbFetcher)
            {
                DbFetcher = dbFetcher;
            }
            
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // OfType keeps only this Msg from the shared message stream, and SelectMany
                // flattens each single-item Observable.Return, so each input yields exactly one
                // Succeeded message.
                return msgs.OfType<Msg>()
                    .SelectMany(msg =>
                    {
                        // The write runs synchronously inside SelectMany, so the success message
                        // is emitted only after QueryBrasaNoDb returns; if the write throws, no
                        // success message is produced.
                        DbFetcher.QueryBrasaNoDb(db =>
                        {
                            // Only the first DeviceConfiguration row is changed.
                            var config = db.Table<Databases.BrasaNoContext.Models.DeviceConfiguration>().FirstOrDefault();
                            config.GuideHoursDisplayed = msg.DisplayedGuideHours;
                            db.Update(config);
                        });
                        return Observable.Return(new Succeeded.Msg(msg.DisplayedGuideHours));
                    });
            }

            public static class Succeeded
            {
                public class Msg : IMsg
                {
                    public int GuideHoursDisplayed { get; }

                    public Msg(int guideHoursDisplayed)
                    {
                        GuideHoursDisplayed = guideHoursDisplayed;
                    }
                }
            
                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // For example, Msg(48) stores 48, and this reducer then sets
                        // ApplicationState.GuideHoursDisplayed to 48 through With.
                        return current
                            .With(i => i.ApplicationState.GuideHoursDisplayed, msg.GuideHoursDisplayed);
                    }
                }
            }
        }
    }
}
