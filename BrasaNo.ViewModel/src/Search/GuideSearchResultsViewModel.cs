/*
 * Shows paged guide-entry search results by turning parts of the Redux AppState store into
 * reactive properties for the view to bind to. Each entry from the entry search tracker is matched
 * to a channel by station number and to a recording. When the recordings change, the items already
 * in the result list are updated in place. Choosing a result dispatches a program-details message.
 * The load-more command asks for the next page, sending the current filters and a channel list
 * narrowed by the favorites, connectivity and HD flags. Disposing the view model dispatches a
 * message that clears the entry results.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Search.Wrappers;
using BrasaNo.ViewModel.StreamingTv.Models;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using UniversalSearch;
using ShowProgramDetailsMsg = BrasaNo.ViewModel.Guide.ProgramDetails.Redux.ShowProgramDetails.Msg;
using ClearSearchEntryResultsMsg = BrasaNo.ViewModel.Search.Redux.ClearSearchEntryResults.Msg;
using SearchGuideEntryResultsMsg = BrasaNo.ViewModel.Search.Redux.SearchGuideEntryResults.Msg;

namespace BrasaNo.ViewModel.Search
{
    /// <summary>
    /// Builds all state from the store given to the base constructor, and adds every subscription
    /// to Disposables so it ends when the view model is disposed.
    /// </summary>
    public class GuideSearchResultsViewModel : ViewModelBase
    {
        public ReactiveCommand LoadMoreCommand { get; }

        public ReadOnlyReactiveProperty<SearchFilterOptions> FilterOptions { get; }

        public IReactiveProperty<SearchGuideResultGuide> SelectedProgram { get; }

        public ReadOnlyReactiveProperty<ImmutableList<SearchGuideResultGuide>> SearchResults { get; }

        public IReadOnlyReactiveProperty<bool> IsSearching { get; }

        public ReadOnlyReactivePropertySlim<GroupEntryInfo> SelectedGuideResult { get; }

        private ReadOnlyReactiveProperty<SearchTrackerState<GuideEntryInfo>> GuideEntrySearchTracker { get; }

        public GuideSearchResultsViewModel(IStore<AppState> store)
            : base(store)
        {
            {
                var subscribedChannelPackagesSlim = Store.Project(i => i.GuideDataState.SubscribedPackages).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
                IsSearching = Store.Project(i => i.SearchState.IsSearching).ToReadOnlyReactiveProperty().AddTo(Disposables);

                // Finds the selected group by looking up SelectedGuideId in the guide search
                // tracker's results. It is null when no result has that id, and that null value is
                // what LoadMoreCommand then sends.
                SelectedGuideResult = Observable.CombineLatest(
                    Store.Project(i => i.SearchState.SelectedGuideId),
                    Store.Project(i => i.SearchState.GuideSearchTracker.Results), (selectedGuideId, searchResults) => searchResults.FirstOrDefault(i => i.Id == selectedGuideId)).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

                FilterOptions = Store.Project(i => i.SearchState.FilterOptions).ToReadOnlyReactiveProperty().AddTo(Disposables);

                GuideEntrySearchTracker = Store.Project(i => i.SearchState.GuideEntrySearchTracker).ToReadOnlyReactiveProperty().AddTo(Disposables);

                // Builds the channel list sent with each load-more request, and rebuilds it
                // whenever a channel set, the filter or set-top box presence changes. The filters
                // apply in order, so a channel that fails one check is not tested against the
                // later ones.
                var channelsSlim = Observable.CombineLatest(
                    Store.Project(i => i.GuideDataState.Channels),
                    Store.Project(i => i.GuideDataState.FavoriteChannels),
                    Store.Project(i => i.GuideDataState.StreamingChannels),
                    Store.Project(i => i.GuideDataState.HdChannels),
                    FilterOptions,
                    Store.Project(i => i.SetTopBoxState?.HomeSetTopBoxes?.Any() == true),
                    (channels, favoriteChannels, streamingChannels, hdChannels, filterOptions, hasStbs) => channels.Where(channel =>
                    {
                        var result = true;

                        if (filterOptions.FilterFlags.HasFlag(GuideFilterFlags.FavoritesOnly))
                        {
                            result = favoriteChannels.Contains(channel.Id);
                        }

                        if (result)
                        {
                            // With no home set-top boxes, only channels that have a watchable
                            // streaming entry pass, even when ConnectedOnly is off. For example,
                            // hasStbs false with no filter flags set still limits the list to
                            // channels where CanWatch is true.
                            if (filterOptions.FilterFlags.HasFlag(GuideFilterFlags.ConnectedOnly) || !hasStbs)
                            {
                                result = streamingChannels.Any(i => i.ChannelId == channel.Id && i.CanWatch());
                            }
                        }

                        if (result && filterOptions.FilterFlags.HasFlag(GuideFilterFlags.HdChannelsOnly))
                        {
                            result = hdChannels.Contains(channel.Id);
                        }

                        return result;
                    }).ToImmutableList()).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

                SelectedProgram = new ReactiveProperty<SearchGuideResultGuide>().AddTo(Disposables);
                // Null selections are skipped, so clearing the selection dispatches nothing.
                SelectedProgram.Where(i => i != null).Subscribe(result =>
                {
                    Store.Dispatch(new ShowProgramDetailsMsg(result.Channel, result.Program, result.Recording, ServiceReferenceNumber.Value, false));
                }).AddTo(Disposables);

                SearchResults = GuideEntrySearchTracker.CombineLatest(
                    Store.Project(i => i.GuideDataState.Channels),
                    Store.Project(i => i.RecordingsState.Recordings), (tracker, channels, recordingsDictionary) =>
                    {
                        // Flattens every recordings list in the dictionary into one lazy sequence,
                        // which FindRecordingForProgram enumerates again for each result.
                        var recordings = recordingsDictionary.SelectMany(dvR => dvR.Value);

                        return tracker.Results.Select(i =>
                        {
                            // Matches on channel number. When no channel matches, a null channel
                            // is passed to ToProgram and stored in the result item.
                            var channel = channels.FirstOrDefault(ch => ch.Number == i.StationNumber);
                            var programEntry = i.ToProgram(channel);
                            var recording = recordings.FindRecordingForProgram(programEntry);

                            return new SearchGuideResultGuide(channel, programEntry, recording);
                        }).ToImmutableList();
                    }).ToReadOnlyReactiveProperty().AddTo(Disposables);

                // Reassigns Recording on the items currently held in SearchResults whenever the
                // recordings change. ToList materializes the flattened recordings once, so they
                // are not flattened again for each item.
                Store.Project(i => i.RecordingsState.Recordings)
                    .Select(i => i.SelectMany(kv => kv.Value).ToList())
                    .Subscribe(recordings =>
                    {
                        foreach (var guide in SearchResults.Value)
                        {
                            guide.Recording = recordings.FindRecordingForProgram(guide.Program);
                        }
                    }).AddTo(Disposables);

                // Load more is enabled only when no search is running, at least one result exists
                // and the tracker reports a next page. Replay(1).RefCount shares one subscription
                // and gives each new subscriber the latest value.
                var enableLoadMore = Observable.CombineLatest(
                        IsSearching,
                        SearchResults,
                        GuideEntrySearchTracker,
                        (isSearching, searchResults, searchTracker) => !isSearching && searchResults != null && searchResults.Any() && searchTracker?.HasNextPage == true)
                    .Replay(1).RefCount();

                // Asks for page CurrentPage + 1 of the same DataSetId, so page 1 leads to page 2.
                // All values are read when the command runs, not when it is created.
                LoadMoreCommand = this.CreateCommand(() => Store.Dispatch(new SearchGuideEntryResultsMsg(SelectedGuideResult.Value, GuideEntrySearchTracker.Value.DataSetId, GuideEntrySearchTracker.Value.CurrentPage + 1, ServiceAreaId.Value, channelsSlim.Value, subscribedChannelPackagesSlim.Value, FilterOptions.Value)), enableLoadMore);
            }
        }

        /// <summary>
        /// Base disposal runs first and ends the subscriptions. The clear message that follows
        /// removes the stored entry results from the store.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            this.Store.Dispatch(new ClearSearchEntryResultsMsg());
        }
    }
}
