/*
 * Draws a search result in code as a vertical stack of three labels. Each label is bound to one of
 * the view's own bindable properties, so the labels follow Title, Description and TvRating and not
 * the view's BindingContext.
 */
using Xamarin.Forms;

namespace BrasaNo.Views.Search.CollectionViews.Views
{
    /// <summary>
    /// One search result: its title over its description and TV rating.
    /// </summary>
    public class SearchResultView : ContentView
    {
        /// <summary>
        /// All three properties default to null, which leaves the matching label empty.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(SearchResultView));
        public static readonly BindableProperty DescriptionProperty = BindableProperty.Create(nameof(Description), typeof(string), typeof(SearchResultView));
        public static readonly BindableProperty TvRatingProperty = BindableProperty.Create(nameof(TvRating), typeof(string), typeof(SearchResultView));

        public SearchResultView()
        {
            // The title and the description are each cut at the tail to a single line, while the
            // rating label keeps the default wrapping.
            var title = new Label { FontAttributes = FontAttributes.Bold, LineBreakMode = LineBreakMode.TailTruncation };
            title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
            var description = new Label { LineBreakMode = LineBreakMode.TailTruncation };
            description.SetBinding(Label.TextProperty, new Binding(nameof(Description), source: this));
            var tvRating = new Label();
            tvRating.SetBinding(Label.TextProperty, new Binding(nameof(TvRating), source: this));
            Content = new StackLayout { Padding = 10, Spacing = 2, Children = { title, description, tvRating } };
        }

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public string Description { get => (string)GetValue(DescriptionProperty); set => SetValue(DescriptionProperty, value); }
        public string TvRating { get => (string)GetValue(TvRatingProperty); set => SetValue(TvRatingProperty, value); }
    }
}
