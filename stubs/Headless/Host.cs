// Stand-in for the Android host's start-up (020's MainActivity.OnCreate and DependencyInjection): builds the
// container with the headless device services, creates ManageBrasaNo.App and runs its lifecycle.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using BrasaNo.Common.Interfaces;
using BrasaNo.Utilities;
using BrasaNo.Utilities.Alerts;
using BrasaNo.ViewModel;
using BrasaNo.ViewModel.Interfaces;
using IS.AnimationUtilities.Effects;
using IS.DeviceIdentifier;
using IS.Essentials;
using IS.FilePathProvider;
using Rg.Plugins.Popup.Services;
using SimpleInjector;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace Headless
{
    public static class Host
    {
        static TypedSpeech _Speech;
        static ScreenNotifications _Notifications;

        /// <summary>The container the Android host builds, with the headless device services.</summary>
        public static Container SimpleInjectDependencies(string dataFolder)
        {
            var device = new HeadlessDevice(dataFolder);
            var container = new Container();
            container.RegisterInstance<IDeviceIdentifier>(device);
            container.RegisterInstance<IPathProvider>(device);
            container.RegisterInstance<IAppInfo>(device);
            container.RegisterInstance<IAppVersionInfo>(device);
            container.RegisterInstance<IDeviceInfo>(device);
            container.RegisterInstance<IConnectivity>(device);
            container.RegisterInstance<ISecureStorage>(new HeadlessSecureStorage(dataFolder));
            container.RegisterInstance<ISpeechRecognition>(_Speech = new TypedSpeech());
            container.RegisterInstance<INotificationHandler>(_Notifications = new ScreenNotifications());
            container.RegisterSingleton<IDevice, BrasaNoDevice>();
            container.RegisterSingleton<IAlert, AlertPage>();

            DependencyService.RegisterSingleton<IStatusBar>(device);
            DependencyService.RegisterSingleton<ICasting>(device);
            DependencyService.RegisterSingleton<IPictureInPicture>(device);
            DependencyService.RegisterSingleton<INotificationHandler>(_Notifications);

            return ViewModelDI.Inject(container);
        }

        /// <summary>Starts the app as MainActivity does, on the UI loop, and tells the screen reader where popups and taps are.</summary>
        public static Application Start(string dataFolder)
        {
            Environment.SetEnvironmentVariable("BRASANO_DATA", dataFolder);
            // A phone always has a language; a console without one (LANG=C) gets the phone's default, English.
            if (CultureInfo.CurrentUICulture.Equals(CultureInfo.InvariantCulture))
                CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentUICulture = new CultureInfo("en-US");
            FormsPlatform.Init();
            Screen.Overlays = () => PopupNavigation.Instance.PopupStack;
            Screen.ExtraCommand = v => TapFeedbackEffect.GetCommand(v);
            Screen.CommandParameterOf = v => TapFeedbackEffect.CommandParameterProperty;
            Screen.LongPressOf = v => (TouchEffect.GetLongPressCommand(v), TouchEffect.GetLongPressCommandParameter(v));
            var container = SimpleInjectDependencies(dataFolder);
            return FormsPlatform.Loop.Invoke(() =>
            {
                var app = new ManageBrasaNo.App(container);
                FirstScreen = Screen.Render();
                Player.Watch(app);
                app.SendStart();
                return (Application)app;
            });
        }

        /// <summary>Stops the app as the process end does: to sleep, with no popup left over.</summary>
        public static void Stop(Application app)
        {
            app.SendSleep();
            PopupNavigation.Instance.PopAllAsync(false);
            Screen.Dialogs.Clear();
        }

        /// <summary>What the app shows when its constructor returns, before the UI loop runs on.</summary>
        public static string FirstScreen { get; private set; }

        public static string Say(string phrase) => _Speech.Hear(phrase) ? null : "nothing is listening";

        public static bool PopOverlay()
        {
            if (PopupNavigation.Instance.PopupStack.Count == 0) return false;
            PopupNavigation.Instance.PopAsync();
            return true;
        }

        /// <summary>What shows under the page: reminders that fell due, the player.</summary>
        public static string Pending() => (_Notifications?.Shown() ?? "") + Player.Shown();
    }
}
