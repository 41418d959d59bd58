using System.Linq;
using System.Windows.Input;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.ProgramDetails.Redux;
using BrasaNo.ViewModel.Recordings.Folders;
using BrasaNo.ViewModel.Recordings.Folders.Wrappers;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Redux;
using Headless;
using RaltaTix.Redux;
using Xunit;

namespace Jobs.Tests
{
    /// <summary>
    /// Recordings, series rules and folders on the HeadEnd's boxes: the first answers
    /// CLProtoMessagesAPI messages, the second legacy CommandLink2 records.
    /// </summary>
    public class RecordingJobs
    {
        const string Proto = "00:1A:2B:3C:4D:01", Legacy = "00:1A:2B:3C:4D:02";

        static SetTopBox Box(string mac) => Session.State.SetTopBoxState.SetTopBoxes.Single(b => b.Id == mac);
        static HeadEnd.Box OnBox(Session session, string mac) => session.HeadEnd.State.Boxes[mac];
        static void Dispatch(IMsg msg) => ManageBrasaNo.App.Store.Dispatch(msg);
        static T Shown<T>() => (T) Screen.Current.BindingContext;
        static void Execute(ICommand command, object parameter = null) => FormsPlatform.Loop.Invoke(() => command.Execute(parameter));

        /// <summary>Signs in, then refreshes every box's recordings, rules and folders as the app does after each change.</summary>
        static void SignIn(Session session, int recordings = 5)
        {
            session.Do();
            AccountJobs.SignIn(session);
            Session.WaitFor(s => s.SetTopBoxState.DvRs.Count == 2, "the boxes");
            Dispatch(new RefreshAllRecordingData.Msg(Session.State.AccountState.ServiceReference, Session.State.SetTopBoxState.DvRs, Session.State.AccountState.IptvVersion));
            Session.WaitFor(s => s.RecordingsState.Recordings.Values.Sum(r => r.Count) == recordings && s.FolderState.Folders.Count == 2, "recordings and folders");
        }

        static RecordingModel Recording(string mac, string title) => Session.State.RecordingsState.Recordings[mac].First(r => r.Title == title);
        static SeriesRuleModel Rule(string mac, string name) => Session.State.RecordingsState.SeriesRules[mac].First(r => r.Name == name);
        static ChannelModel Channel(uint number) => Session.State.GuideDataState.Channels.First(c => c.Number == number);

        /// <summary>Opens the editor from a programme's details (or a recording's, as the recordings page does).</summary>
        static UpsertRecordingViewModel Editor(Session session, string callSign = null, RecordingModel recording = null)
        {
            if (recording == null)
            {
                var guide = AccountJobs.Until(session, callSign, "show");
                Assert.True(guide.Contains(callSign), guide);
                session.Do("pick " + callSign);
            }
            else
                Dispatch(new ShowProgramDetails.Msg(Channel(recording.ChannelNumber), null, recording, Session.State.AccountState.ServiceReference, true));
            var details = AccountJobs.Until(session, "[Record]", "show");
            Assert.True(details.Contains("[Record]"), details);
            session.Do("tap Record");
            return Shown<UpsertRecordingViewModel>();
        }

        [Fact]
        public void RecordAProgrammeFromItsDetails()
        {
            using (var session = new Session())
            {
                SignIn(session);
                var editor = Editor(session, "WTHR");
                FormsPlatform.Loop.Invoke(() => editor.RecordingDvR.Value = Box(Legacy));
                // The first commit's editor binds no control to CreateCommand; it runs as a Save would.
                Execute(editor.CreateCommand);
                Session.WaitFor(s => s.RecordingsState.Recordings[Legacy].Any(r => r.Title == "Weather Now"), "the new recording");
                Assert.Contains(OnBox(session, Legacy).Recordings, r => r.Airing.Show.Title == "Weather Now");
                Assert.Equal("Weather Now", Recording(Legacy, "Weather Now").TitleAndEpisode);
            }
        }

        [Fact]
        public void EditDeleteRestoreAndDeleteAGroup()
        {
            using (var session = new Session())
            {
                SignIn(session);
                var editor = Editor(session, recording: Recording(Proto, "Harbor Street"));
                FormsPlatform.Loop.Invoke(() => { editor.ProtectRecording.Value = true; editor.RecordingFolder.Value = editor.RecordingFolders.Value.First(f => f.Name == "Movies"); });
                Execute(editor.UpdateCommand);
                Session.WaitFor(s => Recording(Proto, "Harbor Street").Options.Protected && Recording(Proto, "Harbor Street").Options.FolderName == "Movies", "the recording protected and moved");
                session.Do("wait 4", "menu", "tap Recordings");
                var page = Shown<RecordingsViewModel>();
                Execute(page.DeleteRecordingCommand, Recording(Proto, "Harbor Street"));
                Assert.Contains("Recording Protected", AccountJobs.Until(session, "Protected", "show"));
                session.Do("tap OK");
                var film = Recording(Proto, "The Long Road Home");
                Execute(page.DeleteRecordingCommand, film);
                Session.WaitFor(s => s.RecordingsState.DeletedRecordings[Proto].Any(r => r.Id == film.Id), "the recording deleted");
                Execute(page.RestoreRecordingCommand, film);
                Session.WaitFor(s => s.RecordingsState.DeletedRecordings[Proto].IsEmpty && s.RecordingsState.Recordings[Proto].Count == 3, "the recording restored");
                Execute(page.DeleteRecordingGroupCommand, Session.State.RecordingsState.Recordings[Legacy].ToList());
                Session.WaitFor(s => s.RecordingsState.Recordings[Legacy].IsEmpty, "the group deleted");
                Assert.Empty(OnBox(session, Legacy).Recordings);
            }
        }

        [Fact]
        public void AClashAsksWhichRecordingToDrop()
        {
            using (var session = new Session())
            {
                var box = OnBox(session, Proto);
                foreach (var (channel, station) in new[] { (2u, 10001u), (4u, 10002u) })
                    box.Recordings.Add(new HeadEnd.Recording { Id = box.NextId++, Channel = channel, Airing = session.HeadEnd.State.AiringAt(station, System.DateTime.UtcNow) });
                SignIn(session, 7);
                var editor = Editor(session, "WTHR");
                FormsPlatform.Loop.Invoke(() => editor.RecordingDvR.Value = Box(Proto));
                Execute(editor.CreateCommand);
                Assert.Contains("2 Conflicts", AccountJobs.Until(session, "Conflicts", "show"));
                var conflicts = Shown<RecordingConflictViewModel>();
                Execute(conflicts.DeleteRecordingCommand, conflicts.Conflicts.Value.First());
                Session.WaitFor(s => s.RecordingsState.Recordings[Proto].Any(r => r.Title == "Weather Now") && s.RecordingsState.Recordings[Proto].Count == 5, "the recording in place of the dropped one");
            }
        }

        [Fact]
        public void SeriesRulesAddEditReorderAndDelete()
        {
            using (var session = new Session())
            {
                SignIn(session);
                var editor = Editor(session, "WTHR");
                FormsPlatform.Loop.Invoke(() => { editor.UpdateViewType(RecordingViewType.Series); editor.SeriesRuleDvR.Value = Box(Legacy); });
                Execute(editor.CreateCommand);
                Session.WaitFor(s => s.RecordingsState.SeriesRules[Legacy].Any(r => r.Name == "Weather Now"), "the series rule");
                var rule = Session.State.RecordingsState.SeriesRules[Legacy].First(r => r.Name == "Weather Now");
                Assert.Contains(Session.State.RecordingsState.Recordings[Legacy], r => r.SeriesRuleId == (int) rule.Id);
                Dispatch(new LoadUpsertRecording.Msg(Channel(rule.ChannelNumber), null, null, rule));
                Session.WaitFor(_ => Screen.Current.BindingContext is UpsertRecordingViewModel, "the rule's editor");
                var edit = Shown<UpsertRecordingViewModel>();
                FormsPlatform.Loop.Invoke(() => { edit.NewOnlySeries.Value = true; edit.KeepEpisodesCountSeries.Value = edit.KeepEpisodesCounts.Value[2]; });
                Execute(edit.UpdateCommand);
                Session.WaitFor(_ => OnBox(session, Legacy).SeriesRules.Any(r => r.Title == "Weather Now" && r.NewOnly && r.KeepAtMost == 2), "the rule edited");
                session.Do("wait 4", "menu", "tap Recordings");
                var page = Shown<RecordingsViewModel>();
                Execute(page.IncreaseSeriesRulePriorityCommand, Rule(Legacy, "Weather Now"));
                Session.WaitFor(_ => Rule(Legacy, "Weather Now").Options.Priority < Rule(Legacy, "Robo Pals").Options.Priority, "the rule moved up");
                Execute(page.DeleteSeriesRuleCommand, Rule(Proto, "Harbor Street"));
                Session.WaitFor(s => s.RecordingsState.SeriesRules[Proto].IsEmpty && OnBox(session, Proto).SeriesRules.Count == 0, "the rule deleted");
            }
        }

        [Fact]
        public void FoldersAddRenameDeleteAndDeleteWithRecordings()
        {
            using (var session = new Session())
            {
                foreach (var box in session.HeadEnd.State.Boxes.Values)
                    box.Recordings[0].Folder = box.Folders[0].Id;
                SignIn(session);
                AccountJobs.Until(session, "[Folders]", "menu", "tap Settings");
                AccountJobs.Until(session, "[Add folder]", "tap Folders");
                AccountJobs.Until(session, "Folder name", "tap Add folder");
                session.Do("type Folder name = Sport", "tap Save");
                var page = Shown<FoldersViewModel>();
                var onBox = OnBox(session, page.SelectedDvR.Value.Id);
                FolderCellWrapper Folder(string name) { Session.WaitFor(_ => page.Folders.Value.Any(f => f.Folder.Name == name), name); return page.Folders.Value.First(f => f.Folder.Name == name); }
                Execute(page.UpdateFolderCommand, Folder("Sport"));
                AccountJobs.Until(session, "Folder name", "show");
                session.Do("type Folder name = Football", "tap Save");
                Execute(page.DeleteFolderCommand, Folder("Football"));
                AccountJobs.Until(session, "[Delete]", "show");
                session.Do("tap Delete");
                Session.WaitFor(_ => !page.Folders.Value.Any(f => f.Folder.Name == "Football"), "the folder deleted");
                var (folder, recording) = (onBox.Folders[0], onBox.Recordings[0]);
                Execute(page.DeleteFolderAndRecordingsCommand, Folder(folder.Name));
                AccountJobs.Until(session, "[Delete]", "show");
                session.Do("tap Delete");
                Session.WaitFor(_ => !page.Folders.Value.Any(f => f.Folder.Name == folder.Name), "the folder and its recordings deleted");
                Assert.DoesNotContain(onBox.Folders, f => f.Name == "Football" || f.Name == folder.Name);
                Assert.True(recording.Deleted || !onBox.Recordings.Contains(recording));
            }
        }

        [Fact]
        public void TuneABoxToARecordingAndALockedOneAsksForThePin()
        {
            using (var session = new Session())
            {
                SignIn(session);
                foreach (var (title, pin) in new[] { ("Robo Pals", null), ("Night Signal", "1234") })
                {
                    var recording = Recording(Legacy, title);
                    Dispatch(new ShowProgramDetails.Msg(Channel(recording.ChannelNumber), null, recording, Session.State.AccountState.ServiceReference, true));
                    AccountJobs.Until(session, "[Watch]", "show");
                    AccountJobs.Until(session, "[Recording]", "tap Watch", "tap Living Room DVR");
                    session.Do("tap Recording");
                    if (pin != null)
                        AccountJobs.Until(session, "PIN", "type PIN = 0000");
                    if (pin != null)
                        session.Do("tap OK", "type PIN = " + pin);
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
                var state = session.HeadEnd.State;
                var cloud = new HeadEnd.BoxData { Mac = "00:1A:2B:3C:4D:03", Name = "Cloud", Ip = "127.0.0.1", Model = "InnovCloudDVR", Software = "4.0.30", Dvr = true, DiskTotalMb = 100000, Settings = new() };
                state.Data.SetTopBoxes.Add(cloud);
                state.Boxes[cloud.Mac] = new HeadEnd.Box { Data = cloud, Settings = cloud.Settings };
                state.Data.Packages.Add(new HeadEnd.PackageVersion { Name = "innovative-cdvr", Version = "4.0.30.0" });
                session.Do();
                AccountJobs.SignIn(session);
                Session.WaitFor(s => s.RecordingsState.DiskSpace?.Valid == true, "the disk space");
                Assert.Contains("100%", AccountJobs.Until(session, "[Folders]", "menu", "tap Settings"));
            }
        }
    }
}
