namespace BrasaNo.Views.WhatsHot.Converters
{
    using BrasaNo.ViewModel.WhatsHot.Wrappers;

    public class PersonRatingToStringConverter : IS.Widgets.Converters.ConverterBase<Rating, string>
    {
        /// <summary>
        /// Builds a headcount phrase from the rating: Full 3 gives "3 people", or "3 and one half
        /// people" when HasHalf is set.
        /// </summary>
        protected override string Convert(Rating rating)
        {
            if (!rating.HasHalf)
            {
                return $"{rating.Full} people";
            }

            return $"{rating.Full} and one half people";
        }
    }
}
