/*
 * Shows a popup that asks the user for text and hands back the answer through an awaitable task.
 * The static PromptAsync builds the page with the config as its binding context, and the instance
 * PromptAsync creates a TaskCompletionSource, pushes the page and waits on it. Accepting, by
 * button or keyboard action, completes it with the entered text. Cancel and any other way of
 * closing complete it with an empty string and HardwareBack.
 */
using IS.Widgets.Views;
using BrasaNo.Common;
using BrasaNo.ViewModel.DialogConfigs;
using BrasaNo.ViewModel.DialogConfigs.Results;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Syncfusion.XForms.Buttons;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Utilities.UserDialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InputDialog : PopupPage
    {
        #region Fields

        /// <summary>
        /// Set for each prompt and cleared after the first result, so only the first way of closing
        /// sets the dialog's result.
        /// </summary>
        private TaskCompletionSource<UserDialogResult<string>> _TaskCompletion;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="promptConfig">Configuration options for the dialog.</param>
        private InputDialog(InputDialogConfig promptConfig)
        {
            // Set before InitializeComponent so the XAML bindings read the config values as soon
            // as they are built.
            BindingContext = promptConfig;

            InitializeComponent();
        }

        private void LblTitle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (LblTitle.Height > 0)
            {
                // Copies the label's measured height into its grid row, skipping the zero height
                // reported before layout.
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

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (Device.RuntimePlatform == "iOS")
            {
                FleInput.Focus();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Prompts the user asynchronously.
        /// </summary>
        /// <param name="inputConfig">Input configuration options.</param>
        /// <returns>Task.</returns>
        public static async Task<UserDialogResult<string>> PromptAsync(InputDialogConfig inputConfig)
        {
            var inputDialog = new InputDialog(inputConfig);

            return await inputDialog.PromptAsync();
        }


        /// <summary>
        /// Internal call to show the dialog and wait for its result.
        /// </summary>
        private async Task<UserDialogResult<string>> PromptAsync()
        {
            _TaskCompletion = new TaskCompletionSource<UserDialogResult<string>>();

            // PushAsync finishes once the popup is shown, not when it closes; the awaited task
            // below is what waits for the user.
            await PopupNavigation.Instance.PushAsync(this);

            return await _TaskCompletion.Task;
        }

        protected override void OnDisappearing()
        {
            // Closing by any other path, such as the back button, resolves with empty text and
            // HardwareBack; after accept or cancel the source is already null and this does
            // nothing.
            OnDismiss();

            base.OnDisappearing();
        }

        private async void FleInput_ImeActionRequested(object sender, System.EventArgs e)
        {
            // The result is set before the page is removed, so OnDisappearing during removal finds
            // the source null and cannot replace the accepted text.
            OnDismiss(FleInput.Text, DismissResult.Accept);

            // Removes the page only if it is still on the popup stack.
            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await PopupNavigation.Instance.RemovePageAsync(this);
            }
        }

        /// <summary>
        /// Handles the Clicked event of the Button control.
        /// </summary>
        private async void BtnAccept_Clicked(object sender, System.EventArgs e)
        {
            OnDismiss(FleInput.Text, DismissResult.Accept);

            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await PopupNavigation.Instance.RemovePageAsync(this);
            }
        }

        /// <summary>
        /// Handles the Clicked event of the Button control.
        /// </summary>
        private async void BtnCancel_Clicked(object sender, System.EventArgs e)
        {
            // Cancel gives the same defaults as a hardware back press.
            OnDismiss();

            if (PopupNavigation.Instance.PopupStack.Contains(this))
            {
                await PopupNavigation.Instance.RemovePageAsync(this);
            }
        }

        private void OnDismiss(string input = "", DismissResult dismissResult = DismissResult.HardwareBack)
        {
            if (_TaskCompletion != null)
            {
                _TaskCompletion.TrySetResult(new UserDialogResult<string>(input, dismissResult));

                _TaskCompletion = null;
            }
        }

        #endregion
    }
}
