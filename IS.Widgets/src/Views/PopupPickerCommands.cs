using System.Windows.Input;
using Xamarin.Forms;

namespace IS.Widgets.Views
{
    public static class PopupPickerCommands
    {
        /// <summary>
        /// Opens the popup of the IPickerConfiguration given as parameter.
        /// </summary>
        public static ICommand ShowPickerPageCommand { get; } =
            new Command<IPickerConfiguration>(async config => await config.ShowPopup(), config => config?.IsEnabled == true && !config.IsReadonly);
    }
}
