using System;
using System.Linq;
using Xunit;

namespace Jobs.Tests
{
    /// <summary>
    /// The HeadEnd answers the subscriber a request names, from that subscriber's own data: the
    /// second subscriber ("Cabin") has its own box, packages, PIN and rentals.
    /// </summary>
    public class HeadEndJobs
    {
        const string LakeRoom = "00:1A:2B:3C:4D:21";

        static uint Channel(Session session) { lock (session.HeadEnd.State) return session.HeadEnd.State.Boxes[LakeRoom].Channel; }

        /// <summary>Pairs the second subscriber as "Cabin", signs in and waits for its guide.</summary>
        static void SignInCabin(Session session)
        {
            AccountJobs.Pair(session, "Cabin", session.HeadEnd.State.Data.MoreSubscribers[0].PairingCode);
            session.Do("tap Cabin");
            Session.WaitFor(s => s.AccountState.LoginToken == "cabin-login-token" && s.GuideDataState.SubscribedChannels.Count == 6, "Cabin's channels");
        }

        [Fact]
        public void TheSecondSubscriberTunesItsOwnBoxToItsChannelAndItsLockedOneWithItsPin()
        {
            using (var session = new Session())
            {
                SignInCabin(session);
                AccountJobs.Until(session, "SPRT", "show");
                session.Do("pick 21 | SPRT");
                var devices = session.Do("tap Watch");
                Assert.Contains("Lake Room DVR", devices);
                Assert.DoesNotContain("Living Room DVR", devices);
                session.Do("tap Lake Room DVR");
                Session.WaitFor(_ => Channel(session) == 21, "the box tuned to 21");
                Array.ForEach(new[] { "wait 4", "back", "pick MOVX", "tap Watch", "tap Lake Room DVR" }, c => session.Do(c));
                Assert.Contains("Invalid PIN", session.Do("type PIN = 1234"));
                session.Do("tap OK");
                session.Do("type PIN = 5678");
                Session.WaitFor(_ => Channel(session) == 11, "the locked channel tuned with Cabin's PIN");
            }
        }

        [Fact]
        public void AnotherSubscribersRentalIsNotListedAndARentalIsKeptForItsRenter()
        {
            using (var session = new Session())
            {
                session.HeadEnd.State.Subscriber.Rentals[9003] = DateTime.UtcNow.AddHours(10);
                SignInCabin(session);
                var screen = AccountJobs.Until(session, "Kids", "menu", "tap On Demand");
                Assert.DoesNotContain("Rentals", screen);
                session.Do("tap Kids", "wait 1");
                session.Do("tap Robo Pals Adventures");
                Assert.Contains("(player) playing http://", session.Do("tap Rent", "wait 2"));
                Assert.Equal(new[] { 9004u }, session.HeadEnd.State.Data.MoreSubscribers[0].Rentals.Keys);
                Assert.Equal(new[] { 9003u }, session.HeadEnd.State.Subscriber.Rentals.Keys);
            }
        }

        [Fact]
        public void TheOlderHeadEndSignsInTheSecondSubscriberWithItsOwnBox()
        {
            using (var session = new Session("headend-old.json"))
            {
                session.Do("tap Add New Account", "type Login = 736105", "tap Pair Device");
                session.Do("type Account Name = Cabin", "tap OK");
                session.Do("tap Cabin");
                Session.WaitFor(s => s.GuideDataState.SubscribedChannels.Count == 6, "Cabin's channels over CommandLink");
                Assert.Equal(LakeRoom, Assert.Single(Session.State.SetTopBoxState.SetTopBoxes).Id);
            }
        }
    }
}
