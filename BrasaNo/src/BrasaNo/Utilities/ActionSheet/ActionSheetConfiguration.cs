/*
 * Shows the MenuItems in ItemsSource in the platform action sheet and runs the picked item's
 * command with Source. ShowActionSheetCommand lets a binding open the sheet by passing the
 * configuration as its parameter. IsShowingPopup keeps a second call from opening another sheet
 * while one is still awaited.
 */
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace BrasaNo.Utilities.ActionSheet
{
    /// <summary>
    /// An action sheet of menu items for one Source; the picked item's command runs with Source
    /// </summary>
    public class ActionSheetConfiguration : BindableObject, IActionSheetConfiguration
    {
        public static ICommand ShowActionSheetCommand { get; } =
            new Command<IActionSheetConfiguration>(async config => await config.ShowPopup());

        public IEnumerable ItemsSource { get; set; }
        public object Source { get; set; }
        public int RowHeight { get; set; } = 48;
        public bool IsShowingPopup { get; private set; }
        public DataTemplate ItemTemplate { get; set; }
        public string DisplayMemberPath { get; set; } = nameof(MenuItem.Text);

        public async Task ShowPopup()
        {
            // Entries that aren't MenuItems are dropped, and a null ItemsSource shows nothing.
            var items = ItemsSource?.OfType<MenuItem>().ToList();
            if (items == null || IsShowingPopup)
                return;
            IsShowingPopup = true;
            var picked = await Application.Current.MainPage.DisplayActionSheet(null, Common.Languages.AppResources.Cancel, null, items.Select(i => i.Text).ToArray());
            IsShowingPopup = false;
            // The pick is matched back by Text, so the first of two items with the same text wins,
            // and a result that matches no item runs nothing.
            var item = items.FirstOrDefault(i => i.Text == picked);
            if (item?.Command?.CanExecute(Source) == true)
                item.Command.Execute(Source);
        }

        public Task RemovePopup()
        {
            IsShowingPopup = false;
            return Task.CompletedTask;
        }
    }
}
