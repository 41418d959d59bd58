/*
 * Navigation contract over a stack of NavigationItem values: read the stack, push or pop
 * asynchronously with an optional animation flag, pop to root, or insert and remove items
 * synchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IS.Widgets.Views;

namespace IS.Widgets.Utilities
{
    public interface INavigation
    {
        IReadOnlyList<NavigationItem> NavigationStack { get; }

        Task<NavigationItem> PopAsync();
        Task<NavigationItem> PopAsync(bool animated);
        Task PopToRootAsync();
        Task PopToRootAsync(bool animated);
        Task PushAsync(NavigationItem item);
        Task PushAsync(NavigationItem item, bool animated);
        void InsertItemBefore(NavigationItem item, NavigationItem beforeItem);
        void RemoveItem(NavigationItem item);
    }
}
