using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BrasaNo.ViewModel.AppStates;
using Headless;
using Xamarin.Forms;
using Xunit;

// One app at a time: the host, the Forms platform and the app's store are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Jobs.Tests
{
    /// <summary>
    /// The program as a person starts it: the HeadEnd stand-in on a free loopback port, then the
    /// headless host on a new data folder, pointed at it by the settings. Commands are the typed ones.
    /// </summary>
    public sealed class Session : IDisposable
    {
        public HeadEnd.Server HeadEnd { get; }
        public Application App { get; private set; }
        public string DataFolder { get; }

        public Session(string dataFile = "headend.json", string dataFolder = null)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            HeadEnd = new HeadEnd.Server(Path.Combine(AppContext.BaseDirectory, "data", dataFile), port).Start();
            Environment.SetEnvironmentVariable("BRASANO_GatewayUrl", $"http://{HeadEnd.Address}/");
            Environment.SetEnvironmentVariable("BRASANO_LogUploadUrl", $"http://{HeadEnd.Address}/LogUpdates/RokuLogService.svc");
            DataFolder = dataFolder ?? Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "brasano-" + Guid.NewGuid().ToString("N"))).FullName;
            App = Host.Start(DataFolder);
        }

        public static AppState State => ManageBrasaNo.App.Store.GetState();

        /// <summary>Carries out typed commands, each followed by the screen settling; gives the last screen.</summary>
        public string Do(params string[] commands)
        {
            foreach (var command in commands)
            {
                var answer = Program.Command(App, command);
                Assert.True(answer == null, command + ": " + answer);
            }
            return Program.Settle();
        }

        /// <summary>Waits (up to 20 s) for the app's state to meet the condition.</summary>
        public static void WaitFor(Func<AppState, bool> condition, string what)
        {
            for (var until = DateTime.Now.AddSeconds(20); !condition(State); Thread.Sleep(100))
                Assert.True(DateTime.Now < until, "timed out waiting for " + what);
        }

        /// <summary>Stops the app as the host does; the data folder stays for a restart.</summary>
        public void Restart()
        {
            FormsPlatform.Loop.Invoke(() => Host.Stop(App));
            App = Host.Start(DataFolder);
        }

        public void Dispose()
        {
            FormsPlatform.Loop.Invoke(() => Host.Stop(App));
            HeadEnd.Dispose();
        }
    }
}
