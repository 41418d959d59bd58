/*
 * Holds the whole application state as one object: twenty-one sub-state properties, one per
 * feature area, plus a list of navigation messages. Every member is a get-only property set once
 * in the constructor, so a changed state is a new AppState, not an edit of this one. Handlers such
 * as LoadInitialState.Finished.Handler take the current AppState and return an updated one by
 * chaining With calls on nested paths like ApplicationState.UseHdPlus.
 */
using IS.Redux.Navigation;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;

namespace BrasaNo.ViewModel.AppStates
{
    public class AppState : IAppState
    {
        public AccountState AccountState { get; }
        public AddDeviceState AddDeviceState { get; }
        public UpsertRecordingState UpsertRecordingState { get; }
        public ApplicationState ApplicationState { get; }
        public CurrentTunerInformationState CurrentTunerInformationState { get; }
        public FolderState FolderState { get; }
        public GuideDataState GuideDataState { get; }
        public ImagesState ImagesState { get; }
        public ManageDevicesState ManageDevicesState { get; }
        public ProgramDetailsState ProgramDetailsState { get; }
        public RecordingConflictState RecordingConflictState { get; }
        public RecordingsState RecordingsState { get; }
        public SearchState SearchState { get; }
        public SettingsState SettingsState { get; }
        public SetTopBoxState SetTopBoxState { get; }
        public StreamingTvState StreamingTvState { get; }
        public TuneSetTopBoxState TuneSetTopBoxState { get; }
        public WhatsHotAppState WhatsHotAppState { get; }
        /// <summary>
        /// The property names WeatherAppState and VodAppState differ from their types WeatherState
        /// and VodState, so code that reaches them by path, such as a With expression, must use the
        /// property names.
        /// </summary>
        public WeatherState WeatherAppState { get; }
        public VodState VodAppState { get; }
        public NavigationState NavigationState { get; }
        /// <summary>
        /// Navigation messages carried alongside the state as a Lst of INavMsg, kept apart from
        /// NavigationState, which holds only the current detail root type.
        /// </summary>
        public Lst<INavMsg> NavMsgs { get; }

        /// <summary>
        /// Takes one argument per property, in the order the properties are declared, and stores
        /// each as given with no checks, so null or default arguments go straight into the state.
        /// </summary>
        public AppState(AccountState accountState,
                        AddDeviceState addDeviceState,
                        UpsertRecordingState upsertRecordingState,
                        ApplicationState applicationState,
                        CurrentTunerInformationState currentTunerInformationState,
                        FolderState folderState,
                        GuideDataState guideDataState,
                        ImagesState imagesState,
                        ManageDevicesState manageDevicesState,
                        ProgramDetailsState programDetailsState,
                        RecordingConflictState recordingConflictState,
                        RecordingsState recordingsState,
                        SearchState searchState,
                        SettingsState settingsState,
                        SetTopBoxState setTopBoxState,
                        StreamingTvState streamingTvState,
                        TuneSetTopBoxState tuneSetTopBoxState,
                        WhatsHotAppState whatsHotAppState,
                        WeatherState weatherAppState,
                        VodState vodAppState,
                        NavigationState navigationState,
                        Lst<INavMsg> navMsgs)
        {
            AccountState = accountState;
            AddDeviceState = addDeviceState;
            UpsertRecordingState = upsertRecordingState;
            ApplicationState = applicationState;
            CurrentTunerInformationState = currentTunerInformationState;
            FolderState = folderState;
            GuideDataState = guideDataState;
            ImagesState = imagesState;
            ManageDevicesState = manageDevicesState;
            ProgramDetailsState = programDetailsState;
            RecordingConflictState = recordingConflictState;
            RecordingsState = recordingsState;
            SearchState = searchState;
            SettingsState = settingsState;
            SetTopBoxState = setTopBoxState;
            StreamingTvState = streamingTvState;
            TuneSetTopBoxState = tuneSetTopBoxState;
            WhatsHotAppState = whatsHotAppState;
            this.WeatherAppState = weatherAppState;
            this.VodAppState = vodAppState;
            NavigationState = navigationState;
            NavMsgs = navMsgs;
        }
    }
}
