/*
 * Chooses between a phone and a tablet item template by testing the container's BindingContext
 * against five view model types that each expose an IsTablet value.
 */
using BrasaNo.ViewModel.ForYou;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Vod;
using Xamarin.Forms;

namespace BrasaNo.Utilities.DataTemplateSelectors
{
    public class PhoneTabletDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate TabletTemplate { get; set; }
        public DataTemplate PhoneTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // PhoneTemplate is the fallback for any other binding context, a null one, or a
            // matching view model whose IsTablet.Value is false.
            var dataTemplate = PhoneTemplate;

            // Only the container's binding context is checked and the item is ignored, so every
            // item under the same binding context gets the same template.
            if (container.BindingContext is ForYouViewModel forYouViewModel && forYouViewModel.IsTablet.Value)
            {
                dataTemplate = TabletTemplate;
            }
            else if (container.BindingContext is VodViewModel vodViewModel && vodViewModel.IsTablet.Value)
            {
                dataTemplate = TabletTemplate;
            }
            else if (container.BindingContext is VodCollectionViewModel vodCollectionViewModel && vodCollectionViewModel.IsTablet.Value)
            {
                dataTemplate = TabletTemplate;
            }
            else if (container.BindingContext is RecordingsViewModel recordingsViewModel && recordingsViewModel.IsTablet.Value)
            {
                dataTemplate = TabletTemplate;
            }
            else if (container.BindingContext is RecordingCollectionViewModel recordingCollectionViewModel && recordingCollectionViewModel.IsTablet.Value)
            {
                dataTemplate = TabletTemplate;
            }

            return dataTemplate;
        }
    }
}
