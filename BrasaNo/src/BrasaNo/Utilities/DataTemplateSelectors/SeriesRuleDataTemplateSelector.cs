/*
 * Returns SetTopBoxTemplate for set-top-box series wrappers and NameTemplate for everything else.
 */
using BrasaNo.ViewModel.Recordings.Wrappers;
using Xamarin.Forms;

namespace BrasaNo.Utilities.DataTemplateSelectors
{
    public class SeriesRuleDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate NameTemplate { get; set; }
        public DataTemplate PriorityTemplate { get; set; }
        public DataTemplate SetTopBoxTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // NameTemplate is the fallback, so null or unknown items still get a template, unlike
            // the selectors that return null.
            var dataTemplate = NameTemplate;

            if (item is SetTopBoxSeriesWrapper)
            {
                dataTemplate = SetTopBoxTemplate;
            }

            return dataTemplate;
        }
    }
}
