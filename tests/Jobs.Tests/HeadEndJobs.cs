/*
 * Runs the app headless against a simulated HeadEnd, drives it with text commands through
 * Session.Do, and polls app state with Session.WaitFor. Each test then checks both the app's state
 * and the HeadEnd's own records. SignInCabin pairs with the code held in the HeadEnd's first extra
 * subscriber, so several tests act as that second subscriber. Editor reaches the recording editor
 * either by stepping through the guide or by dispatching a details message for a known recording.
 * The legacy-box test sets the editor's view-model values and runs its commands on
 * FormsPlatform.Loop instead of tapping.
 */
using System;
using System.Linq;
using BrasaNo.Common;
using BrasaNo.ViewModel.Guide.ProgramDetails.Redux;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.RxHandlers;
using Headless;
using Xunit;
using static Jobs.Tests.SetTopBoxJobs;

namespace Jobs.Tests
{
    /// <summary>
    /// The HeadEnd answers the subscriber a request names, from that subscriber's own data: the
    /// second subscriber ("Cabin") has its own box, packages, PIN and rentals. Its legacy box keeps
    /// what the app sends.
    /// </summary>
    public class HeadEndJobs
    {
        /// <summary>
        /// Id of the box the second subscriber is expected to see. The older-HeadEnd test asserts
        /// it is the only set-top box listed, and Channel reads that box's tuned channel.
        /// </summary>
        const string LakeRoom = "00:1A:2B:3C:4D:21";

        /// <summary>
        /// Reads the tuned channel straight from the HeadEnd's box record under a lock on State,
        /// the same object the legacy test locks before reading box recordings. The indexer throws
        /// if no box has this id. It is only used as a WaitFor condition.
        /// </summary>
        static uint Channel(Session session) { lock (session.HeadEnd.State) return session.HeadEnd.State.Boxes[LakeRoom].Channel; }

        /// <summary>Pairs the second subscriber as "Cabin", signs in and waits for its guide.</summary>
        static void SignInCabin(Session session)
        {
            // The pairing code is taken from the HeadEnd's data, not hard-coded, so the test
            // follows whatever that subscriber is configured with.
            AccountJobs.Pair(session, "Cabin", session.HeadEnd.State.Data.MoreSubscribers[0].PairingCode);
            session.Do("tap Cabin");
            // Both conditions must hold together: the login token must be Cabin's and exactly six
            // subscribed channels must have loaded.
            Session.WaitFor(s => s.AccountState.LoginToken == "cabin-login-token" && s.GuideDataState.SubscribedChannels.Count == 6, "Cabin's channels");
        }

        [Fact]
        public void TheSecondSubscriberTunesItsOwnBoxToItsChannelAndItsLockedOneWithItsPin()
        {
            using (var session = new Session())
            {
                SignInCabin(session);
                // AccountJobs.Until with "show" brings up the screen and checks it for the channel
                // 21 row before the row is picked.
                AccountJobs.Until(session, "- 21 |", "show");
                session.Do("pick 21 |");
                // The Watch list must offer Cabin's box and must not offer the first subscriber's,
                // so the device list is per subscriber.
                var devices = session.Do("tap Watch");
                Assert.Contains("Lake Room DVR", devices);
                Assert.DoesNotContain("Living Room DVR", devices);
                session.Do("tap Lake Room DVR");
                // Success is judged on the HeadEnd: the Lake Room box's recorded channel becomes
                // 21.
                Session.WaitFor(_ => Channel(session) == 21, "the box tuned to 21");
                // Goes back, picks channel 11 and asks the same box to watch it; the PIN prompt
                // that follows shows this channel is locked.
                Array.ForEach(new[] { "wait 4", "back", "pick 11 |", "tap Watch", "tap Lake Room DVR" }, c => session.Do(c));
                // 1234 is rejected here. In RecordingJobs the same PIN opens the first
                // subscriber's locked recording, so the check runs against Cabin's own PIN.
                Assert.Contains("Invalid PIN", session.Do("type PIN = 1234"));
                session.Do("tap OK");
                session.Do("type PIN = 5678");
                // Only after Cabin's PIN 5678 does the box move to channel 11.
                Session.WaitFor(_ => Channel(session) == 11, "the locked channel tuned with Cabin's PIN");
            }
        }

        [Fact]
        public void AnotherSubscribersRentalIsNotListedAndARentalIsKeptForItsRenter()
        {
            using (var session = new Session())
            {
                // Gives the first subscriber a rental of title 9003 that ends ten hours from now.
                // This happens before Cabin signs in, so any sharing of rentals would show up in
                // Cabin's screens.
                session.HeadEnd.State.Subscriber.Rentals[9003] = DateTime.UtcNow.AddHours(10);
                SignInCabin(session);
                // Opens On Demand until the Kids category shows. A missing Rentals section means
                // the other subscriber's rental is not listed.
                var screen = AccountJobs.Until(session, "Kids", "menu", "tap On Demand");
                Assert.DoesNotContain("Rentals", screen);
                session.Do("tap Kids", "wait 1");
                session.Do("tap Robo Pals Adventures");
                // Renting leads straight to the player playing an http URL.
                Assert.Contains("(player) playing http://", session.Do("tap Rent", "wait 2"));
                // Assert.Equal compares the key sequences, so an extra or missing rental on either
                // subscriber fails. Cabin holds only the new 9004 and the first subscriber still
                // holds only 9003.
                Assert.Equal(new[] { 9004u }, session.HeadEnd.State.Data.MoreSubscribers[0].Rentals.Keys);
                Assert.Equal(new[] { 9003u }, session.HeadEnd.State.Subscriber.Rentals.Keys);
            }
        }

        [Fact]
        public void TheOlderHeadEndSignsInTheSecondSubscriberWithItsOwnBox()
        {
            // Starts from the older HeadEnd configuration and pairs with a fixed login rather than
            // a code read from the data.
            using (var session = new Session("headend-old.json"))
            {
                session.Do("tap Add New Account", "type Login = 736105", "tap Pair Device");
                session.Do("type Account Name = Cabin", "tap OK");
                session.Do("tap Cabin");
                // Six subscribed channels is the same count SignInCabin waits for on the newer
                // HeadEnd.
                Session.WaitFor(s => s.GuideDataState.SubscribedChannels.Count == 6, "Cabin's channels over CommandLink");
                // Assert.Single fails unless exactly one box is listed, and that box's id must be
                // LakeRoom.
                Assert.Equal(LakeRoom, Assert.Single(Session.State.SetTopBoxState.SetTopBoxes).Id);
            }
        }

        [Fact]
        public void AFreeOnlySearchCountsFreeTitlesAndATitlesPosterNamesTheHostOnce()
        {
            using (var session = new Session())
            {
                // Signs in the first subscriber; the search runs over that subscriber's catalogue.
                AccountJobs.SignIn(session);
                session.Do("menu", "tap Search", "wait 2");
                session.Do("tap On Demand");
                // Types "e" into the first search field and gives the results time to load.
                var screen = session.Do("type 1 = e", "wait 2");
                // New Releases has priced titles only.
                Assert.DoesNotContain("New Releases", screen);
                // Only one series matches, which the free-only count reports as "1 Result".
                Assert.Contains("- Series | 1 Result", screen);
                // Picking the title shows a Rent button, so it is a priced title that is still
                // searchable.
                Assert.Contains("[Rent]", session.Do("pick Robo Pals Adventures"));
                var poster = Session.State.VodAppState.VodEntryInfo.ImageUrl;
                // The poster URL must end in the HeadEnd's address followed by the handler path
                // for title 9004. Anchoring on "://" checks that the host sits right after the
                // scheme.
                Assert.EndsWith("://" + session.HeadEnd.Address + "/ProgramPosterHandler/?prognum=9004&progtype=MV", poster);
                // Exactly one "://" in the URL means the host was not prefixed a second time.
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(poster, "://"));
            }
        }

        /// <summary>The recording editor of a programme in the guide, an hour and a half on, or of a recording's details.</summary>
        static UpsertRecordingViewModel Editor(Session session, BrasaNo.ViewModel.Recordings.Models.RecordingModel recording = null)
        {
            // With no recording, three taps on ">" move the guide forward. Each tap waits for the
            // channel 4 row before the next one.
            if (recording == null)
            {
                Array.ForEach(new[] { "tap >", "tap >", "tap >" }, c => AccountJobs.Until(session, "- 4 |", c));
                session.Do("pick 4 |");
            }
            else
                Dispatch(new ShowProgramDetails.Msg(Session.State.GuideDataState.Channels.First(c => c.Number == recording.ChannelNumber), null, recording, Session.State.AccountState.ServiceReference, true));
            // Both paths end on the programme details, which must show the Record button before it
            // is tapped.
            AccountJobs.Until(session, "[Record]", "show");
            session.Do("tap Record");
            // Returns the view model bound to the current screen. The cast throws if the screen
            // shown is not the recording editor.
            return (UpsertRecordingViewModel) Screen.Current.BindingContext;
        }

        [Fact]
        public void ALegacyBoxKeepsTheRecordingsAndRulesPaddingAutoTuneAndEditedTimes()
        {
            using (var session = new Session())
            {
                // Runs Do with no commands before signing in, as RecordingJobs.SignIn does.
                session.Do();
                AccountJobs.SignIn(session);
                // Waits for three DVRs and for the Legacy box to report On before any recording is
                // made.
                Session.WaitFor(s => s.SetTopBoxState.DvRs.Count == 3 && s.SetTopBoxState.Statuses.TryGetValue(Legacy, out var v) && v.State == StbState.On, "the boxes");
                Dispatch(new SetTopBoxStateActions.Msg(false));
                // Six recordings across all boxes and three folder entries must be listed before
                // the editor opens.
                Session.WaitFor(s => s.RecordingsState.Recordings.Values.Sum(r => r.Count) == 6 && s.FolderState.Folders.Count == 3, "recordings and folders");
                var editor = Editor(session);
                // Captures the title and duration before editing, since the expected times below
                // are derived from them.
                var (title, length) = (editor.Program.Value.ProgramTitle, editor.Program.Value.EndDateTime - editor.Program.Value.AirDateTime);
                // Targets the Legacy box with auto-tune on, 5 minutes of start padding and 10 of
                // stop padding. First throws if either offset is not offered.
                FormsPlatform.Loop.Invoke(() =>
                {
                    (editor.RecordingDvR.Value, editor.AutoTuneRecording.Value) = (Box(Legacy), true);
                    (editor.StartOffsetRecording.Value, editor.StopOffsetRecording.Value) = (editor.StartOffsets.Value.First(o => o.Offset == 5), editor.StopOffsets.Value.First(o => o.Offset == 10));
                    editor.CreateCommand.Execute(null);
                });
                Session.WaitFor(s => s.RecordingsState.Recordings.TryGetValue(Legacy, out var list) && list.Any(r => r.Title == title), "the recording");
                var added = Session.State.RecordingsState.Recordings[Legacy].First(r => r.Title == title);
                // Worked example: a programme starting at T and lasting 30 minutes should be
                // stored from T minus 5 minutes to T plus 40 minutes.
                Assert.Equal((added.ProgramStartDateTime.AddMinutes(-5), added.ProgramStartDateTime + length.Add(System.TimeSpan.FromMinutes(10))), (added.Options.StartDateTime, added.Options.EndDateTime));
                // Auto-tune must be kept, and protection stays off because it was never set.
                Assert.True(added.Options.AutoTune && !added.Options.Protected);

                session.Do("wait 4", "back");
                // Reopens the editor for the stored recording through the dispatched-details path.
                editor = Editor(session, added);
                FormsPlatform.Loop.Invoke(() =>
                {
                    (editor.StartOffsetRecording.Value, editor.AutoTuneRecording.Value) = (editor.StartOffsets.Value.First(o => o.Offset == 15), false);
                    editor.UpdateCommand.Execute(null);
                });
                // Dispatches the same set-top-box message as before the first wait, then waits for
                // the listed start to become T minus 15 minutes.
                Dispatch(new SetTopBoxStateActions.Msg(false));
                Session.WaitFor(s => s.RecordingsState.Recordings[Legacy].Any(r => r.Id == added.Id && r.Options.StartDateTime == added.ProgramStartDateTime.AddMinutes(-15)), "the edited start listed");
                // Auto-tune is checked on the box's own record under the state lock. Single throws
                // if the id is missing or duplicated.
                lock (session.HeadEnd.State) Assert.False(session.HeadEnd.State.Boxes[Legacy].Recordings.Single(r => r.Id == added.Id).AutoTune);

                session.Do("wait 4", "back");
                editor = Editor(session, added);
                FormsPlatform.Loop.Invoke(() =>
                {
                    // Switching to the series view makes Create add a rule instead of a single
                    // recording.
                    editor.UpdateViewType(RecordingViewType.Series);
                    (editor.SeriesRuleDvR.Value, editor.AutoTuneSeries.Value) = (Box(Legacy), true);
                    (editor.StartOffsetSeries.Value, editor.StopOffsetSeries.Value) = (editor.StartOffsets.Value.First(o => o.Offset == 2), editor.StopOffsets.Value.First(o => o.Offset == 60));
                    // Worked example: paddings of 2 and 60 minutes should be listed as 120 and
                    // 3600, with auto-tune on.
                    editor.CreateCommand.Execute(null);
                });
                // The app sends a rule's padding in seconds.
                Session.WaitFor(s => s.RecordingsState.SeriesRules.TryGetValue(Legacy, out var rules) && rules.Any(r => r.Name == title && r.Options.StartPadding == 120 && r.Options.EndPadding == 3600 && r.Options.AutoTune), "the rule's padding and auto-tune listed");
            }
        }
    }
}
