/*
 * Builds the tablet recordings page in code: a pull-to-refresh view wraps a vertical scroll of six
 * shelves, and each shelf is bound by path to a property of the page's binding context. The
 * refresh state and command also come from that context, and all shelves share one item template,
 * which is also registered in the page resources.
 */
using BrasaNo.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Recordings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordingsPageTablet : BrasaNoBasePage
    {
        private RecordingsPageTablet Recordings;

        public RecordingsPageTablet()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            DataTemplate recordingsShelfTablet = new DataTemplate(CreateRecordingsShelfTabletItem);
            Resources = new ResourceDictionary { { "recordingsShelfTablet", recordingsShelfTablet } };
            Recordings = this;
            Appearing += Recordings_Appearing;
            Disappearing += Recordings_Disappearing;

            RefreshView refreshView = new RefreshView();
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("IsRefreshing.Value"));
            refreshView.SetBinding(RefreshView.CommandProperty, new Binding("RefreshCommand"));
            refreshView.SetOnAppTheme(RefreshView.RefreshColorProperty,
                                      GetStaticResource("BlueHighlightColorDark"),
                                      GetStaticResource("BlueHighlightColorLight"));

            ScrollView scrollView = new ScrollView { Orientation = ScrollOrientation.Vertical };
            scrollView.SetOnAppTheme(VisualElement.BackgroundColorProperty,
                                     GetStaticResource("CardPageBackgroundColorLight"),
                                     GetStaticResource("CardPageBackgroundColorDark"));

            StackLayout shelves = new StackLayout { Orientation = StackOrientation.Vertical };
            shelves.Children.Add(CreateShelf("CurrentRecordings", recordingsShelfTablet));
            shelves.Children.Add(CreateShelf("ExpiringRecordings", recordingsShelfTablet));
            shelves.Children.Add(CreateShelf("FutureRecordings", recordingsShelfTablet));
            shelves.Children.Add(CreateShelf("UpcomingRecordings", recordingsShelfTablet));
            shelves.Children.Add(CreateShelf("SeriesRules", recordingsShelfTablet));
            shelves.Children.Add(CreateShelf("DeletedRecordings", recordingsShelfTablet));

            scrollView.Content = shelves;
            refreshView.Content = scrollView;
            Content = refreshView;
        }

        private static object GetStaticResource(string key)
        {
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Builds one shelf: a title row sized to its content above a 300-unit horizontal list. For
        /// "SeriesRules", the shelf binds SeriesRules.HasChildren for visibility,
        /// SeriesRules.ShelfName for the title and SeriesRules.Data for the items.
        /// </summary>
        private static Grid CreateShelf(string shelf, DataTemplate itemTemplate)
        {
            Grid grid = new Grid();
            grid.SetBinding(VisualElement.IsVisibleProperty, new Binding(shelf + ".HasChildren"));
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(300) });

            Label label = new Label
                          {
                              FontAttributes = FontAttributes.Bold,
                              FontSize = 24,
                              LineBreakMode = LineBreakMode.TailTruncation
                          };
            Grid.SetRow(label, 0);
            // OneTime reads the name only when the context is set, so later changes don't update
            // the title.
            label.SetBinding(Label.TextProperty, new Binding(shelf + ".ShelfName", BindingMode.OneTime));
            grid.Children.Add(label);

            // MeasureFirstItem sizes every item from the first one, so items should share one
            // size.
            CollectionView collection = new CollectionView
                                        {
                                            ItemTemplate = itemTemplate,
                                            ItemSizingStrategy = ItemSizingStrategy.MeasureFirstItem,
                                            ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal)
                                        };
            Grid.SetRow(collection, 1);
            collection.SetBinding(ItemsView.ItemsSourceProperty, new Binding(shelf + ".Data"));
            grid.Children.Add(collection);

            return grid;
        }
    }
}
