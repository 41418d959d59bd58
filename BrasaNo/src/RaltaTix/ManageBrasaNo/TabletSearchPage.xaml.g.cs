using IS.Widgets.Views;

using BrasaNo.Base;
using BrasaNo.Common.Languages;
using BrasaNo.Converters;
using BrasaNo.Views.Search.CollectionViews.Views;

using Xamarin.Forms;

namespace RaltaTix.ManageBrasaNo
{
	public partial class TabletSearchPage : BrasaNoBasePage
	{
		private static DataTemplate CreateGroupResultTemplate()
		{
			return new DataTemplate(() =>
			{
				var view = new SearchResultView();
				view.SetBinding(SearchResultView.TitleProperty, new Binding("GroupEntry.Name"));
				var quantityConverter = new HumanizerQuantityConverter
				{
					QuantityString = AppResources.Results,
					ZeroString = AppResources.NoResults
				};
				view.SetBinding(SearchResultView.DescriptionProperty, new Binding("GroupEntry.NumEntries", converter: quantityConverter));
				view.SetBinding(SearchResultView.TvRatingProperty, new Binding("TvRating"));
				return view;
			});
		}

		private static DataTemplate CreateVodResultTemplate()
		{
			return new DataTemplate(() =>
			{
				var view = new SearchResultView();
				view.SetBinding(SearchResultView.TitleProperty, new Binding("VodEntry.Title"));
				view.SetBinding(SearchResultView.DescriptionProperty, new Binding("VodEntry.PriceCents", converter: new CentsToPriceConverter()));
				view.SetBinding(SearchResultView.TvRatingProperty, new Binding("TvRating"));
				return view;
			});
		}

		private static DataTemplate CreateLoadingTemplate()
		{
			return new DataTemplate(() => new LabeledActivityIndicator());
		}
	}
}
