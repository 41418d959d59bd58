/*
 * End-to-end jobs that drive the app headlessly through a Session against an in-process head end
 * whose state the tests read and change directly. Session.Do runs text commands such as tap, type,
 * choose and wait, and returns the resulting screen as text. Pair, Until and SignIn are shared
 * helpers that other job classes call to reach a signed-in guide. App state is read from the
 * static Session.State, and several tests restart the session to check what is persisted.
 */
using System;
using System.IO;
using System.Linq;
using BrasaNo.ViewModel.DeviceCodes;
using Xamarin.Forms;
using Xunit;

namespace Jobs.Tests
{
    public class AccountJobs
    {
        /// <summary>Pairs the HeadEnd's account by the code and passphrase its set-top box shows.</summary>
        public static string Pair(Session session, string name = "Home", string code = null)
        {
            // Without a code, the head end's own pairing code is used, which is what the default
            // Home account pairs with.
            code ??= session.HeadEnd.State.Data.PairingCode;
            session.Do("tap Add New Account", "type Login = " + code, "tap Pair Device");
            // The passphrase is derived from the code by DeviceCodeLogic; the Account Name field
            // can take a while to appear after the second Pair Device tap.
            Until(session, "Account Name", "type Passphrase = " + DeviceCodeLogic.GeneratePassphrase(code), "tap Pair Device");
            // Returns the account list screen shown after the name is confirmed.
            return session.Do("type Account Name = " + name, "tap OK");
        }

        /// <summary>Carries out the commands, then waits (up to 20 s) for the screen to show the text.</summary>
        public static string Until(Session session, string text, params string[] commands)
        {
            var screen = session.Do(commands);
            // Each extra pass issues one wait 1, so the loop adds at most 20 waits. If the text
            // never appears, the last screen is returned and the caller's assertion fails instead.
            for (int i = 0; i < 20 && !screen.Contains(text); i++)
                screen = session.Do("wait 1");
            return screen;
        }

        /// <summary>
        /// A listed account shows as *Home; tapping it signs in, otherwise show returns the current
        /// screen unchanged.
        /// </summary>
        public static string SignIn(Session session) => session.Do(Pair(session).Contains("*Home") ? "tap Home" : "show");

        [Fact]
        public void PairAnAccountByShortCode()
        {
            using (var session = new Session())
            {
                // A code unknown to the head end is rejected before any passphrase is asked for.
                Assert.Contains("No matching code was found", session.Do("tap Add New Account", "type Login = 111111", "tap Pair Device"));
                session.Do("tap OK", "tap Go Back");
                Assert.Contains("*Home", Pair(session));
                var account = Assert.Single(Session.State.ApplicationState.Accounts);
                // 482916 is the head end's pairing code used by the default pairing, stored on the
                // account as its device code.
                Assert.Equal(("Home", "482916"), (account.Name, account.DeviceCode));
                Assert.Contains(account.DeviceId, session.HeadEnd.State.Devices.Keys);
                // The subscriber id is persisted in the secure.json file in the session's data
                // folder.
                Assert.Contains(account.SubscriberId, File.ReadAllText(Path.Combine(session.DataFolder, "secure.json")));
            }
        }

        [Fact]
        public void WrongPassphraseIsRefused()
        {
            using (var session = new Session())
            {
                session.Do("tap Add New Account", "type Login = 482916", "tap Pair Device");
                Assert.Contains("Invalid Passphrase", session.Do("type Passphrase = 1234", "tap Pair Device"));
                // No device is registered with the head end when the passphrase is wrong.
                Assert.Empty(session.HeadEnd.State.Devices);
            }
        }

        [Fact]
        public void SignInLandsOnTheMainPageWithTheGuide()
        {
            using (var session = new Session())
            {
                var screen = SignIn(session);
                Assert.Contains("PhoneGuidePage", screen);
                Assert.Contains("2 | Morning Coffee", screen);
                Assert.IsAssignableFrom<MasterDetailPage>(session.App.MainPage);
                Assert.Equal("demo-login-token", Session.State.AccountState.LoginToken);
                Assert.Contains("*Settings", session.Do("menu"));
            }
        }

        [Fact]
        public void BadPasswordLandsBackOnTheAccountScreen()
        {
            using (var session = new Session())
            {
                // The package version is changed on the head end before pairing, and the
                // subscriber's password after it, so the next sign-in with the stored credentials
                // is refused.
                session.HeadEnd.State.Data.Packages.First(p => p.Name == "innovative-iptvbase").Version = "20.1.0.0";
                Pair(session);
                session.HeadEnd.State.Subscriber.Password = "changed";
                var screen = session.Do("tap Home");
                Assert.Contains("Invalid username or password", screen);
                // Dismissing the error returns to account selection.
                Assert.Contains("AccountSelectionPage", session.Do("tap OK"));
            }
        }
        [Fact]
        public void SwitchToASecondAccountAndBack()
        {
            using (var session = new Session())
            {
                SignIn(session);
                session.Do("menu", "tap Settings");
                session.Do("tap Sign out");
                // After signing out, the second subscriber's pairing code is used to pair the
                // Cabin account.
                Pair(session, "Cabin", session.HeadEnd.State.Data.MoreSubscribers[0].PairingCode);
                session.Do("tap Cabin");
                // The head end gives the second account 6 subscribed channels against Home's 7, so
                // channel 7 is marked not subscribed for it.
                Session.WaitFor(state => state.AccountState.Name == "Cabin" && state.AccountState.LoginToken == "cabin-login-token" && state.GuideDataState.SubscribedChannels.Count == 6, "Cabin's channels");
                Assert.Contains("(Not Subscribed)", Until(session, "- 7 |", "show").Split('\n').First(l => l.Contains("- 7 |")));
                session.Do("menu", "tap Settings");
                // The account list under Set-top boxes offers Home but not the signed-in Cabin
                // account.
                Assert.DoesNotContain("*Cabin", Until(session, "*Home", "tap Set-top boxes"));
                var boxSettings = session.Do("tap Settings");
                Assert.Contains("SetTopBoxSettingsPage", boxSettings);
                // Box settings open as a page, not as the account management popup.
                Assert.DoesNotContain("AccountManagementPopupPage", boxSettings);
                Assert.Contains("== SettingsPage", session.Do("back"));
                session.Do("tap Set-top boxes");
                session.Do("tap Home");
                Session.WaitFor(state => state.AccountState.LoginToken == "demo-login-token" && state.GuideDataState.SubscribedChannels.Count == 7, "Home's channels");
                session.Do("back");
                Assert.DoesNotContain("(Not Subscribed)", Until(session, "- 7 |", "menu", "tap Guide").Split('\n').First(l => l.Contains("- 7 |")));
                // Two distinct subscribers now hold devices, one per paired account.
                Assert.Equal(2, session.HeadEnd.State.Devices.Values.Select(d => d.Subscriber).Distinct().Count());
            }
        }

        [Fact]
        public void RenameSignOutAndRemoveTheAccount()
        {
            using (var session = new Session())
            {
                SignIn(session);
                session.Do("menu", "tap Settings");
                session.Do("tap Home");
                // An empty account name disables OK.
                Assert.Contains("[OK] (disabled)", session.Do("type Account Name = "));
                Assert.Contains("[Beach house]", session.Do("type Account Name = Beach house", "tap OK"));
                // The boxes must be loaded before the Set-top boxes page is visited.
                Session.WaitFor(state => state.SetTopBoxState.HomeSetTopBoxes.Count > 0, "the boxes");
                Array.ForEach(new[] { "tap Set-top boxes", "tap Settings", "back" }, c => session.Do(c));
                Assert.Contains("*Beach house", session.Do("tap Sign out"));
                Assert.Equal("Beach house", Assert.Single(Session.State.ApplicationState.Accounts).Name);
                session.Do("tap Delete");
                // Deleting takes two Delete taps. Afterwards the account list is empty and the
                // head end holds no devices.
                Assert.Contains("No accounts added", Until(session, "No accounts", "tap Delete"));
                Assert.Empty(session.HeadEnd.State.Devices);
                Assert.Empty(Session.State.ApplicationState.Accounts);
            }
        }

        [Fact]
        public void ManageAccountsShowsEachBoxsStatusAndTicksTheSelectedOne()
        {
            using (var session = new Session())
            {
                SignIn(session);
                Session.WaitFor(state => state.ApplicationState.AccountLoaded && state.SetTopBoxState.HomeSetTopBoxes.Count == 2, "the boxes");
                session.Do("menu", "tap Settings");
                // the status icon above each box's name, the tick (DoneIcon) under the selected one's
                string[] Around(string screen, string box)
                {
                    var lines = screen.Split('\n').Select(l => l.Trim()).ToList();
                    var at = lines.IndexOf("*" + box);
                    // Returns the line above the box's name (its status icon) and whether the line
                    // below is the tick glyph. A name missing from the screen gives index -1, and
                    // the lookup of lines[-2] throws.
                    return new[] { lines[at - 1], lines[at + 1] == "*\ue876" ? "ticked" : "" };
                }
                var screen = session.Do("tap Set-top boxes");
                Assert.Equal(new[] { "*[image]", "" }, Around(screen, "Bedroom DVR"));
                // At first the Living Room box is the selected one.
                Assert.Equal(new[] { "*[image]", "ticked" }, Around(screen, "Living Room DVR"));
                // Tapping a box selects it; reopening the page shows the tick moved and the stored
                // selection updated.
                session.Do("tap Bedroom DVR");
                screen = session.Do("tap Set-top boxes");
                Assert.Equal(new[] { "*[image]", "ticked" }, Around(screen, "Bedroom DVR"));
                Assert.Equal(new[] { "*[image]", "" }, Around(screen, "Living Room DVR"));
                Assert.Equal("00:1A:2B:3C:4D:02", Session.State.SetTopBoxState.SelectedSetTopBoxId);
            }
        }

        [Fact]
        public void FoldersPickerNamesTheRecorders()
        {
            using (var session = new Session())
            {
                SignIn(session);
                Session.WaitFor(state => state.ApplicationState.AccountLoaded, "the account");
                // Account data must be loaded before the Folders entry appears in Settings.
                Until(session, "[Folders]", "menu", "tap Settings");
                Assert.Contains("*Living Room DVR", Until(session, "DVR", "tap Folders"));
                var picker = session.Do("tap Living Room DVR");
                // Picker options show as lines starting with "- ", and the chosen value then shows
                // as a tappable * entry.
                Assert.Contains("- Bedroom DVR", picker);
                Assert.Contains("- Cloud DVR", picker);
                Assert.Contains("*Bedroom DVR", session.Do("pick Bedroom DVR"));
            }
        }

        [Fact]
        public void SettingsSurviveARestart()
        {
            using (var session = new Session())
            {
                SignIn(session);
                Session.WaitFor(state => state.ApplicationState.AccountLoaded, "the account");
                session.Do("menu", "tap Settings");
                // Each setting is changed once; the assertion after the restart pins the values
                // they end up with.
                session.Do("choose Theme = Dark", "choose Guide hours = 2 hours", "toggle HD+", "toggle Haptic feedback",
                    "toggle Remember guide filters", "choose Startup page = Remote", "choose Inactivity = Extended");
                session.Do("tap Headless");
                session.Do("type Device Name = Kitchen phone", "tap OK");
                // The device name is sent to the head end as well as kept by the app.
                Assert.Contains(session.HeadEnd.State.Devices.Values, d => d.Name == "Kitchen phone");
                // After Refresh all data reloads, the page still reports the chosen startup page.
                Assert.Contains("(Startup page: Remote)", session.Do("tap Refresh all data", "wait 2"));
                // Everything asserted after Restart must come from what the app persisted.
                session.Restart();
                Assert.Contains("PhoneRemotePage", session.Do("wait 2"));
                var settings = Session.State.ApplicationState;
                // Expected: dark theme, 2 guide hours, HD+ on, haptic feedback off, filters
                // remembered and the new device name.
                Assert.Equal(("Dark", 2, true, false, true, "Kitchen phone"), (settings.Theme.ToString(), settings.GuideHoursDisplayed, settings.UseHdPlus, settings.UseHapticFeedback, settings.RememberGuideFilterFlags, settings.DeviceName));
                Assert.Contains("(Inactivity: Extended)", session.Do("menu", "tap Settings"));
            }
        }

        [Fact]
        public void DevicesGiveACodeAndRemoveOne()
        {
            using (var session = new Session())
            {
                SignIn(session);
                // A second device is added straight into the head end's state, so the Devices page
                // has another entry to remove.
                session.HeadEnd.State.Devices["tablet-1"] = new HeadEnd.Device { DeviceId = "tablet-1", Subscriber = session.HeadEnd.State.Subscriber.Id, Name = "Living room tablet", Model = "Tab", Authorized = System.DateTime.UtcNow };
                session.Do("menu", "tap Settings");
                var screen = session.Do("tap Devices");
                // The page shows the single device code the head end issued.
                Assert.Contains(Assert.Single(session.HeadEnd.State.DeviceCodes.Keys), screen);
                Assert.Contains("Living room tablet", screen);
                // The command names the entry and then its Delete Device action.
                session.Do("tap Living room tablet | Delete Device");
                Assert.DoesNotContain("Living room tablet", Until(session, "this device", "tap Delete"));
                Assert.DoesNotContain("tablet-1", session.HeadEnd.State.Devices.Keys);
                session.Do("tap this device | Delete Device");
                // Removing this phone's own device sends the app back to account selection and
                // leaves the head end with no devices.
                Assert.Contains("AccountSelectionPage", Until(session, "AccountSelectionPage", "tap Delete"));
                Assert.Empty(session.HeadEnd.State.Devices);
            }
        }
    }
}
