/*
 * Adds writable filter text, a Filter delegate, the filtered items and a search bar style.
 */
using System.Collections;
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    public interface ISearchablePickerConfiguration : IPickerConfiguration
    {
        string FilterText { get; set; }
        Filter FilterAction { get; }
        IEnumerable FilteredItemsSource { get; }
        Style SearchBarStyle { get; }
    }
}
