using Syncfusion.ListView.XForms;

namespace BrasaNo.CompositeControls
{
    /// <summary>
    /// The app's list of search results, with paging (LoadMoreOption, LoadMoreCommand).
    /// </summary>
    public class BrasaNoListView : SfListView
    {
    }
}
