/*
 * Shows the result of a recording search. The selected recording's title and the list of matching
 * guide entries are read from the store's search state. Choosing an entry dispatches a message to
 * open its program details. Disposing the view model dispatches a message that clears the entry
 * search results.
 */
using BrasaNo.ViewModel.Base;
using RaltaTix.Redux;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Reactive.Linq;
using BrasaNo.ViewModel.AppStates;
using IS.Redux.Navigation;
using System.Collections.Immutable;
using BrasaNo.ViewModel.Search.Wrappers;

namespace BrasaNo.ViewModel.Search
{
    public class RecordingSearchResultsViewModel : ViewModelBase
    {
        public ReactiveCommand<SearchRecordingResultGuide> ShowProgramDetailsCommand { get; }

        public IReadOnlyReactiveProperty<string> Title { get; }

        public IReadOnlyReactiveProperty<ImmutableList<SearchRecordingResultGuide>> SearchResults { get; }

        public RecordingSearchResultsViewModel(
            IStore<AppState> store)
            :base(store)
        {
            Title = Store
                .Project(i => i.SearchState.SelectedRecordingResult)
                .Select(recordingWrapper => recordingWrapper?.Title)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            SearchResults = Store
                .Project(i => i.SearchState.RecordingEntrySearchTracker.Results)
                .ToReadOnlyReactiveProperty()
                .AddTo(Disposables);

            ShowProgramDetailsCommand = this.CreateCommand<SearchRecordingResultGuide>((recordingResult) =>
            {
                // The program argument is left null, so only the chosen result's channel and
                // recording are passed, along with the current ServiceReferenceNumber value.
                Store.Dispatch(new Guide.ProgramDetails.Redux.ShowProgramDetails.Msg(
                    recordingResult.Channel,
                    program: null,
                    recordingResult.Recording,
                    ServiceReferenceNumber.Value,
                    true));
            });
        }                

        public override void Dispose()
        {
            base.Dispose();

            // This is dispatched after base.Dispose, so the clearing message goes out only once
            // the base cleanup has run.
            Store.Dispatch(new Search.Redux.ClearSearchEntryResults.Msg());
        }
    }
}
