/*
 * Builds a vertical stack of six recording shelves whose titles, items and visibility bind by path
 * into the BindingContext, while every row shares the view's own ItemTemplate.
 */
using Xamarin.Forms;

namespace BrasaNo.Base
{
    /// <summary>
    /// The recordings page's shelves, one under the other: each shows its name and its collections
    /// in a horizontal row drawn with ItemTemplate, and hides while it has none.
    /// </summary>
    public class RecordingsCollectionView : ScrollView
    {
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(RecordingsCollectionView));

        /// <summary>
        /// Each name is a property of the BindingContext holding a shelf with ShelfName, Data and
        /// HasChildren; the order here is the order on screen.
        /// </summary>
        static readonly string[] Shelves = { "CurrentRecordings", "ExpiringRecordings", "FutureRecordings", "UpcomingRecordings", "SeriesRules", "DeletedRecordings" };

        public RecordingsCollectionView()
        {
            var shelves = new StackLayout();
            foreach (var shelf in Shelves)
            {
                var title = new Label { FontAttributes = FontAttributes.Bold, FontSize = 24 };
                // The path is relative to the inherited BindingContext, so "CurrentRecordings"
                // yields "CurrentRecordings.ShelfName".
                title.SetBinding(Label.TextProperty, $"{shelf}.ShelfName");
                var items = new CollectionView { HeightRequest = 180, ItemsLayout = LinearItemsLayout.Horizontal };
                items.SetBinding(ItemsView.ItemsSourceProperty, $"{shelf}.Data");
                // The template comes from this view, not from the BindingContext, so one template
                // draws every shelf.
                items.SetBinding(ItemsView.ItemTemplateProperty, new Binding(nameof(ItemTemplate), source: this));
                var layout = new StackLayout { Children = { title, items } };
                layout.SetBinding(IsVisibleProperty, $"{shelf}.HasChildren");
                shelves.Children.Add(layout);
            }
            Content = shelves;
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }
    }
}
