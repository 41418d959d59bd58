/*
 * Chooses the episode or show template from the interface that the search item implements.
 */
using BrasaNo.ViewModel.Search.Interfaces;
using Xamarin.Forms;

namespace BrasaNo.Utilities.DataTemplateSelectors
{
    public class SearchDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ShowTemplate { get; set; }
        public DataTemplate EpisodeTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            DataTemplate dataTemplate = null;

            // The entry check runs first, so an item implementing both interfaces gets
            // EpisodeTemplate. Any other item gets null.
            if (item is ISearchResultEntryWrapper)
            {
                dataTemplate = EpisodeTemplate;
            }
            else if (item is ISearchResultWrapper)
            {
                dataTemplate = ShowTemplate;
            }

            return dataTemplate;
        }
    }
}
