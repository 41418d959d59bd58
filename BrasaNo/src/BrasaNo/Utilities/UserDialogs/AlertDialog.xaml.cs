/*
 * Shows a modal alert popup whose content binds to an AlertDialogConfig. AlertAsync builds the
 * page and pushes it onto the popup navigation stack. The title and message labels copy their
 * measured heights into their grid rows, so each row fits its text. The cancel button removes the
 * page from the stack.
 */
using BrasaNo.ViewModel.DialogConfigs;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Utilities.UserDialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlertDialog : PopupPage
    {
        public AlertDialog(AlertDialogConfig alertConfig)
        {
            InitializeComponent();
            // XAML bindings on this page read their values from the config object.
            this.BindingContext = alertConfig;
        }

        private void LblTitle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == HeightProperty.PropertyName)
            {
                // Only a positive height is copied, so the row keeps its size until the label has
                // been measured.
                if (LblTitle.Height > 0)
                    this.TitleRow.Height = LblTitle.Height;
            }
        }

        private void LblMessage_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == HeightProperty.PropertyName)
            {
                if (LblMessage.Height > 0)
                    this.MessageRow.Height = LblMessage.Height;
            }
        }

        public static async Task AlertAsync(AlertDialogConfig alertConfig)
        {
            var popupPage = new AlertDialog(alertConfig);

            // The task tracks only the push; nothing here waits for the user to close the dialog.
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(popupPage);
        }

        private async void BtnCancel_Clicked(object sender, System.EventArgs e)
        {
            // Removing only while the page is still on the stack covers a repeated tap after the
            // page has already gone.
            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.RemovePageAsync(this);
            }
        }
    }
}
