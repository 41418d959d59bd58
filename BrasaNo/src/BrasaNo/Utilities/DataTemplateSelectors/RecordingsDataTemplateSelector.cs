/*
 * Picks GroupedTemplate for series wrappers and UnGroupedTemplate for single-recording wrappers,
 * based only on the item's runtime type.
 */
using BrasaNo.ViewModel.Recordings.Wrappers;
using Xamarin.Forms;

namespace BrasaNo.Utilities.DataTemplateSelectors
{
    public class RecordingsDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate GroupedTemplate { get; set; }
        public DataTemplate UnGroupedTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Stays null for any other item type and for a null item.
            DataTemplate dataTemplate = null;

            if (item is RecordingSeriesViewWrapper)
            {
                dataTemplate = GroupedTemplate;
            }
            else if (item is RecordingViewCellWrapper)
            {
                dataTemplate = UnGroupedTemplate;
            }

            return dataTemplate;
        }
    }
}
