/*
 * Chooses how each search result is displayed: group wrappers get the group template, and every
 * other item gets the single-item template.
 */
using BrasaNo.ViewModel.Search.Wrappers;
using Xamarin.Forms;

namespace BrasaNo.Views.Search.DataTemplateSelectors
{
    public class VodSearchDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate VodGroupTemplate { get; set; }
        public DataTemplate VodItemTemplate { get; set; }

        protected override DataTemplate? OnSelectTemplate(object? item, BindableObject container)
        {
            // Null or any other type fails the type check and gets VodItemTemplate.
            return item is SearchGroupResultWrapper ? VodGroupTemplate : VodItemTemplate;
        }
    }
}
