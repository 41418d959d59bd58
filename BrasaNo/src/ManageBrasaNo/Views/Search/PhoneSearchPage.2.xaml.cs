/*
 * Builds the phone search page's layout in code: a search entry and filter button bound to
 * view-model commands, above guide, recordings and VOD result tabs. Each tab stays empty until the
 * converted search title is true, then shows either its list or a no-results label, depending on
 * its converted result list.
 */
using System.Collections.Immutable;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using IS.Widgets.Controls;
using BrasaNo.Base;
using BrasaNo.Common.Languages;
using BrasaNo.Converters;
using BrasaNo.Views.Search.DataTemplateSelectors;
using BrasaNo.Views.Recordings.DataTemplateSelectors;
using BrasaNo.Views.Recordings.CollectionViews.Views;
using Reactive.Bindings;


using DataTemplate = Xamarin.Forms.DataTemplate;
using StackLayout = Xamarin.Forms.StackLayout;
using EmptyView = BrasaNo.CompositeControls.EmptyView;
using SyncfulsionListView = Syncfusion.ListView.XForms.SfListView;
using BrasaNoListView = BrasaNo.CompositeControls.BrasaNoListView;
using Syncfusion.SfBusyIndicator.XForms;
using IS.Widgets.Views;
using BrasaNo.ViewModel.Search;
using IS;
using BrasaNo.ViewModel.Search.Wrappers;
using IS.Widgets.Views.Rgs.Popup.Pages;
using BrasaNo.ViewModel.Recordings.Wrappers;
using static IS.Widgets.Views.TabbedLayout;

#pragma warning disable XF0001, XF0002
namespace ManageBrasaNo.Views.Search
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PhoneSearchPage : BrasaNoBasePage
	{
		/// <summary>
		/// The VOD template selector holds the group and item templates, so those templates must be
		/// created first. All three no-results labels share one style instance.
		/// </summary>
		private void InitializeComponent()
		{
			var appResources = Application.Current.Resources;
			var stringToBooleanConverter = (IValueConverter)appResources["StringToBooleanConverter"];
			var listToBooleanConverter = (IValueConverter)appResources["ListToBooleanConverter"];

			AutomationProperties.SetIsInAccessibleTree(this, false);

			// Resources
			var vodGroupDataTemplate = new DataTemplate(LoadVodGroupTemplate);
			Resources.Add("VodGroupDataTemplate", vodGroupDataTemplate);

			var vodItemDataTemplate = new DataTemplate(LoadVodItemTemplate);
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
				BasedOn = (Style)appResources["TitleStyle"]
			};
			noResultsStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
			noResultsStyle.Setters.Add(new Setter { Property = AutomationProperties.IsInAccessibleTreeProperty, Value = true });
			noResultsStyle.Setters.Add(new Setter { Property = Label.TextProperty, Value = AppResources.NoResults });
			Resources.Add("NoResultsStyle", noResultsStyle);

			// Root layout
			var rootGrid = new Grid();
			AutomationProperties.SetIsInAccessibleTree(rootGrid, false);
			rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

			// Search bar
			var headerGrid = new Grid
			{
				Padding = new Thickness(10),
				ColumnSpacing = 0
			};
			Grid.SetRow(headerGrid, 0);
			AutomationProperties.SetIsInAccessibleTree(headerGrid, false);
			headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50) });

			var searchLayout = new StackLayout
			{
				Margin = new Thickness(0, 0, 10, 0),
				Orientation = StackOrientation.Horizontal,
				Spacing = 0
			};
			Grid.SetColumn(searchLayout, 0);
			AutomationProperties.SetIsInAccessibleTree(searchLayout, false);

			var searchEntry = new FloatingLabelEntry
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Placeholder = AppResources.Search,
				ReturnType = ReturnType.Search
			};
			AutomationProperties.SetIsInAccessibleTree(searchEntry, true);
			searchEntry.SetBinding(Entry.ReturnCommandProperty, new Binding("SearchCommand"));
			searchEntry.SetValue(FloatingLabelEntry.ShowClearButtonProperty, true);
			searchEntry.SetBinding(Entry.TextProperty, new Binding("SearchTitle.Value", BindingMode.TwoWay));
			searchLayout.Children.Add(searchEntry);
			headerGrid.Children.Add(searchLayout);

			var filterView = new BrasaNo.CompositeControls.FilterView();
			Grid.SetColumn(filterView, 1);
			filterView.SetBinding(BrasaNo.CompositeControls.FilterView.CommandProperty, new Binding("ShowSearchOptionsCommand"));
			filterView.SetBinding(BrasaNo.CompositeControls.FilterView.IsFilteredProperty, new Binding("IsFiltered.Value"));
			headerGrid.Children.Add(filterView);

			rootGrid.Children.Add(headerGrid);

			// Result tabs
			TabLayout = new TabbedLayout();
			Grid.SetRow(TabLayout, 1);
			AutomationProperties.SetIsInAccessibleTree(TabLayout, false);
			TabLayout.CurrentTabChanged += TabbedLayout_CurrentTabChanged;
			TabLayout.Margin = Device.RuntimePlatform == Device.iOS ? new Thickness(10, 0, 10, 0) : default(Thickness);

			// Guide tab
			TabGuide = new SwitchableContentView();
			TabGuide.SetValue(TabbedLayout.TitleProperty, AppResources.Guide);
			AutomationProperties.SetIsInAccessibleTree(TabGuide, false);
			TabGuide.SetBinding(SwitchableContentView.ContentSwitchProperty, new Binding("SearchTitle.Value", converter: stringToBooleanConverter));

			var guideResultsSwitch = new SwitchableContentView();
			guideResultsSwitch.SetBinding(SwitchableContentView.ContentSwitchProperty, new Binding("GuideSearchResults.Value", converter: listToBooleanConverter));

			var guideListView = new BrasaNoListView
			{
				LoadMoreOption = Syncfusion.ListView.XForms.LoadMoreOption.Manual,
				LoadMoreTemplate = new DataTemplate(LoadGuideLoadMoreTemplate),
				ItemTemplate = new DataTemplate(LoadGuideItemTemplate)
			};
			guideListView.SetBinding(SyncfulsionListView.IsBusyProperty, new Binding("IsSearching.Value"));
			guideListView.SetBinding(SyncfulsionListView.ItemsSourceProperty, new Binding("GuideSearchResults.Value"));
			guideListView.SetBinding(SyncfulsionListView.LoadMoreCommandProperty, new Binding("LoadMoreGuideResultsCommand"));
			guideListView.SetBinding(SyncfulsionListView.SelectedItemProperty, new Binding("SelectedGuideItem.Value"));

			guideResultsSwitch.SetValue(SwitchableContentView.TrueContentProperty, guideListView);
			guideResultsSwitch.SetValue(SwitchableContentView.FalseContentProperty, new Label { Style = noResultsStyle });
			TabGuide.SetValue(SwitchableContentView.TrueContentProperty, guideResultsSwitch);
			TabGuide.SetValue(SwitchableContentView.FalseContentProperty, new ContentView());
			TabLayout.Children.Add(TabGuide);

			// Recordings tab
			TabRecordings = new SwitchableContentView();
			TabRecordings.SetValue(TabbedLayout.TitleProperty, AppResources.Recording);
			AutomationProperties.SetIsInAccessibleTree(TabRecordings, false);
			TabRecordings.SetBinding(SwitchableContentView.ContentSwitchProperty, new Binding("SearchTitle.Value", converter: stringToBooleanConverter));

			var recordingsResultsSwitch = new SwitchableContentView();
			recordingsResultsSwitch.SetBinding(SwitchableContentView.ContentSwitchProperty, new Binding("RecordingsSearchResults.Value", converter: listToBooleanConverter));

			var recordingsListView = new BrasaNoListView
			{
				ItemTemplate = new DataTemplate(LoadRecordingItemTemplate)
			};
			recordingsListView.SetBinding(SyncfulsionListView.IsBusyProperty, new Binding("IsSearching.Value"));
			recordingsListView.SetBinding(SyncfulsionListView.ItemsSourceProperty, new Binding("RecordingsSearchResults.Value"));
			recordingsListView.SetBinding(SyncfulsionListView.SelectedItemProperty, new Binding("SelectedRecordingItem.Value"));

			recordingsResultsSwitch.SetValue(SwitchableContentView.TrueContentProperty, recordingsListView);
			recordingsResultsSwitch.SetValue(SwitchableContentView.FalseContentProperty, new Label { Style = noResultsStyle });
			TabRecordings.SetValue(SwitchableContentView.TrueContentProperty, recordingsResultsSwitch);
			TabRecordings.SetValue(SwitchableContentView.FalseContentProperty, new ContentView());
			TabLayout.Children.Add(TabRecordings);

			// VOD tab
			TabVod = new SwitchableContentView();
			TabVod.SetValue(TabbedLayout.TitleProperty, AppResources.Vod);
			AutomationProperties.SetIsInAccessibleTree(TabVod, false);
			TabVod.SetBinding(SwitchableContentView.ContentSwitchProperty, new Binding("SearchTitle.Value", converter: stringToBooleanConverter));
			TabVod.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasVod.Value"));

			var vodResultsSwitch = new SwitchableContentView();
			vodResultsSwitch.SetBinding(SwitchableContentView.ContentSwitchProperty, new Binding("VodSearchResults.Value", converter: listToBooleanConverter));

			var vodListView = new BrasaNoListView
			{
				ItemTemplate = vodSearchDataTemplateSelector,
				LoadMoreOption = Syncfusion.ListView.XForms.LoadMoreOption.Manual,
				LoadMoreTemplate = new DataTemplate(LoadVodLoadMoreTemplate)
			};
			vodListView.SetBinding(SyncfulsionListView.IsBusyProperty, new Binding("IsSearching.Value"));
			vodListView.SetBinding(SyncfulsionListView.ItemsSourceProperty, new Binding("VodSearchResults.Value"));
			vodListView.SetBinding(SyncfulsionListView.LoadMoreCommandProperty, new Binding("LoadMoreVodResultsCommand"));
			vodListView.SetBinding(SyncfulsionListView.SelectedItemProperty, new Binding("SelectedVodItem.Value"));

			vodResultsSwitch.SetValue(SwitchableContentView.TrueContentProperty, vodListView);
			vodResultsSwitch.SetValue(SwitchableContentView.FalseContentProperty, new Label { Style = noResultsStyle });
			TabVod.SetValue(SwitchableContentView.TrueContentProperty, vodResultsSwitch);
			TabVod.SetValue(SwitchableContentView.FalseContentProperty, new ContentView());
			TabLayout.Children.Add(TabVod);

			rootGrid.Children.Add(TabLayout);

			Content = rootGrid;
		}
	}
}
#pragma warning restore XF0001, XF0002
