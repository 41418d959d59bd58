using System.Diagnostics;
using System.IO;
using System.Linq;
using BrasaNo.Common;
using BrasaNo.ViewModel.DeviceCodes;
using BrasaNo.ViewModel.Guide.Redux;
using BrasaNo.ViewModel.Settings.Redux;
using Xunit;

namespace Jobs.Tests
{
    /// <summary>Search, on demand, streaming, For You, feedback and logs, reminders, from a signed-in start.</summary>
    public class FeatureJobs
    {
        /// <summary>Pairs the app with the HeadEnd's code as a person does, picks the account and waits for the guide.</summary>
        static Session SignedIn()
        {
            var session = new Session();
            var code = session.HeadEnd.State.Data.PairingCode;
            session.Do("tap Add New Account", "type Login = " + code, "tap Pair Device");
            session.Do("type Passphrase = " + DeviceCodeLogic.GeneratePassphrase(code), "tap Pair Device");
            session.Do("type Account Name = Home", "tap OK");
            session.Do("tap Home");
            Session.WaitFor(s => s.GuideDataState.Channels.Count > 0, "the guide");
            return session;
        }

        [Fact]
        public void SearchFindsGuideAndOnDemandTitlesAndOpensTheirDetails()
        {
            using (var session = SignedIn())
            {
                session.Do("menu", "tap Search", "wait 2");
                Assert.Matches(@"- Morning Coffee \| \d+ Results", session.Do("type 1 = Coffee", "wait 2"));
                Assert.Matches(@"\d+:\d\d [AP]M - \d+:\d\d [AP]M", session.Do("pick Morning Coffee"));
                Assert.Contains("Program Details (ProgramDetailsPage)", session.Do("tap Guests, recipes and the day ahead."));
                session.Do("back", "back", "tap On Demand");
                // The app searches free titles only.
                Assert.DoesNotContain("The Clockmaker", session.Do("type 1 = Clock", "wait 2"));
                Assert.Contains("- Robo Pals Adventures | Free", session.Do("type 1 = Robo", "wait 2"));
                Assert.Contains("[Rent]", session.Do("pick Robo Pals Adventures"));
            }
        }

        [Fact]
        public void OnDemandListsCollectionsAndRentsAFreeTitle()
        {
            using (var session = SignedIn())
            {
                var screen = session.Do("menu", "tap On Demand", "wait 2");
                Assert.Contains("*New Releases", screen);
                Assert.Contains("*Kids", screen);
                Assert.True(Session.State.VodAppState.VodServers.Count > 0);
                session.Do("menu", "tap Search", "wait 2", "tap On Demand");
                session.Do("type 1 = Robo", "wait 2");
                session.Do("pick Robo Pals Adventures");
                session.Do("tap Rent");
                Session.WaitFor(s => s.VodAppState.Rentals.Any(r => r.Name == "Robo Pals Adventures"), "the rental");
                Assert.True(session.HeadEnd.State.Rentals.ContainsKey(9004));
            }
        }

        [Fact]
        public void WatchingALiveChannelPlaysItsPlaylistAndLeavingFreesTheDevice()
        {
            using (var session = SignedIn())
            {
                session.Do("menu", "tap Search", "wait 2");
                session.Do("type 1 = Coffee", "wait 2");
                session.Do("pick Morning Coffee");
                session.Do("tap Guests, recipes and the day ahead.");
                var screen = session.Do("tap Watch", "tap This Device");
                Assert.Contains("(player) playing http://" + session.HeadEnd.Address + "/vhls/brn1/", screen);
                Assert.Contains(session.HeadEnd.State.Devices.Values, d => d.Streaming);
                session.Do("back");
                Session.WaitFor(s => !session.HeadEnd.State.Devices.Values.Any(d => d.Streaming), "the device freed");
            }
        }

        [Fact]
        public void ForYouFillsFromTheGuide()
        {
            using (var session = SignedIn())
            {
                var screen = session.Do("menu", "tap For You");
                for (int i = 0; i < 10 && !screen.Contains("- Live Programs | *"); i++) screen = session.Do("wait 1");
                Assert.Contains("*2 - BRN1 | *Morning Coffee", screen);
                Assert.Contains("- Upcoming Movies | ", screen);
            }
        }

        [Fact]
        public void FeedbackGoesThroughTheLoggerAndTheLogIsUploadedToTheHeadEnd()
        {
            using (var session = SignedIn())
            using (var trace = new StringWriter())
            {
                var listener = new TextWriterTraceListener(trace);
                Trace.Listeners.Add(listener);
                session.Do("menu", "tap Settings");
                session.Do("tap Send Log");
                Session.WaitFor(s => session.HeadEnd.State.Logs.Any(l => l.Contains("Cause: User Initiated") && l.Contains("SubscriberID: " + s.AccountState.Id)), "the log upload");
                ManageBrasaNo.App.Store.Dispatch(new SubmitFeedback.Msg(FeedbackType.Issue, "", "Guide", "Works well"));
                Session.WaitFor(s => trace.ToString().Contains("[Analytics] Feedback FeedbackType=Bug, Email=, Subject=Guide"), "the feedback event");
                Trace.Listeners.Remove(listener);
            }
        }
        [Fact]
        public void AReminderSetInDetailsFiresThroughTheNotificationsWhenItsTimeComes()
        {
            using (var session = SignedIn())
            {
                session.Do("menu", "tap Search", "wait 2");
                session.Do("type 1 = Harbor", "wait 2");
                session.Do("pick Harbor Street");
                session.Do("tap The Tide Turns");
                session.Do("tap Remind me");
                Session.WaitFor(s => s.ProgramDetailsState.Notification != null, "the reminder");
                var program = Session.State.ProgramDetailsState.Program;
                Assert.DoesNotContain("(reminder)", session.Do("wait 2"));
                // A reminder whose time has come (its offset reaches back past now) shows at once.
                ManageBrasaNo.App.Store.Dispatch(new UpsertNotification.Msg((short)((program.AirDateTime - System.DateTime.Now).TotalMinutes + 1), program, Session.State.AccountState.GetExternalAddress()));
                Assert.Contains("(reminder) Harbor Street: ", session.Do("wait 2"));
            }
        }
    }
}
