/*
 * Shows a yes/no popup and turns the answer into an awaitable result. The static PromptAsync
 * builds a page bound to the config, pushes it onto the popup stack and waits on a
 * TaskCompletionSource. The Yes button, the No button or the page disappearing completes that
 * source, and the first of these decides the result.
 */
using BrasaNo.Common;
using BrasaNo.ViewModel.DialogConfigs.Results;
using Rg.Plugins.Popup.Services;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DialogConfigs = BrasaNo.ViewModel.DialogConfigs;

namespace BrasaNo.Utilities.UserDialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmDialog : Rg.Plugins.Popup.Pages.PopupPage
    {
        /// <summary>
        /// Created for each prompt and nulled after the first result, so a null value means no
        /// caller is waiting.
        /// </summary>
        private TaskCompletionSource<UserDialogResult<bool>> _TaskCompletion;

        private ConfirmDialog(DialogConfigs.ConfirmDialogConfig promptConfig)
        {
            InitializeComponent();

            BindingContext = promptConfig;
        }

        /// <summary>
        /// Copies the label's measured height into its grid row, ignoring zero or negative heights
        /// reported before layout.
        /// </summary>
        private void LblTitle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (LblTitle.Height > 0)
            {
                TitleRow.Height = LblTitle.Height;
            }
        }

        private void LblMessage_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (LblMessage.Height > 0)
            {
                MessageRow.Height = LblMessage.Height;
            }
        }

        public static async Task<UserDialogResult<bool>> PromptAsync(DialogConfigs.ConfirmDialogConfig promptConfig)
        {
            ConfirmDialog instance = new ConfirmDialog(promptConfig);
            return await instance.PromptAsync();
        }

        private async Task<UserDialogResult<bool>> PromptAsync()
        {
            _TaskCompletion = new TaskCompletionSource<UserDialogResult<bool>>();

            await PopupNavigation.Instance.PushAsync(this);

            // Completes only when OnDismiss sets a result, not when the push finishes.
            return await _TaskCompletion.Task;
        }

        protected override void OnDisappearing()
        {
            // If a button already answered, the field is null and this call does nothing.
            OnDismiss(false, DismissResult.Dismissed);

            base.OnDisappearing();
        }

        private async void BtnYes_Clicked(object sender, System.EventArgs e)
        {
            // The result is set before removal, so the OnDisappearing call that follows cannot
            // turn Yes into Dismissed.
            OnDismiss(true, DismissResult.Accepted);

            // Skips removal when the page has already left the popup stack.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await PopupNavigation.Instance.RemovePageAsync(this);
            }
        }

        private async void BtnNo_Clicked(object sender, System.EventArgs e)
        {
            OnDismiss(false, DismissResult.Dismissed);

            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await PopupNavigation.Instance.RemovePageAsync(this);
            }
        }

        private void OnDismiss(bool confirmed = false, DismissResult dismissResult = DismissResult.Dismissed)
        {
            if (_TaskCompletion != null)
            {
                _TaskCompletion.TrySetResult(new UserDialogResult<bool>(confirmed, dismissResult));
                _TaskCompletion = null;
            }
        }
    }
}
