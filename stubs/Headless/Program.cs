// Stand-in for the Android host (020's MainActivity): starts ManageBrasaNo.App on a headless Forms platform
// and lets a person use it by typed commands (one a line; a file of commands can be fed on standard input).
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xamarin.Forms;

namespace Headless
{
    public static class Program
    {
        const string Help = "commands: tap TEXT | hold TEXT | type FIELD = TEXT | pick ITEM | toggle TEXT | choose PICKER = OPTION | say PHRASE | back | menu | show | wait SECONDS | sleep | resume | quit";

        /// <summary>Standard output shows the screen; the app's own log goes to standard error.</summary>
        static TextWriter Out;

        public static int Main(string[] args)
        {
            Out = Console.Out;
            Console.SetOut(Console.Error);
            var dataFolder = Path.GetFullPath(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("BRASANO_DATA") ?? "headless-data");
            Directory.CreateDirectory(dataFolder);
            Out.WriteLine("BrasaNo (headless), data folder " + dataFolder);
            Out.WriteLine(Help);
            var app = Host.Start(dataFolder);
            var shown = Host.FirstScreen;
            Out.WriteLine(shown);
            var settled = Settle();
            if (settled != shown) Out.WriteLine(shown = settled);
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                Out.WriteLine("> " + line);
                var answer = Command(app, line);
                if (answer != null) Out.WriteLine("! " + answer);
                var now = Settle();
                if (now != shown || line == "show") Out.WriteLine(now);
                shown = now;
            }
            FormsPlatform.Loop.Invoke(() => Host.Stop(app));
            return 0;
        }

        /// <summary>Carries out one typed command on the UI loop; gives what went wrong, or null.</summary>
        public static string Command(Application app, string line)
        {
            var verb = line.Split(' ')[0].ToLowerInvariant();
            var rest = line.Substring(verb.Length).Trim();
            if (verb == "wait")
            {
                Thread.Sleep(TimeSpan.FromSeconds(double.TryParse(rest, out double seconds) ? seconds : 1));
                return null;
            }
            return FormsPlatform.Loop.Invoke(() => Run(app, verb, rest));
        }

        static string Run(Application app, string verb, string rest)
        {
            string Left() => rest.Split('=')[0].Trim();
            string Right() => rest.Contains("=") ? rest.Substring(rest.IndexOf('=') + 1).Trim() : "";
            switch (verb)
            {
                case "tap": { var answer = Screen.Tap(rest); Screen.ShowMenu = false; return answer; }
                case "type": return Screen.Type(Left(), Right());
                case "hold": return Screen.Hold(rest);
                case "pick": { var answer = Screen.Pick(rest); Screen.ShowMenu = false; return answer; }
                case "toggle": return Screen.Toggle(rest);
                case "choose": return Screen.Choose(Left(), Right());
                case "say": return Host.Say(rest);
                case "menu": Screen.ShowMenu = !Screen.ShowMenu; return null;
                case "back":
                    if (Screen.Dialogs.Count > 0) return Screen.Answer(null);
                    if (Screen.ShowMenu) { Screen.ShowMenu = false; return null; }
                    if (Host.PopOverlay()) return null;
                    if (!(Screen.Current?.SendBackButtonPressed() ?? false)) Screen.Current?.Navigation.PopAsync();
                    return null;
                case "sleep": app.SendSleep(); return null;
                case "resume": app.SendResume(); return null;
                case "show": return null;
                default: return Help;
            }
        }

        /// <summary>Waits until the screen stops changing (the app's requests answered) and gives it.</summary>
        public static string Settle()
        {
            string last = null, now = null;
            for (int quiet = 0, round = 0; quiet < 3 && round < 100; round++)
            {
                Thread.Sleep(200);
                now = FormsPlatform.Loop.Invoke(() => { Appear(); return Screen.Render(); }) + Host.Pending();
                quiet = now == last ? quiet + 1 : 0;
                last = now;
            }
            return now;
        }

        static Page Shown;

        /// <summary>As a renderer does, enables the shown pages (their alerts reach the screen) and tells the page under the popups and the menu when it appears and disappears.</summary>
        static void Appear()
        {
            Page page = null;
            for (var next = Application.Current?.MainPage; next != null; next = next.Navigation.ModalStack.Count > 0 && next.Navigation.ModalStack.Last() != next
                ? next.Navigation.ModalStack.Last() : (next as MasterDetailPage)?.Detail ?? (next as IPageContainer<Page>)?.CurrentPage)
                (page = next).IsPlatformEnabled = true;
            if (page == Shown) return;
            (Shown as IPageController)?.SendDisappearing();
            ((IPageController)(Shown = page))?.SendAppearing();
        }
    }
}
