using Xamarin.Forms;

namespace BrasaNo.Utilities.DataTemplateSelectors
{
    /// <summary>
    /// Every collection of a recordings shelf is drawn with RecordingDataTemplate.
    /// </summary>
    public class RecordingsDatTemplateSelector : DataTemplateSelector
    {
        public DataTemplate RecordingDataTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => RecordingDataTemplate;
    }
}
