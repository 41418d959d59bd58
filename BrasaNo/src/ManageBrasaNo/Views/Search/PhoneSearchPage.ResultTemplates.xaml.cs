/*
 * Builds the search page's result cell templates in code rather than XAML, one per result kind
 * (groups, recording series, video-on-demand entries) plus a loading placeholder. Each template's
 * factory makes a fresh SearchResultView and binds its title, description and TV rating to the
 * item it is shown for. The description always goes through a converter obtained from a markup
 * extension, as XAML would do.
 */
using IS.Widgets.Views;
using BrasaNo.Base;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.Converters;
using BrasaNo.ViewModel.Search.Wrappers;
using BrasaNo.Views.Search.CollectionViews.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Search
{
    public partial class PhoneSearchPage : BrasaNoBasePage
    {
        /// <summary>
        /// A group result shows the group's name and how many entries it holds.
        /// </summary>
        private static DataTemplate CreateGroupResultTemplate()
        {
            // The lambda runs each time a cell is created, so each cell gets its own view and
            // converter instances.
            return new DataTemplate(() =>
            {
                var view = new SearchResultView();
                view.SetBinding(SearchResultView.TitleProperty, new Binding("GroupEntry.Name"));

                // The resource strings are read when the cell is built, so they use the current
                // language at that moment.
                IMarkupExtension<IValueConverter> quantityConverter = new HumanizerQuantityConverter
                {
                    QuantityString = AppResources.Results,
                    ZeroString = AppResources.NoResults
                };
                // ProvideValue is called with no service provider, so the converter must not
                // depend on one.
                view.SetBinding(SearchResultView.DescriptionProperty,
                    new Binding("GroupEntry.NumEntries", converter: quantityConverter.ProvideValue(null)));

                // TvRating is bound on the wrapper item itself, not on GroupEntry, so every result
                // wrapper must expose it.
                view.SetBinding(SearchResultView.TvRatingProperty, new Binding("TvRating"));
                return view;
            });
        }

        /// <summary>
        /// A recordings result is a series of this device's recordings, with their count (as the
        /// page's XAML RecordingSeriesTemplate).
        /// </summary>
        private static DataTemplate CreateRecordingResultTemplate()
        {
            return new DataTemplate(() =>
            {
                var view = new SearchResultView();
                view.SetBinding(SearchResultView.TitleProperty, new Binding("Title"));
                IMarkupExtension<IValueConverter> quantityConverter = new HumanizerQuantityConverter
                {
                    QuantityString = AppResources.Recordings,
                    ZeroString = AppResources.NoResults
                };
                view.SetBinding(SearchResultView.DescriptionProperty, new Binding("RecordingsCount", converter: quantityConverter.ProvideValue(null)));
                view.SetBinding(SearchResultView.TvRatingProperty, new Binding("TvRating"));
                return view;
            });
        }

        /// <summary>
        /// A video-on-demand result shows its title and its price, which is stored in cents.
        /// </summary>
        private static DataTemplate CreateVodResultTemplate()
        {
            return new DataTemplate(() =>
            {
                var view = new SearchResultView();
                view.SetBinding(SearchResultView.TitleProperty, new Binding("VodEntry.Title"));

                IMarkupExtension<IValueConverter> priceConverter = new CentsToPriceConverter();
                view.SetBinding(SearchResultView.DescriptionProperty,
                    new Binding("VodEntry.PriceCents", converter: priceConverter.ProvideValue(null)));

                view.SetBinding(SearchResultView.TvRatingProperty, new Binding("TvRating"));
                return view;
            });
        }

        private static DataTemplate CreateLoadingIndicatorTemplate()
        {
            // The placeholder has no bindings and looks the same whatever item it is shown for.
            return new DataTemplate(() => new LabeledActivityIndicator());
        }
    }
}
