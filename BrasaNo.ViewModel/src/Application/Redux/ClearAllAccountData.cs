/*
 * Resets the app state when account data is cleared: the handler chains With calls on the current
 * AppState, setting each listed sub-state to its Empty value. Guide data is the one exception: it
 * is reset to empty but keeps the guide filter flags taken from ApplicationState, which this
 * handler leaves as it was.
 */
using BrasaNo.ViewModel.AppStates;
using static RaltaTix.Functional.WithExtensions;
using IMsg = RaltaTix.Redux.IMsg;

namespace BrasaNo.ViewModel.Application.Redux
{
    public static class ClearAllAccountData
    {
        public class Msg : IMsg
        {
        }

        public class Handler : RaltaTix.Redux.IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // Each With returns the state with the selected member replaced, and the next call
                // works on that result, so the final value reflects every step in the chain.
                return current
                    .With(i => i.AccountState, AccountState.Empty)
                    .With(i => i.UpsertRecordingState, UpsertRecordingState.Empty)
                    .With(i => i.CurrentTunerInformationState, CurrentTunerInformationState.Empty)
                    .With(i => i.FolderState, FolderState.Empty)
                    .With(
                        i => i.GuideDataState, i => GuideDataState.Empty
                            .With
                            (
                                s => s.ProgramGuideState.FilterFlags,
                                i.ApplicationState.GuideFilters
                            )
                            .With
                            (
                                s => s.ChannelGuideState.FilterFlags,
                                i.ApplicationState.GuideFilters
                            )
                    )
                    .With(i => i.ImagesState, ImagesState.Empty)
                    .With(i => i.ManageDevicesState, ManageDevicesState.Empty)
                    .With(i => i.ProgramDetailsState, ProgramDetailsState.Empty)
                    .With(i => i.RecordingConflictState, RecordingConflictState.Empty)
                    .With(i => i.RecordingsState, RecordingsState.Empty)
                    .With(i => i.SearchState, SearchState.Empty)
                    .With(i => i.SetTopBoxState, SetTopBoxState.Empty)
                    .With(i => i.StreamingTvState, StreamingTvState.Empty)
                    .With(i => i.TuneSetTopBoxState, TuneSetTopBoxState.Empty)
                    .With(i => i.VodAppState, VodState.Empty)
                    .With(i => i.WhatsHotAppState, WhatsHotAppState.Empty);
            }
        }
    }
}
