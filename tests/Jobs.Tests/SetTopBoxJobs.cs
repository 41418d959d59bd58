using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using BrasaNo.Common;
using BrasaNo.ViewModel.Application.Redux;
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
        /// <summary>
        /// MACs of the two boxes the jobs drive. Box finds one among the app's boxes, where Single
        /// throws unless exactly one matches.
        /// </summary>
        internal const string Proto = "00:1A:2B:3C:4D:01", Legacy = "00:1A:2B:3C:4D:02";

        internal static SetTopBox Box(string mac) => Session.State.SetTopBoxState.SetTopBoxes.Single(b => b.Id == mac);
        internal static void Dispatch(IMsg msg) => ManageBrasaNo.App.Store.Dispatch(msg);
        /// <summary>
        /// Reads the channel the head-end holds for the box, under the lock used for every head-end
        /// read in this file.
        /// </summary>
        static uint Channel(Session session, string mac) { lock (session.HeadEnd.State) return session.HeadEnd.State.Boxes[mac].Channel; }

        static void SignIn(Session session)
        {
            // An empty Do lets the first screen settle before signing in.
            session.Do();
            AccountJobs.SignIn(session);
            // Two of the three boxes must reach Connected before any job sends them commands.
            Session.WaitFor(s => s.SetTopBoxState.SetTopBoxes.Count == 3 && s.SetTopBoxState.Statuses.Values.Count(v => v.State == StbState.Connected) == 2, "the boxes");
        }

        [Fact]
        public void BoxesShowCapabilitiesAndWhatTheyWatchAndTheSelectedOneIsKept()
        {
            using (var session = new Session())
            {
                SignIn(session);
                // Capabilities must be loaded for every home box before one is selected.
                Session.WaitFor(s => s.SetTopBoxState.HomeSetTopBoxes.All(b => b.Capabilities?.SetTopBoxInfo != null), "capabilities");
                Dispatch(new SelectSetTopBox.Msg(Session.State.AccountState.ServiceReference, Box(Legacy)));
                Dispatch(new SetTopBoxStateActions.Msg(true));
                // The wait is for the legacy box to report channel 4 as what it watches.
                Session.WaitFor(s => s.SetTopBoxState.CurrentlyWatchingStatuses.TryGetValue(Legacy, out var w) && w.CurrentlyWatching?.ChannelNumber == 4, "what the box watches");
                // Restart keeps the data folder, so the selection has to come back from what the
                // app stored there.
                session.Restart();
                session.Do();
                Session.WaitFor(s => s.SetTopBoxState.SelectedSetTopBoxId == Legacy, "the selection after a restart");
            }
        }

        [Fact]
        public void ABoxTickRefreshesRecordingsAtMostOnceInFiveMinutes()
        {
            using (var session = new Session())
            {
                SignIn(session);
                // The first tick may refresh. The counted second tick, a second later, falls well
                // within five minutes of it and must dispatch no folder refresh.
                Dispatch(new SetTopBoxStateActions.Msg(false));
                Thread.Sleep(1000);
                var refreshes = 0;
                // Interlocked keeps the count correct if messages arrive on another thread.
                using (ManageBrasaNo.App.Store.Msgs.OfType<RefreshRecordingFoldersData.Msg>().Subscribe(_ => Interlocked.Increment(ref refreshes)))
                {
                    Dispatch(new SetTopBoxStateActions.Msg(false));
                    Thread.Sleep(1000);
                }
                Assert.Equal(0, refreshes);
            }
        }

        [Fact]
        public void TuneFromProgramDetailsAndALockedChannelAsksForThePin()
        {
            using (var session = new Session())
            {
                SignIn(session);
                // Do runs on each poll so the screen is re-rendered; the wait ends when a row for
                // channel 7 appears.
                Session.WaitFor(_ => session.Do().Contains("- 7 |"), "the guide");
                // Watching on the Bedroom DVR must put the legacy box on 7.
                Array.ForEach(new[] { "pick 7 |", "tap Watch", "tap Bedroom DVR" }, c => session.Do(c));
                Session.WaitFor(_ => Channel(session, Legacy) == 7, "the box tuned");
                // Channel 11 on the Living Room DVR, the proto box, asks for a PIN before tuning.
                Array.ForEach(new[] { "wait 4", "back", "pick 11 |", "tap Watch", "tap Living Room DVR" }, c => session.Do(c));
                // A wrong PIN must leave the proto box on channel 2.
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
                    // Channel up only has to change the channel. The keys 1 then 4 must land on 14
                    // for either protocol, and the watching view must then report 14 too.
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
        public void BoxSettingsLoadFromTheBoxAndSaveBack()
        {
            using (var session = new Session())
            {
                SignIn(session);
                Session.WaitFor(s => s.SetTopBoxState.HomeSetTopBoxes.All(b => b.Capabilities?.SetTopBoxInfo != null), "capabilities");
                Array.ForEach(new[] { "menu", "tap Settings" }, c => session.Do(c));
                Assert.Contains("*Bedroom DVR", session.Do("tap Set-top boxes"));
                session.Do("tap Settings");
                // Guide Settings shows 5 rows as loaded from the box. Choosing 4 and saving must
                // write "4" to the proto box's setting on the head-end.
                Assert.Contains("(: 5 Rows)", session.Do("tap Guide Settings"));
                session.Do("choose Number Of Rows = 4 Rows");
                session.Do("tap Save");
                lock (session.HeadEnd.State) Assert.Equal("4", session.HeadEnd.State.Boxes[Proto].Settings["ALREVEX_GRID_GUIDE_NUM_ROWS"]);
            }
        }

        [Fact]
        public void WhatsHotRanksTheBoxesChannelsRecordingsAndSeriesWithTheGuide()
        {
            using (var session = new Session())
            {
                SignIn(session);
                // Nine tunes the legacy box to 9, and that channel must then rank first in What's
                // Hot.
                Dispatch(new SendRemoteCodes.Msg(Box(Legacy), StbState.TvImage, ImmutableList.Create(Gen2TvRemoteButtonCodes.Nine)));
                Session.WaitFor(_ => Channel(session, Legacy) == 9, "the box tuned");
                Dispatch(new ShowWhatsHot.Msg());
                // The wait needs exactly 6 recordings, 2 series and 3 channels.
                Session.WaitFor(s => s.WhatsHotAppState.Recordings.Count == 6 && s.WhatsHotAppState.Series.Count == 2 && s.WhatsHotAppState.Channels.Count == 3, "What's Hot");
                var top = Session.State.WhatsHotAppState.Channels[0];
                Assert.Equal(9u, top.Channel.Number);
                Assert.NotEmpty(top.ProgramTitle);
                Assert.Contains("- Harbor Street", session.Do("tap Recordings"));
            }
        }

        [Fact]
        public void VoiceTunesSendsKeysAndSearches()
        {
            using (var session = new Session())
            {
                SignIn(session);
                session.Do("tap Voice");
                session.Do("say 14");
                // The spoken number must tune the proto box to 14.
                Session.WaitFor(_ => Channel(session, Proto) == 14, "the channel said");
                // Listen is tapped before each utterance; saying guide must leave the proto box
                // showing its guide.
                session.Do("wait 3", "tap Listen");
                Assert.Contains("Sending guide to Living Room DVR", session.Do("say guide"));
                lock (session.HeadEnd.State) Assert.True(session.HeadEnd.State.Boxes[Proto].ShowingGuide);
                session.Do("tap Listen");
                // With "info" added, the guide action appears as a list entry, which is picked
                // next.
                Assert.Contains("- Sending guide to Living Room DVR", session.Do("say guide info"));
                session.Do("pick Sending guide to Living Room DVR...", "tap Listen");
                // Saying search news fills the search field with News.
                Assert.Contains("[search ] = \"News\"", session.Do("say search news"));
            }
        }

        [Fact]
        public void TheRemotesNumberPadTunesTheBox()
        {
            using (var session = new Session())
            {
                SignIn(session);
                // Each key is a separate Do, so the screen settles between taps; 1 then 4 must
                // tune the proto box to 14.
                Array.ForEach(new[] { "tap Remote", "tap 1", "tap 4" }, c => session.Do(c));
                Session.WaitFor(_ => Channel(session, Proto) == 14, "the digits tuned");
            }
        }

        [Fact]
        public void WeatherOfTheServiceAreaShowsInTheMenu()
        {
            using (var session = new Session())
            {
                SignIn(session);
                // Three weather stations must load before the menu shows a Fahrenheit reading.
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
                // The right password must sign in as the head-end's subscriber. A wrong one must
                // yield Success false rather than throw through Result.
                var reply = LibraryExample.Program.SignIn("demo", "brasano").Result;
                Assert.True(reply.Signin.Success);
                Assert.Equal(session.HeadEnd.State.Subscriber.Id, reply.Signin.Subscriberid);
                Assert.False(LibraryExample.Program.SignIn("demo", "wrong").Result.Signin.Success);
            }
        }
    }
}
