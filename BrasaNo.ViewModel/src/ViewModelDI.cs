/*
 * Wires the view-model layer into a SimpleInjector container. Inject records the container in a
 * static property and registers shared services as singletons. It then chains private extension
 * methods, each adding one group of registrations and handing the same container back.
 * SimpleInjector locks a container on its first resolution, so Inject must run before anything is
 * resolved from it.
 */
using RaltaTix.Redux;
using System.Reactive.Linq;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Application;
using BrasaNo.ViewModel.StreamingTv;
using BrasaNo.ViewModel.Tuner;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.WhatsHot;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Account;
using BrasaNo.ViewModel.Guide;
using BrasaNo.ViewModel.Guide.ProgramDetails;
using BrasaNo.ViewModel.Databases;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Search;
using SimpleInjector;
using BrasaNo.ViewModel.Voice;
using IS.CloudRegistration;
using IS.AppBases.VM;
using BrasaNo.ViewModel.Settings;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.DeviceCodes;
using BrasaNo.ViewModel.ForYou;
using BrasaNo.ViewModel.Vod;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Utilities;
using BrasaNo.ViewModel.Utilities.CommandLink;

namespace BrasaNo.ViewModel
{
    public static class ViewModelDI
    {
        /// <summary>
        /// Use this to control which your own class, and their dependent classes, for retrieving the Container
        /// </summary>
        public static Container Container { get; private set; }

        /// <summary>
        /// Registers everything on the given container and returns that same instance, so callers
        /// can keep configuring or verify it.
        /// </summary>
        public static Container Inject(Container container)
        {
            // Stored before registering so later code can resolve through the static property; a
            // second Inject call replaces it.
            Container = container;

            // Each singleton is created once on first request and shared by every consumer for the
            // container's lifetime.
            container.RegisterSingleton<IEncryption, Encryption>();

            container.RegisterSingleton<IDbFetcher, DbFetcher>();

            container.RegisterSingleton<IFeatureValidator, FeatureValidator>();

            container.RegisterSingleton<IOperationsHandler, OperationsHandler>();

            // The factory builds the instance lazily on first request, passing a fixed identifier,
            // a null second argument, and the result of Utility.GetSetting called with the
            // GatewayUrl name and a default address.
            container.RegisterSingleton<ISCRProcessor>(() => new ISCRProcessor("00000000-0000-0000-0000-000000000000", null, Utility.GetSetting("GatewayUrl", "https://gateway.example/")));

            container.RegisterSingleton<INumberResolver, NumberResolver>();
            // Open-generic mapping: a request for ILogger<T> of any T yields CloudLogger<T> closed
            // over that T.
            container.Register(typeof(ILogger<>), typeof(CloudLogger<>));

            // Each With step registers its group and returns its argument, so the whole chain
            // works on this one container.
            return container.WithHttpSettings()
                            .WithViewModels()
                            .WithAccountVMs()
                            .WithGuideVMs()
                            .WithRecordingVMs()
                            .WithSearchVMs()
                            .WithSetTopBoxVMs()
                            .WithVoiceVMs()
                            .WithWhatsHotVMs();
        }

        /// <summary>
        /// The StateRetriever's function resolves IStore&lt;AppState&gt; each time it runs, not at
        /// registration. It then blocks in Wait until the State observable yields its first value,
        /// or gives a default AppState if the observable completes empty.
        /// </summary>
        private static Container WithHttpSettings(this Container container)
        {
            // Allow retrieval of state
            container.Register(
                () => new StateRetriever<AppState>(
                    () => container.GetInstance<IStore<AppState>>()
                                   .State
                                   .FirstOrDefaultAsync()
                                   .Wait()));
            
            container.Register<ITryRx, TryRx>();
            return container;
        }

        /// <summary>
        /// View models are registered by concrete type alone, with the container's default
        /// lifestyle, and their constructor dependencies come from the services registered in
        /// Inject.
        /// </summary>
        private static Container WithViewModels(this Container container)
        {

            container.Register<MasterDetailViewModel>();
            container.Register<SplashPageViewModel>();
            container.Register<StreamingTvViewModel>();
            container.Register<SubmitFeedbackViewModel>();

            return container;
        }

        private static Container WithAccountVMs(this Container container)
        {
            container.Register<AccountManagementViewModel>();
            container.Register<AccountSelectionViewModel>();
            container.Register<AddDeviceCodeViewModel>();

            return container;
        }

        private static Container WithGuideVMs(this Container container)
        {
            container.Register<ChannelGuideViewModel>();
            container.Register<GuideViewModel>();
            container.Register<ProgramDetailsViewModel>();
            container.Register<TabletGuideViewModel>();
            container.Register<ForYouViewModel>();
            container.Register<VodViewModel>();

            return container;
        }

        private static Container WithRecordingVMs(this Container container)
        {
            container.Register<UpsertRecordingViewModel>();
            container.Register<RecordingsViewModel>();
            container.Register<RecordingConflictViewModel>();
            
            return container;
        }

        private static Container WithSearchVMs(this Container container)
        {
            container.Register<GuideSearchResultsViewModel>();
            container.Register<RecordingSearchResultsViewModel>();
            container.Register<SearchViewModel>();
            container.Register<SearchOptionsViewModel>();
            container.Register<TabletSearchViewModel>();
            container.Register<VodSearchResultsViewModel>();

            return container;
        }

        private static Container WithSetTopBoxVMs(this Container container)
        {
            container.Register<CurrentlyTunedViewModel>();
            container.Register<PinEntryViewModel>();
            container.Register<RemoteViewModel>();

            return container;
        }

        private static Container WithVoiceVMs(this Container container)
        {
            container.Register<VoiceCommandViewModel>();

            return container;
        }

        /// <summary>
        /// Last link of the chain; its return value is what Inject hands back to the caller.
        /// </summary>
        private static Container WithWhatsHotVMs(this Container container)
        {
            container.Register<WhatsHotViewModel>();

            return container;
        }
    }
}
