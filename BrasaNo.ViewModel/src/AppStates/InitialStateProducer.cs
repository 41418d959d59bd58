/*
 * Produces the store's starting AppState from two injected platform services. The constructor
 * stores both services. Get builds a new state on each call and reads the app name and current
 * version from the services at that moment. It pairs the empty slices with default settings: a
 * four-hour guide, Guide as the startup page, the light theme and a two-minute inactivity timeout.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.Essentials;
using IS.Redux.Navigation.Navigation;
using BrasaNo.Common;
using static BrasaNo.ViewModel.Settings.Redux.SaveTheme;
using SimpleInjector;
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.AppStates
{
    /// <summary>
    /// Builds the state the store starts with: every slice at its Empty value, and application
    /// settings at defaults that LoadInitialState later replaces with the stored configuration.
    /// </summary>
    public class InitialStateProducer : IInitialStateProducer<AppState>
    {
        /// <summary>
        /// Supplies the application name, copied into ApplicationState.AppName each time Get runs.
        /// </summary>
        public IAppInfo AppInfo { get; }
        /// <summary>
        /// Supplies CurrentVersion, copied into ApplicationState.AppVersion. Get reads it on every
        /// call rather than keeping a copy.
        /// </summary>
        public IAppVersionInfo AppVersionInfo { get; }

        /// <summary>
        /// Both services are stored without a null check, so a null argument surfaces only later,
        /// as a NullReferenceException when Get reads Name or CurrentVersion.
        /// </summary>
        public InitialStateProducer(IAppInfo appInfo,
                                    IAppVersionInfo appVersionInfo)
        {
            AppInfo = appInfo;
            AppVersionInfo = appVersionInfo;
        }

        /// <summary>
        /// Each call constructs a new AppState. Later, the Finished handler in LoadInitialState
        /// overwrites the device settings, SaveTheme applies the theme and AccountsUpdated supplies
        /// the account list. The Finished handler never touches the app name and version, so they
        /// keep the values set here. Navigation starts from a default NavigationState with an empty
        /// message list.
        /// </summary>
        public AppState Get()
        {
            // The app name and version come from the platform at startup; the other settings are
            // fixed defaults until stored values are applied.
            return new AppState(accountState: AccountState.Empty,
                                addDeviceState: AddDeviceState.Empty,
                                upsertRecordingState: UpsertRecordingState.Empty,
                                applicationState: new ApplicationState(useHapticFeedback: true,
                                                                       useHdPlus: false,
                                                                       appName: AppInfo.Name,
                                                                       appVersion: AppVersionInfo.CurrentVersion,
                                                                       deviceName: string.Empty,
                                                                       guideHoursDisplayed: 4,
                                                                       rememberLastPage: false,
                                                                       startupPage: StartupPage.Guide,
                                                                       rememberGuideFilterFlags: false,
                                                                       guideFilters: GuideFilterFlags.None,
                                                                       theme: Theme.Light,
                                                                       accounts: ImmutableList<Databases.BrasaNoContext.Models.SubscriberAccount>.Empty,
                                                                       accountLoaded: false,
                                                                       allowPictureInPicture: false,
                                                                       timeoutSetting: InactivityTimeout.TwoMinutes,
                                                                       groupRecordings: false),

                                currentTunerInformationState: CurrentTunerInformationState.Empty,
                                folderState: FolderState.Empty,
                                guideDataState: GuideDataState.Empty,
                                imagesState: ImagesState.Empty,
                                manageDevicesState: ManageDevicesState.Empty,
                                programDetailsState: ProgramDetailsState.Empty,
                                recordingConflictState: RecordingConflictState.Empty,
                                recordingsState: RecordingsState.Empty,
                                searchState: SearchState.Empty,
                                settingsState: SettingsState.Empty,
                                setTopBoxState: SetTopBoxState.Empty,
                                streamingTvState: StreamingTvState.Empty,
                                tuneSetTopBoxState: TuneSetTopBoxState.Empty,
                                whatsHotAppState: WhatsHotAppState.Empty,
                                weatherAppState: WeatherState.Empty,
                                vodAppState: VodState.Empty,
                                navigationState: new NavigationState(default),
                                navMsgs: Lst<INavMsg>.Empty);
        }
    }
}
