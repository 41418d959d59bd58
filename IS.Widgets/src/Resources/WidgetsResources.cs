using Xamarin.Forms;

namespace IS.Widgets.Resources
{
    /// <summary>
    /// The widgets' shared resources, merged into the application's dictionary: the default
    /// popup look of the pickers.
    /// </summary>
    public class WidgetsResources : ResourceDictionary
    {
        public WidgetsResources()
        {
            Add(nameof(PopupDefaults.DefaultPageTemplate), PopupDefaults.DefaultPageTemplate);
        }
    }
}
