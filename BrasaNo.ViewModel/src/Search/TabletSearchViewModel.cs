/*
 * Holds one search view model and three result view models (guide, recording and VOD) for a tablet
 * layout, and exposes each through a read-only reactive property. The constructor adds all four
 * children to Disposables, so they are disposed together with this page. StateActions is read
 * directly from the search child. The public methods only pass their arguments on to that child,
 * which handles search type changes and load-more checks.
 */
using IS.Redux.Navigation;
using RaltaTix.Redux;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Collections.Generic;

using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Search;
using BrasaNo.Common;

namespace BrasaNo.ViewModel.Search
{
    public class TabletSearchViewModel: ViewModelBase, IReduxItemsVM<AppState>
    {
        public IReadOnlyReactiveProperty<SearchViewModel> SearchViewModel { get; }
        public IReadOnlyReactiveProperty<GuideSearchResultsViewModel> GuideSearchResultsViewModel { get; }
        public IReadOnlyReactiveProperty<RecordingSearchResultsViewModel> RecordingSearchResultsViewModel { get; }
        public IReadOnlyReactiveProperty<VodSearchResultsViewModel> VodSearchResultsViewModel { get; }
        public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }

        public TabletSearchViewModel(
            IStore<AppState> store,
            SearchViewModel searchViewModel, GuideSearchResultsViewModel guideSearchResultsViewModel, 
            RecordingSearchResultsViewModel recordingSearchResultsViewModel,
            VodSearchResultsViewModel vodSearchResultsViewModel) : base(store)
        {
            // Each child is added to Disposables and wrapped once in a property that is added to
            // Disposables, so the child is disposed together with this page.
            SearchViewModel = new ReactivePropertySlim<SearchViewModel>(searchViewModel.AddTo(Disposables)).AddTo(Disposables);
            GuideSearchResultsViewModel = new ReactivePropertySlim<GuideSearchResultsViewModel>(guideSearchResultsViewModel.AddTo(Disposables)).AddTo(Disposables);
            RecordingSearchResultsViewModel = new ReactivePropertySlim<RecordingSearchResultsViewModel>(recordingSearchResultsViewModel.AddTo(Disposables)).AddTo(Disposables);
            VodSearchResultsViewModel = new ReactivePropertySlim<VodSearchResultsViewModel>(vodSearchResultsViewModel.AddTo(Disposables)).AddTo(Disposables);

            // The search child's existing action list is exposed as it is, so this class does not
            // build its own projection of the store.
            StateActions = SearchViewModel.Value.StateActions.AddTo(Disposables);
        }

        public void UpdateSearchType(BrasaNoSearchType searchType)
        {
            SearchViewModel.Value.UpdateSearchType(searchType);
        }

        /// <summary>
        /// The item is passed unchanged to the search child, as it is in CheckLoadMoreVod below, so
        /// this class adds no paging logic of its own.
        /// </summary>
        public void CheckLoadMoreGuide(object item)
        {
            SearchViewModel.Value.CheckLoadMoreGuide(item);
        }

        public void CheckLoadMoreVod(object item)
        {
            SearchViewModel.Value.CheckLoadMoreVod(item);
        }
    }
}
