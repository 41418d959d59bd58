/*
 * Picks the DataTemplate for each menu item. A template supplied by the user always wins, and if
 * it is itself a selector the choice is passed on to it. Otherwise an item with text gets the text
 * template and an item with only a non-empty icon gets the icon template.
 */
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    public partial class SlideView
    {
        //This class selects the DataTemplate for SlideView
        class SVDataTemplateSelector : DataTemplateSelector
        {
            //The default Text DataTemplate
            public DataTemplate TextTemplate { get; set; }
            //The default Icon DataTemplate
            public DataTemplate IconTemplate { get; set; }
            //The user specified ItemTemplate
            public DataTemplate UserSpecifiedTemplate { get; set; }

            protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
            {
                DataTemplate datatemplate = null;
                // Anything that is not an EnhancedMenuItem gets no template, so null is returned.
                var menuitem = item as EnhancedMenuItem;
                if (menuitem != null)
                {
                    if (UserSpecifiedTemplate != null)
                    {
                        var selector = UserSpecifiedTemplate as DataTemplateSelector;
                        if (selector != null)
                        {
                            datatemplate = selector.SelectTemplate(menuitem, container);
                        }
                        else
                        {
                            datatemplate = UserSpecifiedTemplate;
                        }
                    }
                    else if (!string.IsNullOrEmpty(menuitem.Text))
                    {
                        datatemplate = TextTemplate;
                    }
                    else if (menuitem.IconImageSource != null && !menuitem.IconImageSource.IsEmpty)
                    {
                        datatemplate = IconTemplate;
                    }
                }
                // Null is also returned for an item that has neither text nor a non-empty icon.
                return datatemplate;
            }
        }
    }
}
