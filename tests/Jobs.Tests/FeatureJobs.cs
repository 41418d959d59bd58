using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.IO;
using System.Linq;
using BrasaNo.Common;
using BrasaNo.ViewModel.Guide.ProgramDetails;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Guide.Redux;
using BrasaNo.ViewModel.Vod;
using BrasaNo.ViewModel.Vod.Redux;
using Headless;
using Xunit;

namespace Jobs.Tests
{
    /// <summary>Search, on demand, streaming, For You, feedback and logs, reminders, from a signed-in start.</summary>
    public class FeatureJobs
    {
        /// <summary>Signs in as AccountJobs does and waits for the guide.</summary>
        static Session SignedIn()
        {
            // AccountJobs.SignIn is shared with the other job classes. The wait for at least one
            // channel means the guide has loaded before any job types a command.
            var session = new Session();
            AccountJobs.SignIn(session);
            Session.WaitFor(s => s.GuideDataState.Channels.Count > 0, "the guide");
            return session;
        }

        [Fact]
        public void SearchFindsGuideAndOnDemandTitlesAndOpensTheirDetails()
        {
            using (var session = SignedIn())
            {
                // Do fails the test if any command is answered with an error, and it returns the
                // screen after the last command settles.
                session.Do("menu", "tap Search", "wait 2");
                // The result line must carry the title and some count. Picking it must show a
                // 12-hour time range such as 6:00 AM - 7:00 AM.
                Assert.Matches(@"- Morning Coffee \| \d+ Results", session.Do("type 1 = Coffee", "wait 2"));
                Assert.Matches(@"\d+:\d\d [AP]M - \d+:\d\d [AP]M", session.Do("pick Morning Coffee"));
                // Tapping the episode text opens the details page named in the rendered header.
                Assert.Contains("Program Details (ProgramDetailsPage)", session.Do("tap Guests, recipes and the day ahead."));
                // Two backs return to the search page, whose On Demand tab then searches on-demand
                // titles.
                session.Do("back", "back", "tap On Demand");
                // The app searches free titles only.
                Assert.DoesNotContain("The Clockmaker", session.Do("type 1 = Clock", "wait 2"));
                // A free title is listed with Free, and its details must show Rent as a bracketed
                // entry.
                Assert.Contains("- Robo Pals Adventures | Free", session.Do("type 1 = Robo", "wait 2"));
                Assert.Contains("[Rent]", session.Do("pick Robo Pals Adventures"));
            }
        }

        [Fact]
        public void SearchFiltersAreSavedAndAppliedToTheGuideSearch()
        {
            using (var session = SignedIn())
            {
                session.Do("menu", "tap Search", "wait 1");
                // Before any filter is set, the search finds Jungle Jam.
                Assert.Contains("- Jungle Jam | ", session.Do("type 1 = Jungle", "wait 2"));
                session.Do("tap Options");
                // Saving goes through the store. Waiting for the HighDefinition flag keeps the
                // next search from running before the filter is in the state.
                session.Do("tap HD", "tap Save");
                Session.WaitFor(s => s.SearchState.FilterOptions.FilterFlags.HasFlag(GuideFilterFlags.HighDefinition), "the filter saved");
                // KIDZ is not an HD channel.
                session.Do("back");
                // The same search, with the HD filter now saved, must no longer list it.
                Assert.DoesNotContain("- Jungle Jam | ", session.Do("type 1 = Jungle Jam", "wait 2"));
            }
        }

        [Fact]
        public void OnDemandCollectionOpensATitleThatIsRentedPlayedAndItsPositionUploaded()
        {
            using (var session = SignedIn())
            {
                // The two-second wait gives the collection time to load; the state must then hold
                // at least one VOD server.
                var screen = session.Do("menu", "tap On Demand", "wait 2");
                Assert.True(Session.State.VodAppState.VodServers.Count > 0);
                // The app lists free titles only: New Releases has none.
                Assert.DoesNotContain("New Releases", screen);
                // Assert.Contains matches literally, so the asterisks are part of the rendered
                // text, with an image marker before the title.
                Assert.Contains("- *[image] | *Robo Pals Adventures", session.Do("tap Kids", "wait 1"));
                Assert.Contains("Extra robot episodes.", session.Do("tap Robo Pals Adventures"));
                // Renting a free title starts the player on an http stream, and the head-end
                // records the rental under the key 9004.
                Assert.Contains("(player) playing http://", session.Do("tap Rent", "wait 2"));
                Assert.True(session.HeadEnd.State.Subscriber.Rentals.ContainsKey(9004));
                session.Do("back");
                // GetValueOrDefault gives 0 while no position is recorded, so the wait keeps
                // polling until leaving the player uploads a nonzero one.
                Session.WaitFor(s => session.HeadEnd.State.Subscriber.VodPositions.GetValueOrDefault(9004u) > 0, "the position uploaded");
                Assert.DoesNotContain("No VOD Purchase Data", session.Do("wait 1"));
                // A head-end may list titles beside the top categories; they go in one group.
                var top = new UniversalSearch.GetVodListResponse.Builder().AddTitles(new UniversalSearch.VodEntryInfo.Builder { AssetId = "9001", Title = "Desert Run" }.Build()).Build();
                Assert.Equal("Desert Run", Assert.Single(Assert.Single(VodCollection.Build("http://a", "http://b", null, top, null)).Groups).DisplayName);
                // Signing out clears the title that a details page still shows.
                Assert.Contains("Extra robot episodes.", session.Do("tap Robo Pals Adventures"));
                session.Do("menu", "tap Settings");
                // The sign-out must land on the Select Account screen.
                Assert.Contains("Select Account", session.Do("tap Sign out"));
            }
        }

        [Fact]
        public void RentingAPricedTitleIsRefusedUntilTheSubscriberIsMarkedPaid()
        {
            using (var session = SignedIn())
            {
                // The priced title is opened by dispatching ShowVodDetails directly. The message
                // carries the head-end address, the service area id, the subscribed packages and
                // an empty list.
                var state = Session.State;
                var entry = new UniversalSearch.VodEntryInfo.Builder { AssetKey = 9001, AssetId = "9001", ProviderId = "brasano.example", Title = "Desert Run", PriceCents = 499 }.Build();
                ManageBrasaNo.App.Store.Dispatch(new ShowVodDetails.Msg(new VodItem(session.HeadEnd.Address, entry), state.AccountState.ServiceAreaInfo.Id, state.GuideDataState.SubscribedPackages, ImmutableList<uint>.Empty));
                var screen = session.Do("wait 1");
                // The app offers Rent for free titles only; its rent command is the purchase path.
                Assert.Contains("A courier races a sandstorm.", screen);
                Assert.DoesNotContain("[Rent]", screen);
                // The current screen's binding context is the details view model. Its command is
                // run through FormsPlatform.Loop.Invoke, so it executes on the Forms loop rather
                // than the test thread.
                var details = (VodProgramDetailsViewModel)Screen.Current.BindingContext;
                FormsPlatform.Loop.Invoke(() => details.RentCommand.Execute());
                // With the subscriber unpaid, the app shows Payment required, and the head-end
                // must hold no rental.
                Assert.Contains("Payment required", session.Do("wait 1"));
                session.Do("back");
                Assert.Empty(session.HeadEnd.State.Subscriber.Rentals);
                // Only the head-end state is changed here. The same command then succeeds, and the
                // wait is for the app's own rentals list to include the title.
                session.HeadEnd.State.Subscriber.Paid = true;
                FormsPlatform.Loop.Invoke(() => details.RentCommand.Execute());
                Session.WaitFor(s => s.VodAppState.Rentals.Any(r => r.Name == "Desert Run"), "the rental");
                Assert.True(session.HeadEnd.State.Subscriber.Rentals.ContainsKey(9001));
                Assert.Contains("(player) playing http://", session.Do("wait 1"));
                session.Do("back");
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
                // The stream URL is built on the head-end's address under the /vhls/brn1/ path,
                // and some device in the head-end's state must be marked streaming.
                Assert.Contains("(player) playing http://" + session.HeadEnd.Address + "/vhls/brn1/", screen);
                Assert.Contains(session.HeadEnd.State.Devices.Values, d => d.Streaming);
                // As the page's timer does once the programme has ended.
                var player = (BrasaNo.ViewModel.StreamingTv.StreamingTvViewModel)Screen.Current.BindingContext;
                // Advancing must move the player to Harbor Street, the next programme in the
                // head-end data.
                FormsPlatform.Loop.Invoke(() => player.AdvanceProgramCommand.Execute());
                Session.WaitFor(s => s.StreamingTvState.Program.ProgramTitle == "Harbor Street", "the next programme");
                session.Do("back");
                // Going back must clear the Streaming flag on every device in the head-end.
                Session.WaitFor(s => !session.HeadEnd.State.Devices.Values.Any(d => d.Streaming), "the device freed");
            }
        }

        [Fact]
        public void RecordingsSearchFindsALocalRecordingAndOpensItsDetails()
        {
            using (var session = SignedIn())
            {
                var state = Session.State;
                // The refresh message takes all the boxes at once, so the job first waits for all
                // three, then passes them with the account's service reference and version.
                Session.WaitFor(s => s.SetTopBoxState.SetTopBoxes.Count == 3, "the boxes");
                ManageBrasaNo.App.Store.Dispatch(new RefreshAllRecordingData.Msg(state.AccountState.ServiceReference, Session.State.SetTopBoxState.SetTopBoxes, state.AccountState.IptvVersion));
                // Recordings are held per box; a positive sum of their counts means at least one
                // list arrived.
                Session.WaitFor(s => s.RecordingsState.Recordings.Values.Sum(r => r.Count) > 0, "the recordings");
                session.Do("menu", "tap Search", "wait 1");
                session.Do("tap Recording");
                // The Recording tab lists the title with its count of recordings.
                Assert.Contains("- The Long Road Home | 1 Recording", session.Do("type 1 = Long Road", "wait 1"));
                Assert.Contains("Two brothers cross the country", session.Do("pick The Long Road Home"));
                // Only a cloud DVR's recordings stream to this device; a box's are watched on a box.
                var screen = session.Do("tap Watch");
                Assert.Contains("Living Room DVR", screen);
                Assert.DoesNotContain("This Device", screen);
            }
        }

        [Fact]
        public void ACloudRecordingPlaysOnThisDeviceAndLeavingUploadsItsPosition()
        {
            using (var session = SignedIn())
            {
                // The first recording of the box with this MAC is kept so its played seconds can
                // be read from the head-end after playback.
                var recording = session.HeadEnd.State.Boxes["00:1A:2B:3C:4D:03"].Recordings[0];
                AccountJobs.Until(session, "- Kitchen Rivals", "menu", "tap Recordings");
                AccountJobs.Until(session, "[Watch]", "pick Kitchen Rivals");
                session.Do("tap Watch");
                var screen = session.Do("tap This Device", "wait 2");
                // The player must play a playlist named from the recording's id under
                // /vhls/recordings/, and show a 30:00 total.
                Assert.Contains($"(player) playing http://{session.HeadEnd.Address}/vhls/recordings/{recording.Id}_ts.m3u8", screen);
                Assert.Contains(" / 30:00", screen);
                session.Do("back");
                // The uploaded position is read from the head-end's recording object itself.
                Session.WaitFor(_ => recording.PlayedSeconds > 0, "the position uploaded");
                Assert.Equal(0u, recording.Folder);
            }
        }

        [Fact]
        public void ForYouFillsFromTheGuideAndItsItemsOpenDetails()
        {
            using (var session = SignedIn())
            {
                var screen = session.Do("menu", "tap For You");
                // Up to ten one-second waits for the Live Programs section; the assertions that
                // follow fail if it never fills.
                for (int i = 0; i < 10 && !screen.Contains("- Live Programs | *"); i++) screen = session.Do("wait 1");
                Assert.Contains("*2 - BRN1 | *Morning Coffee", screen);
                Assert.Contains("- Upcoming Movies | ", screen);
                Assert.Contains("Program Details (ProgramDetailsPage)", session.Do("tap Morning Coffee"));

                // Movies break in on the weather and sports channels: the next load trims the cached
                // programmes they overlap to the movie's start or end, so when the head-end can no
                // longer be reached, Now Playing shows the movies from what it cached.
                var headEnd = session.HeadEnd.State;
                var now = System.DateTime.UtcNow;
                // The head-end state is locked while its guide changes, as every read of it in
                // these jobs is.
                lock (headEnd)
                {
                    var movies = headEnd.Data.Schedule.Single(s => s.Station == 10005).Shows;
                    // The first movie from station 10005's schedule goes on station 10006, started
                    // a second ago for 30 minutes. The second goes on 10004, started 175 minutes
                    // ago for 180. Both are on air now, with about 30 and 5 minutes left.
                    headEnd.Guide.Add(new HeadEnd.Airing { Station = 10006, Start = now.AddSeconds(-1), Minutes = 30, Show = movies[0] });
                    headEnd.Guide.Add(new HeadEnd.Airing { Station = 10004, Start = now.AddMinutes(-175), Minutes = 180, Show = movies[1] });
                }
                screen = session.Do("back");
                // Going back reloads For You. The loop ends once the WTHR row shows Night Signal,
                // one of the inserted movies.
                for (int i = 0; i < 10 && !screen.Contains("*14 - WTHR | *Night Signal"); i++) screen = session.Do("wait 1");
                // From here on, the app has only what it cached.
                session.HeadEnd.Dispose();
                session.Do("menu", "tap Guide");
                screen = session.Do("menu", "tap For You");
                // Waits, up to ten seconds, while Current Movies is still shown.
                for (int i = 0; i < 10 && screen.Contains("- Current Movies | "); i++) screen = session.Do("wait 1");
                // The two lookaheads require both movie rows after the Now Playing heading, in
                // either order. Since . does not cross a newline, they must sit on the same line
                // as the heading.
                Assert.Matches(@"- Now Playing \|(?=.*\*14 - WTHR \| \*Night Signal)(?=.*\*9 - SPRT \| \*Summer at Lake Pine)", screen);
            }
        }

        [Fact]
        public void FeedbackGoesThroughTheLoggerAndTheLogIsUploadedToTheHeadEnd()
        {
            using (var session = SignedIn())
            using (var trace = new StringWriter())
            {
                // Trace output is captured here, because the analytics feedback line is expected
                // there.
                var listener = new TextWriterTraceListener(trace);
                Trace.Listeners.Add(listener);
                session.Do("menu", "tap Settings");
                Assert.Contains("*Bug", session.Do("tap Submit feedback"));
                session.Do("type Subject = Guide", "type Enter your comments here... = Works well", "tap Submit Feedback");
                // The line must carry every field, with Email left empty.
                Session.WaitFor(s => trace.ToString().Contains("[Analytics] Feedback FeedbackType=Bug, Email=, Subject=Guide, Comments=Works well,"), "the feedback event");
                session.Do("wait 1");
                session.Do("tap Send Log");
                // The log must mark a user-initiated upload and carry the subscriber id, read
                // afresh from the state at each poll.
                Session.WaitFor(s => session.HeadEnd.State.Logs.Any(l => l.Contains("Cause: User Initiated") && l.Contains("SubscriberID: " + s.AccountState.Id)), "the log upload");
                Trace.Listeners.Remove(listener);
            }
        }
        [Fact]
        public void AReminderSetInDetailsFiresWhenItsTimeComesAndCancellingRemovesIt()
        {
            using (var session = SignedIn())
            {
                session.Do("menu", "tap Search", "wait 2");
                session.Do("type 1 = Harbor", "wait 2");
                session.Do("pick Harbor Street");
                session.Do("tap The Tide Turns");
                session.Do("tap Remind me");
                // The reminder counts as set once the details state holds a notification. The
                // screen two seconds later must not show it yet.
                Session.WaitFor(s => s.ProgramDetailsState.Notification != null, "the reminder");
                var program = Session.State.ProgramDetailsState.Program;
                Assert.DoesNotContain("(reminder)", session.Do("wait 2"));
                // A reminder whose time has come (its offset reaches back past now) shows at once.
                ManageBrasaNo.App.Store.Dispatch(new UpsertNotification.Msg((short)((program.AirDateTime - System.DateTime.Now).TotalMinutes + 1), program, Session.State.AccountState.GetExternalAddress()));
                Assert.Contains("(reminder) Harbor Street: ", session.Do("wait 2"));
                // Cancelling it (the details' Notification off, confirmed) removes it.
                session.Do("tap Notification off");
                // Confirming with Delete must bring back the Notification on entry and clear the
                // state's notification.
                Assert.Contains("[Notification on]", session.Do("tap Delete"));
                Assert.Null(Session.State.ProgramDetailsState.Notification);
            }
        }
    }
}
