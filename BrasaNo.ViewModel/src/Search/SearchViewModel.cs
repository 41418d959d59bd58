/*
 * Binds a search screen to a Redux store: slices of search, guide, recording, account and VOD
 * state are projected into reactive properties, and user input is turned into dispatched search
 * messages. Typing, the search command, filter changes and tab switches all end in SearchForTitle,
 * which picks the message from the current SearchType and uses the current filtered channels,
 * packages and filters. The store then updates the search trackers, and those are projected back
 * as wrapped result lists. Each selection property is a one-shot trigger that dispatches and then
 * resets itself to null. Construction order matters, because several subscriptions read properties
 * that are assigned later in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Security.Principal;
using RaltaTix.Redux;
using IS.Redux.Navigation;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.Account.Redux;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Guide.ProgramDetails.Redux;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Recordings.Wrappers;
using BrasaNo.ViewModel.Search.Redux;
using BrasaNo.ViewModel.Search.Wrappers;
using BrasaNo.ViewModel.StreamingTv.Models;
using BrasaNo.ViewModel.Voice.Redux;
using Newtonsoft.Json;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using UniversalSearch;

namespace BrasaNo.ViewModel.Search
{
	public class SearchViewModel : ViewModelBase, IReduxItemsVM<AppState>
	{
		public SearchViewModel(IStore<AppState> store)
			: base(store)
		{
			Store.Project(i => i.RecordingsState.Recordings).ToReadOnlyReactivePropertySlim()
				.AddTo(Disposables);

			// Kept only for the VOD detail path below, where the host address is read from their
			// current values when an entry is picked.
			var accountStateSlim = Store.Project(i => i.AccountState).ToReadOnlyReactivePropertySlim().AddTo(Disposables);
			var vodStateSlim = Store.Project(i => i.VodAppState).ToReadOnlyReactivePropertySlim().AddTo(Disposables);

			HasVod = Store.Project(i => i.AccountState.HasVod).ToReadOnlyReactiveProperty().AddTo(Disposables);

			SubscribedChannelPackages = Store.Project(i => i.GuideDataState.SubscribedPackages).ToReadOnlyReactivePropertySlim()
				.AddTo(Disposables);

			// Maps subscribed à la carte channel ids to channel numbers by looking each id up in
			// the channel list; ids with no matching channel are dropped, and a null id list
			// counts as empty. The HashSet removes duplicates: two ids that resolve to the same
			// number, say 5, give one entry.
			SubscribedAlaCarteChannels = Observable
				.CombineLatest(Store.Project(i => i.GuideDataState.SubscribedAlaCarteChannels),
				               Store.Project(i => i.GuideDataState.Channels),
				               (alaCartes, channels) =>
				               {
					               var channelList = new HashSet<uint>();

					               foreach (var alaCarte in alaCartes ?? ImmutableList<string>.Empty)
					               {
						               var channel = channels.FirstOrDefault(c => c.Id == alaCarte);

						               if (channel != null)
							               channelList.Add(channel.Number);
					               }

					               return channelList?.ToImmutableList();
				               })
				.ToReadOnlyReactivePropertySlim()
				.AddTo(Disposables);

			FilterOptions = Store.Project(i => i.SearchState.FilterOptions)
			                     .ToReadOnlyReactivePropertySlim()
			                     .AddTo(Disposables);

			GuideSearchTracker = Store.Project(i => i.SearchState.GuideSearchTracker)
			                          .ToReadOnlyReactivePropertySlim()
			                          .AddTo(Disposables);

			// Works as a trigger rather than a stored selection: a non-null value dispatches the
			// drill-down and is then cleared, so picking the same group again fires again.
			SelectedGuideItem = new ReactiveProperty<SearchGroupResultWrapper>().AddTo(Disposables);

			SelectedGuideItem
				.Where(i => i != null)
				.Subscribe(result =>
				{
					Store.Dispatch(new ShowGuideSearchResults.Msg());
					// Drill-down always starts at page 0 and reuses the current guide tracker's
					// data set id, so results stay in the same result set.
					Store.Dispatch(new SearchGuideEntryResults.Msg(result.GroupEntry,
					                                               GuideSearchTracker.Value.DataSetId,
					                                               0,
					                                               ServiceAreaId.Value,
					                                               Channels.Value,
					                                               SubscribedChannelPackages.Value,
					                                               FilterOptions.Value));

					// Setting null from inside the subscription re-notifies, and the Where above
					// filters that out.
					SelectedGuideItem.Value = null;
				})
				.AddTo(Disposables);

			// A null tracker yields a null list, not an empty one; the load-more checks test for
			// null for this reason.
			GuideSearchResults = GuideSearchTracker
			                          .Select(i => i?.Results.Select(g =>
			                                                         {
				                                                         return new SearchGroupResultWrapper(g, BrasaNoSearchType.Guide);
			                                                         })
			                                       .ToImmutableList())
			                          .ToReadOnlyReactiveProperty()
			                          .AddTo(Disposables);


			SelectedRecordingItem = new ReactiveProperty<RecordingSeriesViewWrapper>().AddTo(Disposables);

			SelectedRecordingItem
				.Where(i => i != null)
				.Subscribe(result =>
				{
					// More than one recording opens a result list, exactly one goes straight to
					// program details, and zero dispatches nothing; in every case the selection is
					// still cleared.
					if (result.Recordings.Count > 1)
					{
						Store.Dispatch(new ShowRecordingSearchResults.Msg());
						Store.Dispatch(new SearchRecordingEntryResults.Msg(result, Channels.Value, Recordings.Value));
					}
					else if (result.Recordings.Any())
					{
						var singleRecording = result.Recordings.FirstOrDefault();
						Store.Dispatch(new ClearSearchEntryResults.Msg());
						Store.Dispatch(new ShowProgramDetails.Msg(null, 
						                                          null, 
						                                          singleRecording, 
						                                          ServiceReferenceNumber.Value,
						                                          isRecording: true));
					}


					SelectedRecordingItem.Value = null;
				})
				.AddTo(Disposables);

			RecordingsSearchResults = Store.Project(i => i.SearchState.RecordingSearchTracker.Results)
			                               .ToReadOnlyReactiveProperty()
			                               .AddTo(Disposables);



			SelectedVodItem = new ReactiveProperty<object>().AddTo(Disposables);

			SelectedVodItem
				.Where(i => i != null)
				.Subscribe(result =>
				{
					// The VOD list mixes two wrapper types. A group opens a page-0 drill-down, a
					// single entry loads its details, and any other type is ignored apart from the
					// reset.
					switch (result)
					{
						case SearchGroupResultWrapper groupResult:
							Store.Dispatch(new ShowVodSearchResults.Msg());
							Store.Dispatch(new SearchVodEntryResults.Msg(pageNumber: 0,
							                                             dataSetId: VodSearchTracker.Value.DataSetId,
							                                             serviceAreaId: ServiceAreaId.Value,
							                                             groupEntry: groupResult.GroupEntry,
							                                             subscribedPackages: SubscribedChannelPackages.Value,
							                                             filterOptions: FilterOptions.Value));
							break;

						case SearchVodResultWrapper vodResult:
							Store.Dispatch(new ClearSearchEntryResults.Msg());
							Store.Dispatch(new LoadVodProgramDetails.Msg(serviceAreaId: ServiceAreaId.Value,
							                                             selectedVod: vodResult.VodEntry,
							                                             subscribePackages: SubscribedChannelPackages.Value,
							                                             subscribedAlaCarteChannels: SubscribedAlaCarteChannels.Value,
							                                             hostAddress: vodStateSlim.Value.GetVodServerAddress(accountStateSlim.Value.GetExternalAddress(true), null)));
							break;
					}

					SelectedVodItem.Value = null;
				})
				.AddTo(Disposables);

			VodSearchTracker = Store.Project(i => i.SearchState.VodSearchTracker)
			                        .ToReadOnlyReactivePropertySlim()
			                        .AddTo(Disposables);

			// Entries with neither part are dropped. An entry with a group entry becomes a group
			// wrapper even if it also has a VOD entry, so group takes precedence.
			VodSearchResults = VodSearchTracker
			                        .Select(i => i?.Results
			                                       .Where(e => e.HasGroupEntry || e.HasVodEntry)
			                                       .Select(entry =>
			                                       {
				                                       if (!entry.HasGroupEntry)
					                                       return (object)new SearchVodResultWrapper(entry.VodEntry);

				                                       return new SearchGroupResultWrapper(entry.GroupEntry, BrasaNoSearchType.VOD);
			                                       })
			                                       .ToImmutableList())
			                        .ToReadOnlyReactiveProperty()
			                        .AddTo(Disposables);

			// True when any filter flag is set or ShowType differs from the empty string; null
			// options count as unfiltered.
			IsFiltered = FilterOptions
			                  .Select(i => i != null && (i.FilterFlags != GuideFilterFlags.None || !i.ShowType.Equals(string.Empty)))
			                  .ToReadOnlyReactiveProperty()
			                  .AddTo(Disposables);

			IsSearching = Store.Project(i => i.SearchState.IsSearching).ToReadOnlyReactiveProperty().AddTo(Disposables);

			// Seeded from the store, but local edits are not written back to the store; they only
			// drive the subscriptions below.
			SearchTitle = Store.Project(i => i.SearchState.Title)
			                   .ToReactiveProperty()
			                   .AddTo(Disposables);

			// A null or empty title clears the results.
			SearchTitle.Where(string.IsNullOrEmpty)
			           .Subscribe(val => Store.Dispatch(new ClearSearchResults.Msg()))
			           .AddTo(Disposables);

			SearchType = Store.Project(i => i.SearchState.Type)
			                  .ToReadOnlyReactiveProperty()
			                  .AddTo(Disposables);

			SearchCommand = new ReactiveCommand().AddTo(Disposables);

			// Switching tabs re-runs the current title for the new type, but only when a title is
			// present. The type replayed on subscribe is skipped: Channels and Recordings are not
			// assigned yet, and the filter subscription below re-runs a title already present.
			SearchType
				.Skip(1)
				.Where(val => !string.IsNullOrEmpty(SearchTitle.Value))
				.Subscribe(isInitialSearch =>
				{
					SearchForTitle(SearchTitle.Value);
				})
				.AddTo(Disposables);

			// Flattens the grouped recordings into one list, which the Recordings search filters
			// locally.
			Recordings = Store.Project(i => i.RecordingsState.Recordings)
			                  .Select(i => i.SelectMany(r => r.Value).ToImmutableList())
			                  .ToReadOnlyReactivePropertySlim()
			                  .AddTo(Disposables);

			// Recomputed whenever any input changes, including FilterOptions, which must be
			// non-null here because its flags are read directly. The filters apply in turn.
			// Favorites keeps only favorite ids. MyChannels, or having no home set-top boxes,
			// keeps only streaming channels that match by id and can be watched. HD keeps only HD
			// ids. For example, with Favorites and HD set, a favorite channel missing from the HD
			// list is removed.
			Channels = Observable.CombineLatest(
				                      Store.Project(i => i.GuideDataState.Channels),
				                      Store.Project(i => i.GuideDataState.FavoriteChannels),
				                      Store.Project(i => i.GuideDataState.StreamingChannels),
				                      Store.Project(i => i.GuideDataState.HdChannels),
				                      this.FilterOptions,
				                      Store.Project(i => i.SetTopBoxState?.HomeSetTopBoxes?.Any() ?? false),
				                      (channels, 
				                       favoriteChannels,
				                       streamingChannels,
				                       hdChannels,
				                       filterOptions,
				                       hasStbs) =>
				                      {
					                      return channels.Where(channel =>
					                      {
						                      var isValid = true;

						                      if (filterOptions.FilterFlags.HasFlag(GuideFilterFlags.Favorites))
							                      isValid = favoriteChannels.Contains(channel.Id);
						                      
						                      if (isValid)
						                      {
							                      if (filterOptions.FilterFlags.HasFlag(GuideFilterFlags.MyChannels) || !hasStbs)
							                      {
								                      isValid = streamingChannels.Any(i => i.ChannelId == channel.Id && i.CanWatch());
							                      }
						                      }

						                      if (isValid && filterOptions.FilterFlags.HasFlag(GuideFilterFlags.HD))
							                      isValid = hdChannels.Contains(channel.Id);

						                      return isValid;
					                      }).ToImmutableList();
				                      })
			                      .ToReadOnlyReactivePropertySlim()
			                      .AddTo(Disposables);

			// A filter change also recomputes Channels, so CombineLatest emits twice. The 250 ms
			// throttle merges these into one search that uses the updated channel list.
			FilterOptions
				.CombineLatest(Channels, (filterOptions, channels) => filterOptions)
				.Throttle(250.ToMilliseconds())
				.Where(filterOptions => !string.IsNullOrEmpty(SearchTitle.Value))
				.Subscribe(filterOptions =>
				{
					SearchForTitle(SearchTitle.Value);
				})
				.AddTo(Disposables);

			// Sample emits the latest title only if it changed since the last sample, so pressing
			// the search command with an unchanged title does nothing. TimeInterval measures from
			// the previous non-empty sample, or from subscription for the first, and samples
			// within 1.5 s of it are dropped. For example, a pause of 1.3 s after typing triggers
			// a search, and a command press 0.4 s after an edit that follows it is dropped.
			SearchTitle
				.Sample(SearchTitle.Throttle(TimeSpan.FromSeconds(1.3)).Merge(SearchCommand))
				.Where(_ => !string.IsNullOrEmpty(SearchTitle.Value))
				.TimeInterval()
				.Where(i => i.Interval.TotalSeconds > 1.5)
				.Subscribe(_ => SearchForTitle(SearchTitle.Value))
				.AddTo(Disposables);

			// Each of these commands only dispatches its message; the navigation is handled
			// elsewhere through the store.
			ShowAccountManagementCommand = this.CreateCommand(() => new ShowAccountManagement.Msg());
			ShowRemoteCommand = this.CreateCommand(() => new ShowRemote.Msg());
			ShowSearchOptionsCommand = this.CreateCommand(() => new ShowSearchFilters.Msg());
			ShowVoiceCommand = this.CreateCommand(() => new ShowVoice.Msg());

			// Load-more is enabled only when no search is running, at least one result is shown
			// and the tracker reports another page.
			var loadMoreGuideCanCommandExecute = IsSearching.CombineLatest(
				                                                 GuideSearchResults,
				                                                 GuideSearchTracker,
				                                                 (isSearching, searchResults, searchTracker) =>
				                                                 {
					                                                 return !isSearching
					                                                        && searchResults != null
					                                                        && searchResults.Any()
					                                                        && searchTracker?.HasNextPage == true;
				                                                 })
			                                                 .ToReadOnlyReactiveProperty()
			                                                 .AddTo(Disposables);

			// Requests the next page of the same data set with the current title. For example,
			// CurrentPage 2 requests page 3 with the same DataSetId.
			LoadMoreGuideResultsCommand = this.CreateCommand(() =>
			{
				if (GuideSearchResults.Value.Any())
					Store.Dispatch(new SearchGuideTitle.Msg(GuideSearchTracker.Value.DataSetId,
					                                        GuideSearchTracker.Value.CurrentPage + 1,
					                                        ServiceAreaId.Value,
					                                        SearchTitle.Value,
					                                        Channels.Value,
					                                        SubscribedChannelPackages.Value,
					                                        FilterOptions.Value));
			},
			loadMoreGuideCanCommandExecute);

			// Replay(1).RefCount shares one subscription and gives late subscribers the latest
			// enabled state.
			var loadmorevodsCanCommandExecute = IsSearching.CombineLatest(
			                                                                VodSearchResults,
			                                                                VodSearchTracker,
			                                                                (isSearching, searchResults, searchTracker) =>
			                                                                {
				                                                                return !isSearching
				                                                                       && searchResults != null
				                                                                       && searchResults.Any()
				                                                                       && searchTracker?.HasNextPage == true;
			                                                                })
			                                                .Replay(1)
			                                                .RefCount();

			LoadMoreVodResultsCommand = this.CreateCommand(() =>
			{
				if (VodSearchResults.Value.Any())
					Store.Dispatch(new SearchVodTitle.Msg(VodSearchTracker.Value.DataSetId,
					                                      VodSearchTracker.Value.CurrentPage + 1,
					                                      ServiceAreaId.Value,
					                                      SearchTitle.Value,
					                                      SubscribedChannelPackages.Value,
					                                      FilterOptions.Value));
			},
			loadmorevodsCanCommandExecute);

			// A set-top box adds an account-management action labelled with its formatted name,
			// plus a remote action. The voice action is added only when the UI language's
			// two-letter name contains "en".
			StateActions = SetTopBox
								.Select(setTopBox =>
								{
									var stateActions = new List<StateAction>();

									if (setTopBox != null)
									{
										stateActions.Add(new StateAction(command: ShowAccountManagementCommand,
																		 stateActionType: StateActionType.SetTopBox,
																		 text: setTopBox.FormatName()));

										stateActions.Add(new StateAction(command: ShowRemoteCommand, stateActionType: StateActionType.Remote, text: ""));
									}

									if (CultureInfo.CurrentUICulture?.TwoLetterISOLanguageName.Contains("en") == true)
									{
										stateActions.Add(new StateAction(command: ShowVoiceCommand, stateActionType: StateActionType.Voice, text: ""));
									}
									

									return stateActions;
								})
				                .ToReadOnlyReactiveProperty()
				                .AddTo(Disposables);
		}


		/// <summary>
		/// Private by default; it is read only by the Recordings search and the recording
		/// drill-down.
		/// </summary>
		ReadOnlyReactivePropertySlim<ImmutableList<RecordingModel>> Recordings { get; }

		public ReactiveCommand SearchCommand { get; }
		public ReactiveCommand ShowAccountManagementCommand { get; }
		public ReactiveCommand ShowRemoteCommand { get; }
		public ReactiveCommand ShowSearchOptionsCommand { get; }
		public ReactiveCommand ShowVoiceCommand { get; }

		public ReactiveCommand LoadMoreGuideResultsCommand { get; }
		public ReactiveCommand LoadMoreVodResultsCommand { get; }

		public IReactiveProperty<SearchGroupResultWrapper> SelectedGuideItem { get; }
		public IReadOnlyReactiveProperty<ImmutableList<SearchGroupResultWrapper>> GuideSearchResults { get; }
		
		public IReactiveProperty<RecordingSeriesViewWrapper> SelectedRecordingItem { get; }
		public ReadOnlyReactiveProperty<ImmutableList<RecordingSeriesViewWrapper>> RecordingsSearchResults { get; }

		public IReactiveProperty<object> SelectedVodItem { get; }
		public ReadOnlyReactiveProperty<ImmutableList<object>> VodSearchResults { get; }


		public ReactiveProperty<string> SearchTitle { get; }
		public ReadOnlyReactiveProperty<BrasaNoSearchType> SearchType { get; }

		public ReadOnlyReactiveProperty<bool> IsFiltered { get; }
		public ReadOnlyReactiveProperty<bool> IsSearching { get; }

		/// <summary>
		/// These private properties are not bound by the view. They supply the current values
		/// packed into each dispatched search message.
		/// </summary>
		private ReadOnlyReactivePropertySlim<ImmutableList<ChannelModel>> Channels { get; }
		private ReadOnlyReactivePropertySlim<ImmutableList<PackageChannelModel>> SubscribedChannelPackages { get; }
		private ReadOnlyReactivePropertySlim<ImmutableList<uint>> SubscribedAlaCarteChannels { get; }

		private ReadOnlyReactivePropertySlim<SearchFilterOptions> FilterOptions { get; }
		private ReadOnlyReactivePropertySlim<SearchTrackerState<GroupEntryInfo>> GuideSearchTracker { get; }
		private ReadOnlyReactivePropertySlim<SearchTrackerState<SearchResultEntry>> VodSearchTracker { get; }

		public IReadOnlyReactiveProperty<IEnumerable<StateAction>> StateActions { get; }

		public ReadOnlyReactiveProperty<bool> HasVod { get; }

		/// <summary>
		/// The store change comes back through SearchType, and the subscription in the constructor
		/// then re-runs a non-empty title for the new type.
		/// </summary>
		public void UpdateSearchType(BrasaNoSearchType type)
		{
			Store.Dispatch(new UpdateSearchType.Msg(type));
		}

		/// <summary>
		/// Called as items appear. When the item is the last guide result (compared by reference),
		/// it requests the next page. It goes through SearchForTitle, so it pages the guide only
		/// while SearchType is Guide. For example, with 20 results at page 0, the 20th item
		/// requests page 1.
		/// </summary>
		public void CheckLoadMoreGuide(object item)
		{
			if (IsSearching.Value || GuideSearchResults.Value.Count == 0 || string.IsNullOrEmpty(SearchTitle.Value) || !GuideSearchTracker.Value.HasNextPage)
				return;

			if (item == GuideSearchResults.Value.Last())
			{
				SearchForTitle(SearchTitle.Value, GuideSearchTracker.Value.CurrentPage + 1);
			}
		}

		/// <summary>
		/// Same rule as the guide check, applied to the mixed VOD list and VodSearchTracker.
		/// </summary>
		public void CheckLoadMoreVod(object item)
		{
			if (IsSearching.Value || VodSearchResults.Value.Count == 0 || string.IsNullOrEmpty(SearchTitle.Value) || !VodSearchTracker.Value.HasNextPage)
				return;

			if (item == VodSearchResults.Value.Last())
			{
				SearchForTitle(SearchTitle.Value, VodSearchTracker.Value.CurrentPage + 1);
			}
		}

		/// <summary>
		/// Page 0 starts a search and higher pages extend it. The tracker's current DataSetId is
		/// passed along each time. Recordings are searched over the local list and take no page
		/// number.
		/// </summary>
		private void SearchForTitle(string title, uint pageNumber = 0)
		{
			// Skipped while a search is in flight, so repeated triggers from typing, filters or
			// scrolling don't overlap.
			if (IsSearching.Value)
				return;

			switch (SearchType.Value)
			{
				case BrasaNoSearchType.Guide:
					Store.Dispatch(new SearchGuideTitle.Msg(GuideSearchTracker.Value.DataSetId,
					                                        pageNumber,
					                                        serviceAreaId: ServiceAreaId.Value,
					                                        title,
					                                        Channels.Value,
					                                        SubscribedChannelPackages.Value,
					                                        FilterOptions.Value));
					break;

				case BrasaNoSearchType.Recordings:
					Store.Dispatch(new SearchRecordingsTitle.Msg(title, FilterOptions.Value, Recordings.Value, Channels.Value));
					break;

				case BrasaNoSearchType.VOD:
					Store.Dispatch(new SearchVodTitle.Msg(VodSearchTracker.Value.DataSetId,
					                                      pageNumber,
					                                      serviceAreaId: ServiceAreaId.Value,
					                                      title,
					                                      SubscribedChannelPackages.Value,
					                                      FilterOptions.Value));
					break;
			}
		}
	}
}
