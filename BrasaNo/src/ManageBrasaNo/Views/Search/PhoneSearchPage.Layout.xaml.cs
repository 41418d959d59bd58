/*
 * Builds the phone search page's interface in code: a search command bar placed in the navigation
 * title area, and the contents of three result tabs. The constructor loads the XAML first and then
 * fills the tabs, so the named tabs exist before their content is set. Every control is wired
 * through string binding paths resolved against the page's binding context, so nothing shows data
 * until a context with those properties, such as SearchTitle.Value and IsSearching.Value, is
 * assigned. Each tab is built by CreateResultsView from a results path, an optional load-more
 * command, a selection path and a template.
 */
using MediatR;
using BrasaNo.Base;
using System;
using System.Collections.Immutable;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.Search;
using BrasaNo.ViewModel.Search.Wrappers;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.Common;
using Microsoft.AppCenter.Analytics;
using BrasaNo.ViewModel.Guide;
using static Microsoft.AppCenter.Crashes.ErrorAttachmentLog;

namespace ManageBrasaNo.Views.Search
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhoneSearchPage : BrasaNoBasePage
    {
        #region Constructors
        public PhoneSearchPage()
        {
            // This must run first because it creates TabGuide, TabRecordings and TabVod, which
            // BuildTabContents assigns content to.
            InitializeComponent();
            BuildSearchCommandBar();
            BuildTabContents();
        }
        #endregion

        #region Serch Command Bar Texts
        private void BuildSearchCommandBar()
        {
            var searchBar = new SearchBar { HorizontalOptions = LayoutOptions.FillAndExpand };
            searchBar.SetBinding(SearchBar.SearchCommandProperty, nameof(SearchViewModel.SearchCommand));
            // TwoWay so typed text flows into SearchTitle.Value and changes made by the view model
            // appear in the bar.
            searchBar.SetBinding(SearchBar.TextProperty, new Binding("SearchTitle.Value", BindingMode.TwoWay));

            var optionsButton = new Button { Text = "Options" };
            optionsButton.SetBinding(Button.CommandProperty, nameof(SearchViewModel.ShowSearchOptionsCommand));

            var filteredIndicator = new BoxView
            {
                WidthRequest = 8,
                HeightRequest = 8,
                Color = Color.Accent,
                VerticalOptions = LayoutOptions.Start
            };
            // The small accent dot beside Options is visible only while IsFiltered.Value is true.
            filteredIndicator.SetBinding(IsVisibleProperty, "IsFiltered.Value");

            var commandBar = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { searchBar, optionsButton, filteredIndicator }
            };
            // The command bar takes the place of the navigation title, so it shows only when the
            // page is hosted in a NavigationPage.
            NavigationPage.SetTitleView(this, commandBar);
        }
        #endregion
        #region Tab Layout Context
        private void BuildTabContents()
        {
            TabGuide.Content = CreateResultsView(
                "GuideSearchResults.Value",
                nameof(SearchViewModel.LoadMoreGuideResultsCommand),
                "SelectedGuideItem.Value",
                CreateGroupResultTemplate());

            // Passing null for the load-more path leaves recordings without incremental loading;
            // the list shows whatever RecordingsSearchResults.Value holds.
            TabRecordings.Content = CreateResultsView(
                "RecordingsSearchResults.Value",
                null,
                "SelectedRecordingItem.Value",
                CreateRecordingResultTemplate());

            var vodResults = CreateResultsView(
                "VodSearchResults.Value",
                nameof(SearchViewModel.LoadMoreVodResultsCommand),
                "SelectedVodItem.Value",
                new VodResultTemplateSelector());
            // Only the VoD tab's content hides when HasVod.Value is false; the tab itself stays.
            vodResults.SetBinding(IsVisibleProperty, "HasVod.Value");
            TabVod.Content = vodResults;
        }

        /// <summary>
        /// On-demand results mix collections (group entries) and titles, each with its own template.
        /// </summary>
        private class VodResultTemplateSelector : DataTemplateSelector
        {
            /// <summary>
            /// Both templates are built once per selector and reused for every item.
            /// </summary>
            private readonly DataTemplate _Group = CreateGroupResultTemplate(), _Vod = CreateVodResultTemplate();

            /// <summary>
            /// Any item that is not a SearchVodResultWrapper, null included, gets the group
            /// template.
            /// </summary>
            protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => item is SearchVodResultWrapper ? _Vod : _Group;
        }

        private View CreateResultsView(string resultsPath, string loadMoreCommandPath, string selectedItemPath, DataTemplate itemTemplate)
        {
            var noResultsLabel = new Label { HorizontalTextAlignment = TextAlignment.Center };
            noResultsLabel.SetBinding(Label.TextProperty, new Binding("SearchTitle.Value", BindingMode.TwoWay));
            // The label shows only while the bound results list is null or empty.
            noResultsLabel.SetBinding(IsVisibleProperty, new Binding(resultsPath, converter: new ListIsNullOrEmptyConverter()));

            var busyIndicator = new ActivityIndicator();
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsSearching.Value");

            var resultsList = new CollectionView { SelectionMode = SelectionMode.Single, ItemTemplate = itemTemplate };
            resultsList.SetBinding(ItemsView.ItemsSourceProperty, resultsPath);
            if (loadMoreCommandPath != null)
            {
                // With a threshold of 1 and 20 loaded items, the load-more command fires once item
                // 19 becomes the last visible one.
                resultsList.RemainingItemsThreshold = 1;
                resultsList.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, loadMoreCommandPath);
            }
            // TwoWay so a tap writes the selected item to the view model, and clearing it there
            // deselects the row.
            resultsList.SetBinding(SelectableItemsView.SelectedItemProperty, new Binding(selectedItemPath, BindingMode.TwoWay));

            // Stacked top to bottom in this order: no-results label, busy spinner, then the
            // results list.
            return new StackLayout
            {
                Children = { noResultsLabel, busyIndicator, resultsList }
            };
        }
        #endregion
    }
}
