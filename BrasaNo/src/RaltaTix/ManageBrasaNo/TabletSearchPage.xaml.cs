/*
 * Builds the tablet search page in code: a left column whose search entry, filter and guide,
 * recordings and VOD result tabs bind to SearchViewModel.Value, a spacer, and a right column that
 * shows the details view matching SearchType. Each tab swaps its list for a no-results label
 * through a shared trigger.
 */
using System.Collections.Immutable;
using IS.Widgets.Views;
using Syncfusion.ListView.XForms;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.CompositeControls;
using BrasaNo.Controls;
using BrasaNo.Converters;
using BrasaNo.Interfaces;
using BrasaNo.Utilities;
using BrasaNo.ViewModel.Search;
using BrasaNo.Views.Search.CollectionViews;
using BrasaNo.Views.Search.DataTemplateSelectors;
using Reactive.Bindings;
using Xamarin.Forms;

namespace RaltaTix.ManageBrasaNo
{
	using BrasaNo.Base;

	public partial class TabletSearchPage : BrasaNoBasePage
	{
		private TabletSearchPage Page;
		private TabbedLayout TblSearch;
		private SwitchableContentView tbGuide;
		private SwitchableContentView tbRecordings;
		private SwitchableContentView tbVOD;

		private void InitializeComponent()
		{
			Page = this;
			AutomationProperties.SetIsInAccessibleTree(this, false);

			// Page resources
			var vodGroupLoader = new VodGroupTemplateLoader { root = this };
			var vodGroupDataTemplate = new DataTemplate(vodGroupLoader.LoadDataTemplate);
			vodGroupLoader.parentValues = new object[] { vodGroupDataTemplate, this };
			Resources.Add("VodGroupDataTemplate", vodGroupDataTemplate);

			var vodItemLoader = new VodItemTemplateLoader { root = this };
			var vodItemDataTemplate = new DataTemplate(vodItemLoader.LoadDataTemplate);
			vodItemLoader.parentValues = new object[] { vodItemDataTemplate, this };
			Resources.Add("VodItemDataTemplate", vodItemDataTemplate);

			var vodSearchDataTemplateSelector = new VodSearchDataTemplateSelector
			{
				VodGroupTemplate = vodGroupDataTemplate,
				VodItemTemplate = vodItemDataTemplate
			};
			Resources.Add("VodSearchDataTemplateSelector", vodSearchDataTemplateSelector);

			var activityIndicatorStyle = new Style(typeof(LabeledActivityIndicator));
			activityIndicatorStyle.Setters.Add(new Setter { Property = AutomationProperties.IsInAccessibleTreeProperty, Value = true });
			activityIndicatorStyle.Setters.Add(new Setter { Property = AutomationProperties.NameProperty, Value = AppResources.Loading });
			activityIndicatorStyle.Setters.Add(new Setter { Property = LabeledActivityIndicator.TextProperty, Value = AppResources.Loading });
			activityIndicatorStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Center });
			activityIndicatorStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
			Resources.Add(activityIndicatorStyle);

			var noResultsStyle = new Style(typeof(Label))
			{
				BasedOn = (Style)Application.Current.Resources["TitleStyle"]
			};
			noResultsStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
			noResultsStyle.Setters.Add(new Setter { Property = AutomationProperties.IsInAccessibleTreeProperty, Value = true });
			noResultsStyle.Setters.Add(new Setter { Property = Label.TextProperty, Value = AppResources.NoResults });
			Resources.Add("NoResultsStyle", noResultsStyle);

			// Layout
			var rootGrid = new Grid { ColumnSpacing = 0 };
			rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			rootGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });

			var searchGrid = new Grid
			{
				Padding = new Thickness(10),
				ColumnSpacing = 0
			};
			Grid.SetRow(searchGrid, 0);
			Grid.SetColumn(searchGrid, 0);
			searchGrid.SetBinding(BindingContextProperty, "SearchViewModel.Value");
			searchGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			searchGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			searchGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			searchGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50) });

			var searchEntry = new FloatingLabelEntry
			{
				Margin = new Thickness(0, 0, 10, 0),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Placeholder = AppResources.Search,
				ReturnType = ReturnType.Search,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			Grid.SetColumn(searchEntry, 0);
			AutomationProperties.SetIsInAccessibleTree(searchEntry, true);
			searchEntry.SetBinding(AutomationProperties.NameProperty, "SearchTitle.Value");
			searchEntry.SetBinding(Entry.ReturnCommandProperty, "SearchCommand");
			searchEntry.SetValue(FloatingLabelEntry.ShowClearButtonProperty, true);
			searchEntry.SetBinding(Entry.TextProperty, "SearchTitle.Value", BindingMode.TwoWay);
			searchGrid.Children.Add(searchEntry);

			var filterView = new FilterView { HeightRequest = 30 };
			Grid.SetRow(filterView, 0);
			Grid.SetColumn(filterView, 1);
			filterView.SetBinding(FilterView.CommandProperty, "ShowSearchOptionsCommand");
			filterView.SetBinding(FilterView.IsFilteredProperty, "IsFiltered.Value");
			searchGrid.Children.Add(filterView);

			TblSearch = new TabbedLayout();
			Grid.SetRow(TblSearch, 1);
			Grid.SetColumn(TblSearch, 0);
			Grid.SetColumnSpan(TblSearch, 2);
			TblSearch.CurrentTabChanged += tblSearch_OnCurrentTabChanged;
			TblSearch.Margin = Device.RuntimePlatform == Device.iOS ? new Thickness(10, 0, 10, 0) : default(Thickness);

			// Guide tab
			tbGuide = new SwitchableContentView();
			tbGuide.SetValue(TabbedLayout.TitleProperty, AppResources.Guide);
			tbGuide.SetValue(SwitchableContentView.ContentSwitchProperty, true);
			tbGuide.Triggers.Add(CreateNoResultsTrigger("GuideSearchResults.Value.Count"));

			var guideList = new BrasaNoListView { LoadMoreOption = LoadMoreOption.Manual };
			guideList.SetBinding(SfListView.IsBusyProperty, "IsSearching.Value");
			guideList.SetBinding(SfListView.ItemsSourceProperty, "GuideSearchResults.Value");
			guideList.SetBinding(SfListView.LoadMoreCommandProperty, "LoadMoreGuideResultsCommand");
			guideList.SetBinding(SfListView.SelectedItemProperty, "SelectedGuideItem.Value");

			var guideLoadMoreLoader = new GuideLoadMoreTemplateLoader { root = this };
			var guideLoadMoreTemplate = new DataTemplate(guideLoadMoreLoader.LoadDataTemplate);
			guideLoadMoreLoader.parentValues = new object[] { guideLoadMoreTemplate, guideList, tbGuide, TblSearch, searchGrid, rootGrid, this };
			guideList.LoadMoreTemplate = guideLoadMoreTemplate;

			var guideItemLoader = new GuideItemTemplateLoader { root = this };
			var guideItemTemplate = new DataTemplate(guideItemLoader.LoadDataTemplate);
			guideItemLoader.parentValues = new object[] { guideItemTemplate, guideList, tbGuide, TblSearch, searchGrid, rootGrid, this };
			guideList.ItemTemplate = guideItemTemplate;

			tbGuide.SetValue(SwitchableContentView.TrueContentProperty, guideList);
			tbGuide.SetValue(SwitchableContentView.FalseContentProperty, new Label { Style = noResultsStyle });
			TblSearch.Children.Add(tbGuide);

			// Recordings tab
			tbRecordings = new SwitchableContentView();
			tbRecordings.SetValue(TabbedLayout.TitleProperty, AppResources.Recording);
			tbRecordings.SetValue(SwitchableContentView.ContentSwitchProperty, true);
			tbRecordings.Triggers.Add(CreateNoResultsTrigger("RecordingsSearchResults.Value.Count"));

			var recordingsList = new BrasaNoListView();
			recordingsList.SetBinding(SfListView.IsBusyProperty, "IsSearching.Value");
			recordingsList.SetBinding(SfListView.ItemsSourceProperty, "RecordingsSearchResults.Value");
			recordingsList.SetBinding(SfListView.SelectedItemProperty, "SelectedRecordingItem.Value");

			var recordingItemLoader = new RecordingItemTemplateLoader { root = this };
			var recordingItemTemplate = new DataTemplate(recordingItemLoader.LoadDataTemplate);
			recordingItemLoader.parentValues = new object[] { recordingItemTemplate, recordingsList, tbRecordings, TblSearch, searchGrid, rootGrid, this };
			recordingsList.ItemTemplate = recordingItemTemplate;

			tbRecordings.SetValue(SwitchableContentView.TrueContentProperty, recordingsList);
			tbRecordings.SetValue(SwitchableContentView.FalseContentProperty, new Label { Style = noResultsStyle });
			TblSearch.Children.Add(tbRecordings);

			// VOD tab
			tbVOD = new SwitchableContentView();
			tbVOD.SetValue(TabbedLayout.TitleProperty, AppResources.Vod);
			tbVOD.SetValue(SwitchableContentView.ContentSwitchProperty, true);
			tbVOD.SetBinding(IsVisibleProperty, "HasVod.Value");
			tbVOD.Triggers.Add(CreateNoResultsTrigger("VodSearchResults.Value.Count"));

			var vodList = new BrasaNoListView
			{
				ItemTemplate = vodSearchDataTemplateSelector,
				LoadMoreOption = LoadMoreOption.Manual
			};
			vodList.SetBinding(SfListView.IsBusyProperty, "IsSearching.Value");
			vodList.SetBinding(SfListView.ItemsSourceProperty, "VodSearchResults.Value");
			vodList.SetBinding(SfListView.LoadMoreCommandProperty, "LoadMoreVodResultsCommand");
			vodList.SetBinding(SfListView.SelectedItemProperty, "SelectedVodItem.Value");

			var vodLoadMoreLoader = new VodLoadMoreTemplateLoader { root = this };
			var vodLoadMoreTemplate = new DataTemplate(vodLoadMoreLoader.LoadDataTemplate);
			vodLoadMoreLoader.parentValues = new object[] { vodLoadMoreTemplate, vodList, tbVOD, TblSearch, searchGrid, rootGrid, this };
			vodList.LoadMoreTemplate = vodLoadMoreTemplate;

			tbVOD.SetValue(SwitchableContentView.TrueContentProperty, vodList);
			tbVOD.SetValue(SwitchableContentView.FalseContentProperty, new Label { Style = noResultsStyle });
			TblSearch.Children.Add(tbVOD);

			searchGrid.Children.Add(TblSearch);
			rootGrid.Children.Add(searchGrid);

			var spacer = new Spacer { Margin = new Thickness(0) };
			Grid.SetRow(spacer, 0);
			Grid.SetColumn(spacer, 1);
			spacer.SetValue(Spacer.OrientationProperty, StackOrientation.Vertical);
			rootGrid.Children.Add(spacer);

			// Result details
			var resultsView = new VariableContentView();
			Grid.SetRow(resultsView, 0);
			Grid.SetColumn(resultsView, 2);
			resultsView.SetBinding(VariableContentView.ContentSwitchProperty, "SearchViewModel.Value.SearchType.Value");

			var guideResultsView = new GuideGroupResultsCollectionView();
			guideResultsView.SetValue(VariableContentView.SwitchValueProperty, BrasaNoSearchType.Guide);
			AutomationProperties.SetIsInAccessibleTree(guideResultsView, false);
			guideResultsView.SetBinding(BindingContextProperty, "GuideSearchResultsViewModel.Value");
			resultsView.Children.Add(guideResultsView);

			var recordingResultsList = new DefaultListView { HasUnevenRows = true };
			recordingResultsList.SetValue(VariableContentView.SwitchValueProperty, BrasaNoSearchType.Recordings);
			AutomationProperties.SetIsInAccessibleTree(recordingResultsList, false);
			recordingResultsList.SetBinding(CommandListView.ItemSelectedCommandProperty, "RecordingSearchResultsViewModel.Value.ShowProgramDetailsCommand");
			recordingResultsList.SetBinding(ItemsView<Cell>.ItemsSourceProperty, "RecordingSearchResultsViewModel.Value.SearchResults.Value");

			var recordingResultLoader = new RecordingResultTemplateLoader { root = this };
			var recordingResultTemplate = new DataTemplate(recordingResultLoader.LoadDataTemplate);
			recordingResultLoader.parentValues = new object[] { recordingResultTemplate, recordingResultsList, resultsView, rootGrid, this };
			recordingResultsList.ItemTemplate = recordingResultTemplate;
			resultsView.Children.Add(recordingResultsList);

			var vodResultsView = new VodResultsCollectionView();
			vodResultsView.SetValue(VariableContentView.SwitchValueProperty, BrasaNoSearchType.Vod);
			AutomationProperties.SetIsInAccessibleTree(vodResultsView, false);
			vodResultsView.SetBinding(BindingContextProperty, "VodSearchResultsViewModel.Value");
			resultsView.Children.Add(vodResultsView);

			rootGrid.Children.Add(resultsView);

			Content = rootGrid;
		}

		/// <summary>
		/// Builds the trigger that switches a tab to its no-results label.
		/// </summary>
		private static MultiTrigger CreateNoResultsTrigger(string resultCountPath)
		{
			var trigger = new MultiTrigger(typeof(SwitchableContentView));
			trigger.Conditions.Add(new BindingCondition
			{
				Binding = new Binding("SearchTitle.Value", converter: (IValueConverter)Application.Current.Resources["StringToBooleanConverter"]),
				Value = "True"
			});
			// Second condition: the tab's result count is 0.
			trigger.Conditions.Add(new BindingCondition
			{
				Binding = new Binding(resultCountPath),
				Value = "0"
			});
			// Shows FalseContent, the no-results label. ContentSwitch reverts to true once either
			// condition stops holding.
			trigger.Setters.Add(new Setter { Property = SwitchableContentView.ContentSwitchProperty, Value = false });
			return trigger;
		}
	}
}
