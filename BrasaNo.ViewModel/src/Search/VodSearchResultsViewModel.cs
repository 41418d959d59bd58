/*
 * Shows paged VOD search results taken from the store's SearchState and loads details for the
 * result the user picks. The constructor projects the account, VOD, guide and search slices of
 * AppState into reactive properties. SearchResults wraps the tracker's current results, and Title
 * follows the name of the selected group. Setting SelectedVod dispatches a details-load message
 * built from the current subscriptions, service area and server address. LoadMoreCommand
 * dispatches a request for the next page and is enabled only while no search runs, results exist
 * and the tracker reports another page. Disposal clears the search entry results in the store.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;

using IS.Redux.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using UniversalSearch;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Search.Wrappers;
using static BrasaNo.ViewModel.Search.Redux.LoadVodProgramDetails;
using BrasaNo.ViewModel.Search.Redux;
using static BrasaNo.ViewModel.Search.Redux.SearchVodEntryResults;
using static BrasaNo.ViewModel.Search.Redux.ClearSearchEntryResults;

namespace BrasaNo.ViewModel.Search
{
    public class VodSearchResultsViewModel: ViewModelBase
    {
        public ReactiveCommand LoadMoreCommand { get; }

        public IReadOnlyReactiveProperty<string> Title { get; }

        public IReactiveProperty<SearchVodResultWrapper> SelectedVod { get; }

        public IReadOnlyReactiveProperty<ImmutableList<SearchVodResultWrapper>> SearchResults { get; }

        public IReadOnlyReactiveProperty<bool> IsSearching { get; }
        IReadOnlyReactiveProperty<ImmutableList<BrasaNo.ViewModel.Guide.Channel.Models.PackageChannelModel>> SubscribedChannelPackages { get; }
        IReadOnlyReactiveProperty<ImmutableList<uint>> SubscribedAlaCarteChannels { get; }
        IReadOnlyReactiveProperty<GroupEntryInfo> SelectedVodGroup { get; }
        IReadOnlyReactiveProperty<SearchTrackerState<VodEntryInfo>> VodEntryTracker { get; }
        IReadOnlyReactiveProperty<SearchFilterOptions> FilterOptions { get; }

        public VodSearchResultsViewModel(IStore<AppState> store) : base(store)
        {
            var accountStateSlim = store.Project(i => i.AccountState).ToReadOnlyReactivePropertySlim<AccountState>().AddTo(Disposables);
            var vodStateSlim = store.Project(i => i.VodAppState).ToReadOnlyReactivePropertySlim<VodState>().AddTo(Disposables);
            SubscribedChannelPackages = store.Project(i => i.GuideDataState.SubscribedPackages).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            // Maps subscribed a-la-carte channel ids to channel numbers, for example ids a and b
            // where only a is a known channel with number 5 give the list containing 5. Unknown
            // ids are dropped, a null id list counts as empty, and the HashSet removes duplicate
            // numbers, so the output order is not the input order.
            SubscribedAlaCarteChannels = 
                store.Project(i => i.GuideDataState.SubscribedAlaCarteChannels)
                .CombineLatest(store.Project(i => i.GuideDataState.Channels), (alaCartes, channels) =>
                {
                    HashSet<uint> result = new HashSet<uint>();
                    foreach (var alaCarte in alaCartes ?? ImmutableList<string>.Empty)
                    {
                        var channel = channels.FirstOrDefault(c => c.Id == alaCarte);
                        if (channel != null)
                        {
                            result.Add(channel.Number);
                        }
                    }
                    return result?.ToImmutableList();
                }).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            IsSearching = store.Project(i => i.SearchState.IsSearching).ToReadOnlyReactiveProperty().AddTo(Disposables);
            // Null selections are filtered out, so this keeps the last non-null group after the
            // selection is cleared, as Title does below.
            SelectedVodGroup = store.Project(i => i.SearchState.SelectedVodResult).Where(i => i != null).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            VodEntryTracker = store.Project(i => i.SearchState.VodEntrySearchTracker).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            FilterOptions = store.Project(i => i.SearchState.FilterOptions).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
            Title = store.Project(i => i.SearchState.SelectedVodResult).Where(i => i != null).Select(vod => vod.Name).ToReadOnlyReactiveProperty().AddTo(Disposables);
            SelectedVod = new ReactiveProperty<SearchVodResultWrapper>().AddTo(Disposables);

            SelectedVod.Where(i => i != null).Subscribe(result =>
            {
                // All values are read at selection time. Without a VOD state the account's
                // external address is used directly, otherwise it is passed through
                // GetVodServerAddress. The tracker must already hold a value, because its
                // DataSetId is read here.
                store.Dispatch(new Redux.LoadVodProgramDetails.Msg(ServiceAreaId.Value, result.VodEntry, SubscribedChannelPackages.Value, SubscribedAlaCarteChannels.Value, vodStateSlim.Value == null ? accountStateSlim.Value.GetExternalAddress(true) : vodStateSlim.Value.GetVodServerAddress(accountStateSlim.Value.GetExternalAddress(true), null), VodEntryTracker.Value.DataSetId));
            }).AddTo(Disposables);

            // A null tracker or null results give a null list rather than an empty one, and
            // canLoadMore treats that as nothing to load.
            SearchResults = VodEntryTracker.Select(i => i?.Results?.Select(entry => new SearchVodResultWrapper(entry)).ToImmutableList()).ToReadOnlyReactiveProperty().AddTo(Disposables);

            // CombineLatest emits only after all three sources have a value. For example, not
            // searching, 20 results and HasNextPage true give true. Replay(1).RefCount shares one
            // combined subscription and hands its latest value to each new subscriber.
            var canLoadMore = IsSearching.CombineLatest(SearchResults, VodEntryTracker, (isSearching, searchResults, searchTracker) =>
            {
                return !isSearching && searchResults != null && searchResults.Any() && (searchTracker?.HasNextPage ?? false);
            }).Replay(1).RefCount();
            LoadMoreCommand = this.CreateCommand(() => {
                // Requests the page after the tracker's current one within the same data set, for
                // example page 2 leads to page 3.
                store.Dispatch(new Redux.SearchVodEntryResults.Msg(VodEntryTracker.Value.CurrentPage + 1, VodEntryTracker.Value.DataSetId, ServiceAreaId.Value, SelectedVodGroup.Value, SubscribedChannelPackages.Value, FilterOptions.Value));
            }, canLoadMore);
        }

        public override void Dispose()
        {
            base.Dispose();
            // Runs after the base disposal and resets the stored VOD entry results, so a later
            // search view does not show this one's entries.
            Store.Dispatch(new Redux.ClearSearchEntryResults.Msg());
        }
    }
}
