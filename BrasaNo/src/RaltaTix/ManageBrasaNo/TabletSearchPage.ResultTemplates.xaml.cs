/*
 * Builds the Xamarin.Forms item templates for search results on the tablet search page. Group
 * results and recording series both render as a SearchResultView, each binding a title, a count
 * passed through a quantity converter, and a TV rating. A third template shows an activity
 * indicator while results load. A shared helper builds the count converter from two localized
 * strings.
 */
using IS.Widgets.Views;

using BrasaNo.Base;
using BrasaNo.Common.Languages;
using BrasaNo.Converters;
using BrasaNo.Views.Search.CollectionViews.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RaltaTix.ManageBrasaNo
{
    public partial class TabletSearchPage : BrasaNoBasePage
    {
        private static DataTemplate CreateSearchGroupResultTemplate()
        {
            // The factory runs once per realized item, so each view gets its own bindings and its
            // own converter instance.
            return new DataTemplate(() =>
            {
                var searchResultView = new SearchResultView();
                // The paths are nested, so the item must expose a GroupEntry with Name and
                // NumEntries, while TvRating is read from the item itself.
                searchResultView.SetBinding(SearchResultView.TitleProperty, new Binding("GroupEntry.Name"));
                searchResultView.SetBinding(SearchResultView.DescriptionProperty, new Binding("GroupEntry.NumEntries", converter: CreateQuantityConverter(AppResources.Results, AppResources.NoResults)));
                searchResultView.SetBinding(SearchResultView.TvRatingProperty, new Binding("TvRating"));
                return searchResultView;
            });
        }

        private static DataTemplate CreateRecordingSeriesResultTemplate()
        {
            return new DataTemplate(() =>
            {
                var searchResultView = new SearchResultView();
                searchResultView.SetBinding(SearchResultView.TitleProperty, new Binding("Title"));
                // Series reuse the NoResults text passed as the converter's zero string.
                searchResultView.SetBinding(SearchResultView.DescriptionProperty, new Binding("RecordingsCount", converter: CreateQuantityConverter(AppResources.Recordings, AppResources.NoResults)));
                searchResultView.SetBinding(SearchResultView.TvRatingProperty, new Binding("TvRating"));
                return searchResultView;
            });
        }

        private static DataTemplate CreateLoadingTemplate()
        {
            // Has no bindings, so it ignores the item's data.
            return new DataTemplate(() => new LabeledActivityIndicator());
        }

        private static IValueConverter CreateQuantityConverter(string quantityString, string zeroString)
        {
            var converter = new HumanizerQuantityConverter
            {
                QuantityString = quantityString,
                ZeroString = zeroString
            };
            // There is no XAML service provider here, so null is passed and the value returned by
            // the markup extension is what the bindings use.
            return ((IMarkupExtension<IValueConverter>) converter).ProvideValue(null);
        }
    }
}
