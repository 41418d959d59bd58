/*
 * Signs in against the older HeadEnd configuration and checks what the account load brings:
 * channels, provider logo, streaming channels, version, the downloaded service-area database and
 * the boxes. One test raises a package version to take the lineup path. Another changes the
 * subscriber's id after pairing so that the account load fails.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Jobs.Tests
{
    /// <summary>
    /// The head-end before 20.1 (headend-old.json, 18.4): sign-in, account and service area over
    /// CommandLink (adminService), the guide's channels from the downloaded ServiceArea.db.
    /// </summary>
    public class OldHeadEndJobs
    {
        [Fact]
        public void SignInLoadsTheAccountOverCommandLink()
        {
            // Pairs with only a fixed login and then names the account.
            using (var session = new Session("headend-old.json"))
            {
                // No passphrase before 20.1.
                session.Do("tap Add New Account", "type Login = 482916", "tap Pair Device");
                session.Do("type Account Name = Home", "tap OK");
                session.Do("tap Home");
                // Waits for seven subscribed channels and for the provider logo bytes together.
                Session.WaitFor(state => state.GuideDataState.SubscribedChannels.Count == 7 && state.AccountState.ProviderLogoBytes != null, "the channels and the provider logo");
                Session.WaitFor(state => !state.GuideDataState.StreamingChannels.IsEmpty, "the streaming channels (StreamingTVAuthentication_v2)");
                var screen = session.Do("show");
                Assert.Contains("PhoneGuidePage", screen);
                // Channel 21 must be listed as not subscribed; an optional "SPRT" column may sit
                // before that marker.
                Assert.Matches(@"21 \| [^|]+ \| (SPRT \| )?\(Not Subscribed\)", screen);
                var account = Session.State.AccountState;
                // The version read from the HeadEnd is 18.4.
                Assert.Equal(new Version(18, 4, 0, 0), account.IptvVersion);
                // The database is saved under the data folder, in a subfolder named after the
                // service area's Guid.
                Assert.True(File.Exists(Path.Combine(session.DataFolder, account.ServiceAreaInfo.Guid.ToString(), "ServiceArea.db")));
                // Eight channels against seven subscribed leaves exactly one channel unsubscribed.
                Assert.Equal(8, Session.State.GuideDataState.Channels.Count);
                Assert.Equal(3, Session.State.SetTopBoxState.SetTopBoxes.Count);
            }
        }

        [Fact]
        public void From19_2TheGuideTakesTheChannelsOfTheLineup()
        {
            using (var session = new Session("headend-old.json"))
            {
                // Raising the iptvbase package to 19.4 makes the sign-in take the lineup path; the
                // counts it waits for stay eight and seven.
                session.HeadEnd.State.Data.Packages.First(p => p.Name == "innovative-iptvbase").Version = "19.4.0.0";
                AccountJobs.SignIn(session);
                Session.WaitFor(state => state.GuideDataState.Channels.Count == 8 && state.GuideDataState.SubscribedChannels.Count == 7, "the lineup's channels");
            }
        }

        [Fact]
        public void ASubscriberTheHeadEndNoLongerHasIsSignedOut()
        {
            using (var session = new Session("headend-old.json"))
            {
                session.Do("tap Add New Account", "type Login = 482916", "tap Pair Device");
                session.Do("type Account Name = Home", "tap OK");
                // Changes the subscriber's id after pairing, so the stored account no longer
                // matches anything on the HeadEnd.
                session.HeadEnd.State.Subscriber.Id = Guid.NewGuid().ToString();
                // Opening the account shows the load error.
                Assert.Contains("Unable to load account info Please try again later.", session.Do("tap Home"));
                // Dismissing the error returns to account selection, which is the sign-out.
                Assert.Contains("AccountSelectionPage", session.Do("tap OK"));
            }
        }
    }
}
