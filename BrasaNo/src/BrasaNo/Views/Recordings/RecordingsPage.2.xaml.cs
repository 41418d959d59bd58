/*
 * Builds the recordings page in code: a pull-to-refresh scroll view holding six horizontal
 * shelves, each bound by path to a same-named object on the view model. On disappearing it records
 * whether CurrentRecordings had items, and on the next appearing that flag turns IsRestoring on
 * for about 20 ms.
 */
using System;
using System.Threading.Tasks;
using BrasaNo.Base;
using BrasaNo.ViewModel.Recordings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Recordings
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RecordingsPage : BrasaNoBasePage
	{
		#region fields

		/// <summary>
		/// Null means nothing saved; each appearing consumes and clears it, so one disappearance
		/// yields at most one restore.
		/// </summary>
		private bool? _hasDataToRestore;

		#endregion

		#region reactive props

		public new RecordingsViewModel? ViewModel => BindingContext as RecordingsViewModel;

		#endregion

		#region init and cleanup

		public RecordingsPage()
		{
			InitializeComponent();
		}

		#endregion

		#region layout

		private void InitializeComponent()
		{
			var recordingsShelfPhone = new DataTemplate(LoadRecordingsShelfPhone);
			Resources = new ResourceDictionary
			{
				{ "recordingsShelfPhone", recordingsShelfPhone }
			};

			Appearing += Recordings_Appearing;
			Disappearing += Recordings_Disappearing;

			var shelves = new StackLayout { Orientation = StackOrientation.Vertical };
			shelves.Children.Add(CreateShelf("CurrentRecordings", recordingsShelfPhone));
			shelves.Children.Add(CreateShelf("ExpiringRecordings", recordingsShelfPhone));
			shelves.Children.Add(CreateShelf("FutureRecordings", recordingsShelfPhone));
			shelves.Children.Add(CreateShelf("UpcomingRecordings", recordingsShelfPhone));
			shelves.Children.Add(CreateShelf("SeriesRules", recordingsShelfPhone));
			shelves.Children.Add(CreateShelf("DeletedRecordings", recordingsShelfPhone));

			var scrollView = new ScrollView
			{
				Orientation = ScrollOrientation.Vertical,
				Content = shelves
			};
			scrollView.SetAppThemeColor(VisualElement.BackgroundColorProperty,
				GetColor("CardPageBackgroundColorLight"),
				GetColor("CardPageBackgroundColorDark"));

			var refreshView = new RefreshView { Content = scrollView };
			refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing.Value");
			refreshView.SetBinding(RefreshView.CommandProperty, "RefreshCommand");
			refreshView.SetAppThemeColor(RefreshView.RefreshColorProperty,
				GetColor("BlueHighlightColorDark"),
				GetColor("BlueHighlightColorLight"));

			Content = refreshView;
		}

		private static Grid CreateShelf(string shelf, DataTemplate itemTemplate)
		{
			var title = new Label
			{
				FontAttributes = FontAttributes.Bold,
				FontSize = 24,
				LineBreakMode = LineBreakMode.TailTruncation
			};
			// For "CurrentRecordings" this binds to "CurrentRecordings.ShelfName", so the view
			// model needs a property matching each shelf string.
			title.SetBinding(Label.TextProperty, $"{shelf}.ShelfName", BindingMode.OneTime);
			Grid.SetRow(title, 0);

			var items = new CollectionView
			{
				ItemTemplate = itemTemplate,
				ItemSizingStrategy = ItemSizingStrategy.MeasureFirstItem,
				ItemsLayout = LinearItemsLayout.Horizontal
			};
			items.SetBinding(ItemsView.ItemsSourceProperty, $"{shelf}.Data");
			Grid.SetRow(items, 1);

			var grid = new Grid
			{
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = 180 }
				}
			};
			// A shelf with no children is hidden entirely, title included.
			grid.SetBinding(VisualElement.IsVisibleProperty, $"{shelf}.HasChildren");
			grid.Children.Add(title);
			grid.Children.Add(items);

			return grid;
		}

		private static Color GetColor(string key) => (Color)Application.Current.Resources[key];

		#endregion

		#region eventhandling

		private void Recordings_Appearing(object sender, EventArgs e)
		{
			// restore
			IsRestoring = _hasDataToRestore.GetValueOrDefault();
			_hasDataToRestore = null;

			if (IsRestoring)
			{
				// The delayed reset keeps IsRestoring true only briefly after the page reappears.
				Task.Delay(20).ContinueWith(_ =>
				{
					IsRestoring = false;
				});
			}
		}

		private void Recordings_Disappearing(object sender, EventArgs e)
		{
			// save
			_hasDataToRestore = ViewModel?.CurrentRecordings?.HasChildren == true;
		}

		#endregion
	}
}
