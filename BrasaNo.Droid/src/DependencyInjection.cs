/*
 * Builds the Android app's SimpleInjector container and registers three types with Xamarin.Forms'
 * DependencyService. It then hands the container to ViewModelDI.Inject, and what that returns is
 * what the caller gets.
 */
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.Droid.Services;
using BrasaNo.Utilities;
using BrasaNo.Utilities.Alerts;
using BrasaNo.ViewModel;
using BrasaNo.ViewModel.Interfaces;
using IS.DeviceIdentifier;
using IS.Essentials;
using IS.FilePathProvider;
using IS.FilePathProvider.Droid;
using SimpleInjector;
using Xamarin.Forms;

namespace BrasaNo.Droid
{
    /// <summary>
    /// Builds the container the app is handed: the Android device services, then the view models.
    /// </summary>
    public static class DependencyInjection
    {
        public static Container SimpleInjectDependencies(MainActivity activity)
        {
            var container = new Container();

            // Services that need the activity are built here and registered as ready instances,
            // since the container cannot supply a MainActivity itself.
            container.RegisterInstance<IDeviceIdentifier>(new DroidDeviceIdentifier(activity));
            // RegisterSingleton makes the container create each of these once, on first resolve,
            // and reuse it.
            container.RegisterSingleton<IPathProvider, DroidPathProvider>();
            container.RegisterInstance<ISpeechRecognition>(new AndroidSpeechRecognizer(activity));
            container.RegisterSingleton<IDevice, BrasaNoDevice>();
            container.RegisterSingleton<IAlert, AlertPage>();
            container.RegisterSingleton<ISecureStorage, SecureStorage>();
            container.RegisterSingleton<IAppInfo, AppInfo>();
            container.RegisterSingleton<IAppVersionInfo, AppVersionInfo>();
            container.RegisterSingleton<IDeviceInfo, DeviceInfo>();
            container.RegisterSingleton<IConnectivity, Connectivity>();

            // These go to Xamarin.Forms' own DependencyService, not the container, so they are
            // resolved through DependencyService.Get.
            DependencyService.Register<IStatusBar, StatusBar>();
            DependencyService.Register<ICasting, Casting>();
            DependencyService.Register<IPictureInPicture, PictureInPicture>();

            return ViewModelDI.Inject(container);
        }
    }
}
