/*
 * Jobs for the guide screens. Each signs in through AccountJobs, then reads screen text, waits on
 * the static Session.State or drives Xamarin.Forms controls on the UI loop. They cover time
 * navigation and reminders, the HD filter and favourites across restarts, logo fetching, programme
 * details and on-demand details. Guide rows appear as lines starting with "- ", then the channel
 * number, a bar and the programme.
 */
using System;
using System.Linq;
using FFImageLoading.Forms;
using Headless;
using Xamarin.Forms;
using Xunit;

namespace Jobs.Tests
{
    public class GuideJobs
    {
        [Fact]
        public void GuideMovesThroughTimeAndAProgrammeTakesAReminder()
        {
            using (var session = new Session())
            {
                AccountJobs.SignIn(session);
                var now = AccountJobs.Until(session, "- 2 |", "show");
                // The signed-in guide shows 8 channel rows.
                Assert.Equal(8, now.Split('\n').Count(l => l.TrimStart().StartsWith("- ")));
                // All six station logos must be loaded before stepping through time.
                Session.WaitFor(state => state.ImagesState.LogosLoaded && state.ImagesState.StationLogos.Count == 6, "the station logos");
                // Two steps on and one back: a step back to the current half hour from the next day is refused.
                var next = session.Do("tap >");
                // Slot compares the time-line text, so equal slots mean the same half hour.
                Assert.NotEqual(Slot(now), Slot(next));
                session.Do("tap >");
                Assert.Equal(Slot(next), Slot(session.Do("tap <")));
                // Eight more forward steps move well past the current programmes before one is
                // picked.
                for (int i = 0; i < 8; i++) session.Do("tap >");
                // The programme title is the text between the channel 2 row's first and second
                // bar.
                var later = session.Do("show").Split('\n').First(l => l.Contains("- 2 | ")).Split('|')[1].Trim();
                var screen = AccountJobs.Until(session, "Remind me", "pick 2 | " + later);
                Assert.Contains(later, screen);
                // The details state holds the picked programme.
                Assert.Equal(later, Session.State.ProgramDetailsState.Program?.ProgramTitle);
                session.Do("tap Remind me");
                Session.WaitFor(state => state.ProgramDetailsState.Notification != null, "the reminder");
                // The reminder is set for a start time that is still to come.
                Assert.True(Session.State.ProgramDetailsState.Notification.ProgramStartDateTime > DateTime.Now);
                // Ratings and guide details arrive separately, so both are waited for.
                Session.WaitFor(state => state.ProgramDetailsState.ImdbRatingsInfo != null && state.ProgramDetailsState.GuideDetails.TryGetValue(out _), "details and ratings");
            }
        }

        [Fact]
        public void HdFilterLeavesTheHdChannelsAndIsRememberedAfterARestart()
        {
            using (var session = new Session())
            {
                AccountJobs.SignIn(session);
                Session.WaitFor(state => state.ApplicationState.AccountLoaded, "the account");
                session.Do("tap Guide Filters");
                var screen = session.Do("toggle HD", "tap Save");
                // Saving the HD filter leaves 6 rows, without channel 7.
                Assert.Equal(6, screen.Split('\n').Count(l => l.TrimStart().StartsWith("- ")));
                Assert.DoesNotContain("- 7 |", screen);
                session.Do("menu", "tap Settings");
                session.Do("toggle Remember guide filters");
                session.Restart();
                // With Remember guide filters on, the HD flag is restored after the restart.
                Session.WaitFor(state => state.GuideDataState.ProgramGuideState.FilterFlags == BrasaNo.Common.GuideFilterFlags.HD, "the remembered filter");
                // Channel 14 stays filtered out once the guide shows again.
                Assert.DoesNotContain("- 14 |", AccountJobs.Until(session, "- 2 |", "show"));
            }
        }

        [Fact]
        public void ChannelGuideShowsADayAndAFavouriteStaysAfterARestart()
        {
            using (var session = new Session())
            {
                AccountJobs.SignIn(session);
                var screen = session.Do("menu", "tap Channel Guide");
                Assert.Contains("2 - BRN1", screen);
                Assert.Contains("- Harbor Street | The Tide Turns", screen);
                // The next day's list holds that day's programmes only.
                FormsPlatform.Loop.Invoke(() => ((IButtonController)Screen.Current.Descendants().OfType<Button>().Last(b => b.Text == ">")).SendClicked());
                var tomorrow = DateTime.Today.AddDays(1);
                // The > click above runs on the Forms loop, the thread the controls belong to.
                // Sections is keyed by channel and then by day, and the wait lasts until
                // tomorrow's entry exists.
                Session.WaitFor(state => state.GuideDataState.ChannelGuideState.Sections[2].ContainsKey(tomorrow), "the next day");
                // Each programme listed for tomorrow ends after tomorrow's midnight, so one
                // spilling over from today may show but none that ended earlier.
                Assert.All(Session.State.GuideDataState.ChannelGuideState.Sections[2][tomorrow], p => Assert.True(p.EndDateTime > tomorrow, p.ProgramTitle));
                session.Do("tap Favorite");
                Session.WaitFor(state => state.GuideDataState.FavoriteChannels.Count == 1, "the favourite");
                var favourite = Session.State.GuideDataState.FavoriteChannels.Single();
                session.Restart();
                // The favourite set must match exactly after the restart.
                Session.WaitFor(state => state.GuideDataState.FavoriteChannels.SetEquals(new[] { favourite }), "the favourite after a restart");
            }
        }

        /// <summary>The guide's half hour, as its time line shows it.</summary>
        static string Slot(string screen) => screen.Split('\n').First(l => l.Contains(" To "));

        [Fact]
        public void PhoneGuideRowsFetchTheirLogosAndAProgrammeOpensAgainAfterBack()
        {
            using (var session = new Session())
            {
                AccountJobs.SignIn(session);
                // A group's header shows its channel number.
                Assert.Matches(@"\n\s*# 2\n", AccountJobs.Until(session, "- 2 |", "show"));
                // Waits until all six logos have their bytes, then gives the rows three seconds to
                // draw them.
                Session.WaitFor(state => state.ImagesState.StationLogos.Count == 6 && state.ImagesState.StationLogos.All(logo => logo.LogoBytes != null), "the logos fetched");
                var screen = session.Do("wait 3");
                // A row with its logo shows the logo in place of the call sign.
                Assert.DoesNotContain("BRN1", screen);
                // Trims the channel 4 row and drops its leading "- ", so the rest can be passed to
                // pick.
                var row = screen.Split('\n').First(l => l.Contains("- 4 | ")).Trim().Substring(2);
                Assert.Contains("ProgramDetailsPage", session.Do("pick " + row));
                session.Do("back");
                // Picking the same row after going back must open the details again.
                Assert.Contains("ProgramDetailsPage", session.Do("pick " + row));
            }
        }

        [Fact]
        public void ProgramDetailsShowTheChannelImageFirstAiredDateRatingAndCast()
        {
            using (var session = new Session())
            {
                AccountJobs.SignIn(session);
                var screen = AccountJobs.Until(session, "- 2 |", "show");
                // Steps forward up to 8 times until the row for channel 11 shows the wanted
                // programme.
                for (int i = 0; i < 8 && !screen.Contains("- 11 | Night Signal"); i++)
                    screen = session.Do("tap >");
                // The app log (standard output) names each address the page asks for.
                var log = new System.IO.StringWriter();
                var output = Console.Out;
                // Standard output goes through a synchronised writer, since the app may write from
                // other threads; the finally block restores it even if the wait fails.
                Console.SetOut(System.IO.TextWriter.Synchronized(log));
                try
                {
                    screen = AccountJobs.Until(session, "Mia Stone", "pick 11 | Night Signal");
                }
                finally
                {
                    Console.SetOut(output);
                }
                Assert.Contains("First Aired January 1 2021", screen);
                // A rating such as 7 / 10 or 7.5 / 10 on its own line.
                Assert.Matches(@"\n\s*\d+(\.\d)? / 10\n", screen);
                Assert.Contains("Mia Stone", screen);
                var images = FormsPlatform.Loop.Invoke(() => Screen.Current.Descendants().OfType<CachedImage>().Select(i => (i.Source as UriImageSource)?.Uri.ToString()).ToList());
                // One image on the page is the logo of station 10005, served from the head end's
                // station logo folder.
                Assert.Contains(images, uri => uri != null && uri.EndsWith("/images/IPTVStationLogos/" + Session.State.ImagesState.StationLogos.Single(l => l.GuideProviderStationId == 10005).FileName));
                var poster = System.Text.RegularExpressions.Regex.Match(log.ToString(), @"HTTP Request to: (\S*ProgramPosterHandler/\?prognum=6001&progtype=MV)\s").Groups[1].Value;
                Assert.EndsWith("://" + session.HeadEnd.Address + "/ProgramPosterHandler/?prognum=6001&progtype=MV", poster);
                // Exactly one :// in the poster URL shows the base address was not joined twice.
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(poster, "://"));
            }
        }

        [Fact]
        public void OnDemandDetailsShowTheRatingAsItsImage()
        {
            using (var session = new Session())
            {
                AccountJobs.SignIn(session);
                AccountJobs.Until(session, "Kids", "menu", "tap On Demand");
                AccountJobs.Until(session, "Robo Pals Adventures", "tap Kids");
                var screen = session.Do("tap Robo Pals Adventures");
                Assert.Contains("Extra robot episodes.", screen);
                // The rating appears as an image file rather than as text on the screen.
                Assert.DoesNotContain("ic_tvy.png", screen);
                Assert.Contains("ic_tvy.png", FormsPlatform.Loop.Invoke(() => Screen.Current.Descendants().OfType<Image>().Select(i => (i.Source as FileImageSource)?.File).ToList()));
                // After renting, the title's page offers Watch.
                session.Do("tap Rent", "wait 2", "back");
                screen = session.Do("tap Robo Pals Adventures");
                Assert.Contains("[Watch]", screen);
            }
        }
    }
}
