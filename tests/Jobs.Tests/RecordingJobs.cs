/*
 * Covers recordings, series rules, folders, conflicts, tuning to a recording and disk space on the
 * HeadEnd's Proto and Legacy boxes. Tests often seed or capture the box's own objects through
 * OnBox before SignIn, which matters because SignIn waits for a total that includes any seeded
 * recordings. They then drive screens with text commands and check both the app's Redux state,
 * through Recording, Rule and Channel, and the box's lists. Where a screen command is run
 * directly, Shown reads the bound view model and Execute runs the command on FormsPlatform.Loop.
 */
using System.Linq;
using System.Windows.Input;
using BrasaNo.Common;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.ProgramDetails.Redux;
using BrasaNo.ViewModel.Recordings.Folders;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using BrasaNo.ViewModel.Recordings;
using Headless;
using Xunit;
using static Jobs.Tests.SetTopBoxJobs;

namespace Jobs.Tests
{
    /// <summary>
    /// Recordings, series rules and folders on the HeadEnd's boxes: the first answers
    /// CLProtoMessagesAPI messages, the second legacy CommandLink2 records.
    /// </summary>
    public class RecordingJobs
    {
        /// <summary>
        /// Returns the HeadEnd's live box object, so changes made here are what the box answers
        /// with. The indexer throws for an unknown id.
        /// </summary>
        static HeadEnd.Box OnBox(Session session, string mac) => session.HeadEnd.State.Boxes[mac];
        /// <summary>
        /// The cast throws if the current screen is bound to another view model type.
        /// </summary>
        static T Shown<T>() => (T) Screen.Current.BindingContext;
        /// <summary>
        /// Runs the command on FormsPlatform.Loop, the same way the legacy editor test sets values
        /// and runs commands.
        /// </summary>
        static void Execute(ICommand command, object parameter = null) => FormsPlatform.Loop.Invoke(() => command.Execute(parameter));

        /// <summary>Signs in; the account load refreshes every box's recordings, rules and folders, and the boxes answer what they watch.</summary>
        static void SignIn(Session session, int recordings = 6)
        {
            session.Do();
            AccountJobs.SignIn(session);
            // A DVR marked IsCloud passes without any entry in Statuses; every other DVR must
            // report On.
            Session.WaitFor(s => s.SetTopBoxState.DvRs.Count == 3 && s.SetTopBoxState.DvRs.All(b => b.IsCloud || s.SetTopBoxState.Statuses.TryGetValue(b.Id, out var v) && v.State == StbState.On), "the boxes");
            // The total defaults to six; tests that seed extra recordings pass 7 or 8. Only folder
            // lists holding at least one folder are counted, and there must be three.
            Session.WaitFor(s => s.RecordingsState.Recordings.Values.Sum(r => r.Count) == recordings && s.FolderState.Folders.Values.Count(f => f.Count > 0) == 3, "recordings and folders");
        }

        /// <summary>
        /// First throws if no recording on that box has the title, and the indexer throws if the
        /// box id has no list.
        /// </summary>
        static RecordingModel Recording(string mac, string title) => Session.State.RecordingsState.Recordings[mac].First(r => r.Title == title);
        static SeriesRuleModel Rule(string mac, string name) => Session.State.RecordingsState.SeriesRules[mac].First(r => r.Name == name);
        static ChannelModel Channel(uint number) => Session.State.GuideDataState.Channels.First(c => c.Number == number);

        /// <summary>Opens the editor from a programme's details (from the guide, or from the recordings page for a recording).</summary>
        static string Editor(Session session, string shown, string page = "Guide")
        {
            // Opens the page from the menu until the text appears. The assert passes the screen as
            // its message, so a failure prints what was shown.
            var list = AccountJobs.Until(session, shown, "menu", "tap " + page);
            Assert.True(list.Contains(shown), list);
            // Picks the row and waits for the details to offer Record.
            var details = AccountJobs.Until(session, "[Record]", "pick " + shown);
            Assert.True(details.Contains("[Record]"), details);
            // Returns the editor's screen text so callers can check its defaults.
            return session.Do("tap Record");
        }

        /// <summary>Record then Save right after a first sign-in: the boxes' folders come with the account load.</summary>
        [Fact]
        public void RecordAProgrammeRightAfterSignIn()
        {
            using (var session = new Session())
            {
                session.Do();
                AccountJobs.SignIn(session);
                // The editor opened from the channel 14 row offers a Series tab.
                Assert.Contains("[Series]", Editor(session, "14 |"));
                // Saves to Bedroom DVR; the checks below look for the recording on the Legacy box.
                session.Do("choose DVR = Bedroom DVR", "tap Save");
                Session.WaitFor(s => s.RecordingsState.Recordings[Legacy].Any(r => r.Title == "Weather Now"), "the new recording");
                Assert.Contains(OnBox(session, Legacy).Recordings, r => r.Airing.Show.Title == "Weather Now");
                // TitleAndEpisode holds only the title, with no episode part.
                Assert.Equal("Weather Now", Recording(Legacy, "Weather Now").TitleAndEpisode);
            }
        }

        [Fact]
        public void EditDeleteRestoreAndDeleteAGroup()
        {
            using (var session = new Session())
            {
                var bedroom = OnBox(session, Legacy);
                // Copies the box's first recording's channel and airing under a fresh id; NextId++
                // hands out the current value and then advances it. That makes the total 7.
                bedroom.Recordings.Add(new HeadEnd.Recording { Id = bedroom.NextId++, Channel = bedroom.Recordings[0].Channel, Airing = bedroom.Recordings[0].Airing });
                SignIn(session, 7);
                // A recording opened from Recordings starts in All Recordings.
                Assert.Contains("(Folders: All Recordings)", Editor(session, "Harbor Street - The Tide Turns", "Recordings"));
                // Moves it to Movies and turns on the first toggle, which the wait checks as
                // Protected.
                session.Do("choose Folders = Movies", "toggle 1", "tap Save");
                Session.WaitFor(s => Recording(Proto, "Harbor Street").Options.Protected && Recording(Proto, "Harbor Street").Options.FolderName == "Movies", "the recording protected and moved");
                var onBox = OnBox(session, Proto).Recordings.First(r => r.Airing.Show.Title == "Harbor Street");
                // On the box, the record is protected and its folder id resolves to a folder named
                // Movies.
                Assert.True(onBox.Protected && OnBox(session, Proto).Folders.Single(f => f.Id == onBox.Folder).Name == "Movies");
                session.Do("wait 4", "menu", "tap Recordings");
                // the app refuses, or (when its shelf still holds the recording as it was) the box does
                Assert.Contains("protected", AccountJobs.Until(session, "Error", "hold Harbor Street", "tap Yes"), System.StringComparison.OrdinalIgnoreCase);
                // Dismisses the error; the protected recording is still there.
                session.Do("tap OK");
                // Captured before deleting, so its id can be found among the deleted recordings.
                var film = Recording(Proto, "The Long Road Home");
                session.Do("hold The Long Road Home", "tap Yes");
                Session.WaitFor(s => s.RecordingsState.DeletedRecordings[Proto].Any(r => r.Id == film.Id), "the recording deleted");
                AccountJobs.Until(session, "Recently Deleted", "show");
                // Tapping it in Recently Deleted and confirming restores it. The Proto list
                // returns to three.
                session.Do("tap The Long Road Home", "tap Yes");
                Session.WaitFor(s => s.RecordingsState.DeletedRecordings[Proto].IsEmpty && s.RecordingsState.Recordings[Proto].Count == 3, "the recording restored");
                // Holding the group row and confirming deletes every recording in it, on the app
                // and on the box.
                session.Do("wait 4", "hold Robo Pals | 2 Recordings", "tap Yes");
                Session.WaitFor(s => s.RecordingsState.Recordings[Legacy].All(r => r.Title != "Robo Pals"), "the group deleted");
                Assert.DoesNotContain(bedroom.Recordings, r => r.Airing.Show.Title == "Robo Pals");
            }
        }

        /// <summary>The older box sends no programme end, so a recording's end stays where it was.</summary>
        [Fact]
        public void EditARecordingOnTheOlderBoxKeepsItsEnd()
        {
            using (var session = new Session())
            {
                SignIn(session);
                var onBox = OnBox(session, Legacy).Recordings.First(r => r.Airing.Show.Title == "Night Signal");
                var end = onBox.End;
                Editor(session, "Night Signal", "Recordings");
                session.Do("toggle 1", "tap Save");
                // Waits on the live box record itself until protection is set.
                Session.WaitFor(_ => onBox.Protected, "the recording protected");
                // Compared with the End captured before the edit; any change fails.
                Assert.Equal(end, onBox.End);
            }
        }

        [Fact]
        public void AClashAsksWhichRecordingToDrop()
        {
            using (var session = new Session())
            {
                var box = OnBox(session, Proto);
                // Seeds two Proto recordings airing now on channels 2 and 4, so SignIn waits for
                // 8.
                foreach (var (channel, station) in new[] { (2u, 10001u), (4u, 10002u) })
                    box.Recordings.Add(new HeadEnd.Recording { Id = box.NextId++, Channel = channel, Airing = session.HeadEnd.State.AiringAt(station, System.DateTime.UtcNow) });
                SignIn(session, 8);
                Editor(session, "14 |");
                session.Do("choose DVR = Living Room DVR", "tap Save");
                // The new recording on Living Room DVR clashes with both seeded ones.
                Assert.Contains("2 Conflicts", AccountJobs.Until(session, "Conflicts", "show"));
                var conflicts = Shown<RecordingConflictViewModel>();
                // Drops the first conflict listed by running the delete command with it.
                Execute(conflicts.DeleteRecordingCommand, conflicts.Conflicts.Value.First());
                // Worked example: Proto's three recordings plus the two seeded make five. The new
                // one makes six, and the drop leaves five with Weather Now among them.
                Session.WaitFor(s => s.RecordingsState.Recordings[Proto].Any(r => r.Title == "Weather Now") && s.RecordingsState.Recordings[Proto].Count == 5, "the recording in place of the dropped one");
            }
        }

        [Fact]
        public void SeriesRulesAddEditReorderAndDelete()
        {
            using (var session = new Session())
            {
                SignIn(session);
                Editor(session, "14 |");
                // A new rule opens on the Series tab with three episodes by default.
                Assert.Contains("New Series Rule", AccountJobs.Until(session, "(Episode: 3 Episodes)", "tap Series"));
                // Saves a rule on the Legacy box that keeps five episodes.
                session.Do("choose DVR = Bedroom DVR", "choose Episode = 5 Episodes", "tap Save");
                Session.WaitFor(s => s.RecordingsState.SeriesRules[Legacy].Any(r => r.Name == "Weather Now"), "the series rule");
                var rule = Session.State.RecordingsState.SeriesRules[Legacy].First(r => r.Name == "Weather Now");
                // The rule has already produced at least one Legacy recording carrying its id.
                Assert.Contains(Session.State.RecordingsState.Recordings[Legacy], r => r.SeriesRuleId == (int) rule.Id);
                AccountJobs.Until(session, "Weather Now | Ch 14", "wait 4", "menu", "tap Recordings");
                Assert.Contains("(Episode: 5 Episodes)", session.Do("tap Weather Now | Ch 14"));
                // The second toggle and two episodes must reach the box as NewOnly and KeepAtMost
                // 2.
                session.Do("toggle 2", "choose Episode = 2 Episodes", "tap Save");
                Session.WaitFor(_ => OnBox(session, Legacy).SeriesRules.Any(r => r.Title == "Weather Now" && r.NewOnly && r.KeepAtMost == 2), "the rule edited");
                Assert.Contains("Weather Now | Ch 14 - Only New", AccountJobs.Until(session, "Only New", "show"));
                session.Do("hold Weather Now | Only New", "tap Up");
                // Moving up means the rule's Priority value ends below Robo Pals' value.
                Session.WaitFor(_ => Rule(Legacy, "Weather Now").Options.Priority < Rule(Legacy, "Robo Pals").Options.Priority, "the rule moved up");
                session.Do("wait 4", "hold Harbor Street | All Episodes", "tap Delete");
                // Both the app's Proto rules and the box's rules must end empty after Harbor
                // Street's rule is deleted.
                Session.WaitFor(s => s.RecordingsState.SeriesRules[Proto].IsEmpty && OnBox(session, Proto).SeriesRules.Count == 0, "the rule deleted");
            }
        }

        [Fact]
        public void FoldersAddRenameDeleteAndDeleteWithRecordings()
        {
            using (var session = new Session())
            {
                // Puts each box's first recording into that box's first folder, so the
                // folder-with-recordings delete has something to remove.
                foreach (var box in session.HeadEnd.State.Boxes.Values.Where(b => b.Folders.Count > 0))
                    box.Recordings[0].Folder = box.Folders[0].Id;
                SignIn(session);
                AccountJobs.Until(session, "[Folders]", "menu", "tap Settings");
                AccountJobs.Until(session, "[Add folder]", "tap Folders");
                AccountJobs.Until(session, "Folder name", "tap Add folder");
                session.Do("type Folder name = Sport", "tap Save");
                var page = Shown<FoldersViewModel>();
                // The box behind the page's selected DVR, used to check its folders afterwards.
                var onBox = OnBox(session, page.SelectedDvR.Value.Id);
                AccountJobs.Until(session, "Sport", "show");
                AccountJobs.Until(session, "Folder name", "tap Sport", "tap Edit");
                session.Do("type Folder name = Football", "tap Save");
                AccountJobs.Until(session, "Football", "show");
                AccountJobs.Until(session, "[Delete]", "tap Football", "tap Delete Folder");
                session.Do("tap Delete");
                // Deleting the renamed folder removes Football from the page.
                Session.WaitFor(_ => !page.Folders.Value.Any(f => f.Folder.Name == "Football"), "the folder deleted");
                // Captured before deletion, because both are gone from the page afterwards.
                var (folder, recording) = (onBox.Folders[0], onBox.Recordings[0]);
                AccountJobs.Until(session, "[Delete]", "tap " + folder.Name, "tap Delete Folder + Recordings");
                session.Do("tap Delete");
                Session.WaitFor(_ => !page.Folders.Value.Any(f => f.Folder.Name == folder.Name), "the folder and its recordings deleted");
                Assert.DoesNotContain(onBox.Folders, f => f.Name == "Football" || f.Name == folder.Name);
                // The recording either remains on the box marked Deleted or has been removed from
                // its list.
                Assert.True(recording.Deleted || !onBox.Recordings.Contains(recording));
            }
        }

        /// <summary>The older box reads a name's length as its count of UTF-8 bytes.</summary>
        [Fact]
        public void AFolderNamedWithAccentsOnTheOlderBox()
        {
            using (var session = new Session())
            {
                SignIn(session);
                AccountJobs.Until(session, "[Folders]", "menu", "tap Settings");
                AccountJobs.Until(session, "[Add folder]", "tap Folders");
                var page = Shown<FoldersViewModel>();
                // Picks the Legacy box's DVR on the UI loop before adding the folder.
                FormsPlatform.Loop.Invoke(() => page.SelectedDvR.Value = page.DvRs.Value.First(b => b.Id == Legacy));
                AccountJobs.Until(session, "Folder name", "tap Add folder");
                // Worked example: "Séries" has 6 characters but takes 7 UTF-8 bytes, as does
                // "Fútbol".
                session.Do("type Folder name = Séries", "tap Save");
                Session.WaitFor(_ => OnBox(session, Legacy).Folders.Any(f => f.Name == "Séries"), "the folder added");
                AccountJobs.Until(session, "Folder name", "tap Séries", "tap Edit");
                session.Do("type Folder name = Fútbol", "tap Save");
                Session.WaitFor(_ => OnBox(session, Legacy).Folders.Any(f => f.Name == "Fútbol"), "the folder renamed");
            }
        }

        [Fact]
        public void TuneABoxToARecordingAndALockedOneAsksForThePin()
        {
            using (var session = new Session())
            {
                SignIn(session);
                // Runs once for an unlocked recording and once for a locked one that needs 1234.
                foreach (var (title, pin) in new[] { ("Robo Pals", null), ("Night Signal", "1234") })
                {
                    var recording = Recording(Legacy, title);
                    // Opens the recording's details by dispatching, with its channel looked up by
                    // number.
                    Dispatch(new ShowProgramDetails.Msg(Channel(recording.ChannelNumber), null, recording, Session.State.AccountState.ServiceReference, true));
                    AccountJobs.Until(session, "[Watch]", "show");
                    // The recording is listed on Legacy, but it is played on Living Room DVR, so
                    // the Proto box is the one checked.
                    AccountJobs.Until(session, "[Recording]", "tap Watch", "tap Living Room DVR");
                    session.Do("tap Recording");
                    // A wrong PIN is tried first.
                    if (pin != null)
                        AccountJobs.Until(session, "PIN", "type PIN = 0000");
                    // After the wrong PIN is dismissed, the correct one is typed.
                    if (pin != null)
                        session.Do("tap OK", "type PIN = " + pin);
                    // Success means the Proto box's PlayingRecording matches the recording's id.
                    Session.WaitFor(_ => OnBox(session, Proto).PlayingRecording == recording.Id, "the box playing " + title);
                    session.Do("wait 4", "back");
                }
            }
        }

        [Fact]
        public void ACloudDvrShowsItsFreeDiskSpaceInTheSettings()
        {
            using (var session = new Session())
            {
                session.Do();
                AccountJobs.SignIn(session);
                // Waits for the disk space the account load fetched to be valid.
                Session.WaitFor(s => s.RecordingsState.DiskSpace?.Valid == true, "the disk space");
                // a second load within five minutes keeps what the first loaded
                Dispatch(new LoadDiskSpace.Msg(false));
                // The Settings page shows the 99% from the first load.
                Assert.Contains("99%", AccountJobs.Until(session, "[Folders]", "menu", "tap Settings"));
            }
        }
    }
}
