/*
 * Projects the recording-conflict slice of the Redux store into read-only properties for a
 * conflict view: the program's titles, its channel, its padded air-time range, and the recordings
 * that clash with it on the selected DvR. Deleting a conflicting recording dispatches a resolve
 * message built from the latest cached state. On dispose, the conflict state is cleared in the
 * store.
 */
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Wrappers;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BrasaNo.ViewModel.Recordings
{
    public class RecordingConflictViewModel : Base.ViewModelBase
    {
        public ReactiveCommand<RecordingConflictViewCellWrapper> DeleteRecordingCommand { get; }

        public IReadOnlyReactiveProperty<string> ProgramTitle { get; }
        public IReadOnlyReactiveProperty<string> EpisodeTitle { get; }
        public IReadOnlyReactiveProperty<string> TimeShown { get; }

        public IReadOnlyReactiveProperty<ChannelModel> Channel { get; }

        public IReadOnlyReactiveProperty<ImmutableList<RecordingConflictViewCellWrapper>> Conflicts { get; }

        public RecordingConflictViewModel(IStore<AppState> store) : base(store)
        {
            // These slim properties cache the latest store values so the delete command can read
            // them synchronously through .Value when it builds the resolve message.
            var dvRs = Store.Project(i=>i.SetTopBoxState.DvRs).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var dvRSlim = Store.Project(i => i.RecordingConflictState.DvR).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var programSlim = Store.Project(i => i.RecordingConflictState.Program).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var folderSlim = Store.Project(i=>i.RecordingConflictState.Folder).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var autoTuneSlim = Store.Project(i => i.RecordingConflictState.AutoTune).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var startOffsetSlim = Store.Project(i => i.RecordingConflictState.PaddingBefore).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var stopOffsetSlim = Store.Project(i => i.RecordingConflictState.PaddingAfter).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            var restartRecordingSlim = Store.Project(i => i.RecordingConflictState.RestartRecording).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            // A null program maps to an empty string, so bindings never receive null titles.
            ProgramTitle = programSlim.Select(i => i?.ProgramTitle ?? "").ToReadOnlyReactiveProperty().AddTo(Disposables);
            EpisodeTitle = programSlim.Select(i => i?.EpisodeTitle ?? "").ToReadOnlyReactiveProperty().AddTo(Disposables);
            Channel = Store.Project(i => i.RecordingConflictState.Channel).ToReadOnlyReactiveProperty().AddTo(Disposables);
            // The shown range is widened by the padding: air 20:00, end 21:00, PaddingBefore 2 and
            // PaddingAfter 5 give 19:58 to 21:05. CombineLatest emits only after all three sources
            // have produced a value.
            TimeShown = programSlim.CombineLatest(
                Store.Project(i => i.RecordingConflictState.PaddingBefore),
                Store.Project(i => i.RecordingConflictState.PaddingAfter),
                (program, startOffset, stopOffset) =>
                {
                    // Unlike the titles, a missing program yields null here rather than an empty
                    // string.
                    if (program == null) 
                        return null;

                    return program.AirDateTime.AddMinutes(-startOffset).FormatRange(program.EndDateTime.AddMinutes(stopOffset));
                }).ToReadOnlyReactiveProperty().AddTo(Disposables);
            // Recordings from every entry of the Recordings dictionary are flattened into one
            // list. Each conflict id is matched to the first recording with that id on the current
            // DvR. Ids with no match are dropped, and the result keeps the order of ConflictIds.
            Conflicts = Store.Project(i => i.RecordingConflictState.ConflictIds)
                .CombineLatest(Store.Project(i => i.RecordingsState.Recordings.SelectMany(r => r.Value).ToList()), dvRSlim,
                    (conflictingIds, recordings, dvR) =>
                        conflictingIds.Select(recordingId => recordings.FirstOrDefault(i=>i.Id == recordingId && i.DvRId == dvR?.Id)).Where(recording => recording != null).Select(i => new RecordingConflictViewCellWrapper(i)).ToImmutableList())
                .ToReadOnlyReactiveProperty().AddTo(Disposables);
            
            DeleteRecordingCommand = this.CreateCommand<RecordingConflictViewCellWrapper>(recording =>
            {
                // A null cell is ignored, so nothing is dispatched.
                if (recording != null)
                {
                    Store.Dispatch(new Redux.ResolveRecordingConflict.Msg(dvRSlim.Value, Channel.Value, programSlim.Value, folderSlim.Value,
                        autoTuneSlim.Value, startOffsetSlim.Value, stopOffsetSlim.Value, restartRecordingSlim.Value,
                        recording.Recording, ServiceReferenceNumber.Value, dvRs.Value));
                }
            });
        }

        public override void Dispose()
        {
            base.Dispose();
            // Runs after base.Dispose, so the store's conflict state is reset once this view
            // model's own teardown has finished.
            Store.Dispatch(new Redux.ClearRecordingConflictState.Msg());
        }
    }
}
