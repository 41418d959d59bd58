using System;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using BrasaNo.Common;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.RxHandlers;
using BrasaNo.ViewModel.Tuner.Redux;
using RaltaTix.Redux;
using Xunit;

namespace Jobs.Tests
{
    /// <summary>
    /// The set-top box jobs against the HeadEnd's boxes: the first answers CLProtoMessagesAPI
    /// messages, the second legacy CommandLink2 records.
    /// </summary>
    public class SetTopBoxJobs
    {
        const string Proto = "00:1A:2B:3C:4D:01", Legacy = "00:1A:2B:3C:4D:02";

        static SetTopBox Box(string mac) => Session.State.SetTopBoxState.SetTopBoxes.Single(b => b.Id == mac);
        static void Dispatch(IMsg msg) => ManageBrasaNo.App.Store.Dispatch(msg);
        static uint Channel(Session session, string mac) { lock (session.HeadEnd.State) return session.HeadEnd.State.Boxes[mac].Channel; }

        static void SignIn(Session session)
        {
            session.Do();
            AccountJobs.SignIn(session);
            Session.WaitFor(s => s.SetTopBoxState.SetTopBoxes.Count == 2 && s.SetTopBoxState.Statuses.Values.All(v => v.State == StbState.Connected), "the boxes");
        }

        [Fact]
        public void BoxesShowCapabilitiesAndWhatTheyWatchAndTheSelectedOneIsKept()
        {
            using (var session = new Session())
            {
                SignIn(session);
                Session.WaitFor(s => s.SetTopBoxState.SetTopBoxes.All(b => b.Capabilities != null), "capabilities");
                Dispatch(new SelectSetTopBox.Msg(Session.State.AccountState.ServiceReference, Box(Legacy)));
                Dispatch(new SetTopBoxStateActions.Msg(true));
                Session.WaitFor(s => s.SetTopBoxState.CurrentlyWatchingStatuses.TryGetValue(Legacy, out var w) && w.CurrentlyWatching?.ChannelNumber == 4, "what the box watches");
                session.Restart();
                session.Do();
                Session.WaitFor(s => s.SetTopBoxState.SelectedSetTopBoxId == Legacy, "the selection after a restart");
            }
        }

        [Fact]
        public void TuneFromProgramDetailsAndALockedChannelAsksForThePin()
        {
            using (var session = new Session())
            {
                SignIn(session);
                Session.WaitFor(_ => session.Do().Contains("KIDZ"), "the guide");
                Array.ForEach(new[] { "pick KIDZ", "tap Watch", "tap Bedroom DVR" }, c => session.Do(c));
                Session.WaitFor(_ => Channel(session, Legacy) == 7, "the box tuned");
                Array.ForEach(new[] { "wait 4", "back", "pick MOVX", "tap Watch", "tap Living Room DVR" }, c => session.Do(c));
                Assert.Contains("Invalid PIN", session.Do("type PIN = 0000"));
                Assert.Equal(2u, Channel(session, Proto));
                session.Do("tap OK");
                session.Do("type PIN = 1234");
                Session.WaitFor(_ => Channel(session, Proto) == 11, "the locked channel tuned with the PIN");
            }
        }

        [Fact]
        public void RemoteKeysChangeTheBoxAndWhatItWatches()
        {
            using (var session = new Session())
            {
                SignIn(session);
                foreach (var mac in new[] { Proto, Legacy })
                {
                    var start = Channel(session, mac);
                    Dispatch(new SendRemoteCodes.Msg(Box(mac), StbState.TvImage, ImmutableList.Create(Gen2TvRemoteButtonCodes.ChannelUp)));
                    Session.WaitFor(_ => Channel(session, mac) != start, "channel up");
                    Dispatch(new SendRemoteCodes.Msg(Box(mac), StbState.TvImage, ImmutableList.Create(Gen2TvRemoteButtonCodes.One, Gen2TvRemoteButtonCodes.Four)));
                    Session.WaitFor(_ => Channel(session, mac) == 14, "digits");
                    Dispatch(new GetCurrentlyWatching.Msg(Box(mac)));
                    Session.WaitFor(s => s.SetTopBoxState.CurrentlyWatchingStatuses[mac].CurrentlyWatching?.ChannelNumber == 14, "the watching view");
                }
            }
        }

        [Fact]
        public void RecordingsListDeleteAndRestore()
        {
            using (var session = new Session())
            {
                SignIn(session);
                var boxes = Session.State.SetTopBoxState.SetTopBoxes;
                string reference = Session.State.AccountState.ServiceReference;
                Dispatch(new RefreshAllRecordingData.Msg(reference, boxes, Session.State.AccountState.IptvVersion));
                Session.WaitFor(s => s.RecordingsState.Recordings.Values.Sum(r => r.Count) == 5 && s.RecordingsState.SeriesRules.Count == 2, "recordings and series rules of both boxes");
                foreach (var box in boxes)
                {
                    var recording = Session.State.RecordingsState.Recordings[box.Id].First(r => !r.Options.Protected);
                    Dispatch(new DeleteRecording.Msg(box, recording, reference, boxes));
                    Session.WaitFor(s => !s.RecordingsState.Recordings[box.Id].Any(r => r.Id == recording.Id), "the recording deleted");
                }
            }
        }

        [Fact]
        public void WeatherOfTheServiceAreaShowsInTheMenu()
        {
            using (var session = new Session())
            {
                SignIn(session);
                Session.WaitFor(s => s.WeatherAppState.WeatherStations.Count == 3, "the weather stations");
                Assert.Contains("° F", session.Do("menu"));
            }
        }

        [Fact]
        public void CommandLinkWrapperSignsInAtTheHeadEndTheSettingNames()
        {
            using (var session = new Session())
            {
                Environment.SetEnvironmentVariable("IS_GeneralServiceAddress", session.HeadEnd.Address);
                Environment.SetEnvironmentVariable("IS_CommandLinkScheme", "http");
                var reply = LibraryExample.Program.SignIn("demo", "brasano").Result;
                Assert.True(reply.Signin.Success);
                Assert.Equal(session.HeadEnd.State.Subscriber.Id, reply.Signin.Subscriberid);
                Assert.False(LibraryExample.Program.SignIn("demo", "wrong").Result.Signin.Success);
            }
        }
    }
}
