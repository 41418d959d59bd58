/*
 * Implements IAlert as a Xamarin.Forms ContentPage that turns app requests into toasts,
 * notifications, busy overlays and dialogs. Dialog work is posted to the main thread with
 * Device.BeginInvokeOnMainThread, so the void methods return before any dialog appears and report
 * the outcome through callbacks. The three async request methods each keep one
 * TaskCompletionSource per dialog kind. A new request cancels the one still pending, and the
 * posted dialog completes the source captured for its own request. Busy shows or hides the single
 * BusyIndicator built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using IS.ErrorHandling.Interfaces;
using IS.ResultBundle;
using BrasaNo.Common.Languages;
using BrasaNo.Utilities.Selection;
using BrasaNo.Utilities.UserDialogs;
using BrasaNo.ViewModel.DialogConfigs;
using BrasaNo.ViewModel.DialogConfigs.Results;
using BrasaNo.ViewModel.Interfaces;
using Xamarin.Forms;

namespace BrasaNo.Utilities.Alerts
{
    public class AlertPage : ContentPage, IAlert
    {
        /// <summary>
        /// Used as the id for every Toast.ShowNotification and Notification.ShowNotification call
        /// in this class.
        /// </summary>
        private const string NotificationId = "QQQXXX";

        private readonly BusyIndicator _BusyIndicator;
        /// <summary>
        /// Source for the newest pending confirmation request; each RequestConfirmationAsync call
        /// cancels it before replacing it.
        /// </summary>
        private TaskCompletionSource<UserDialogResult<bool>> _ConfirmationCompletionSource;
        /// <summary>
        /// Source for the newest pending text input request, handled the same way by
        /// RequestInputAsync.
        /// </summary>
        private TaskCompletionSource<UserDialogResult<string>> _InputCompletionSource;
        /// <summary>
        /// Source for the newest pending multi-selection request, handled the same way by
        /// SelectOptionsAsync.
        /// </summary>
        private TaskCompletionSource<IEnumerable<ICheckmarkCellObject>> _MultipleCompletionSource;

        public AlertPage()
        {
            _BusyIndicator = new BusyIndicator();
        }

        /// <summary>
        /// The duration is in seconds and is turned into a TimeSpan, so the default of 3 shows the
        /// toast for three seconds.
        /// </summary>
        public void Toast(string message, double duration = 3)
        {
            BrasaNo.Utilities.Alerts.Toast.ShowNotification(TimeSpan.FromSeconds(duration), NotificationId, message, true);
        }

        public void Toast(string message, bool backgroundInputTransparent, double duration = 3)
        {
            BrasaNo.Utilities.Alerts.Toast.ShowNotification(TimeSpan.FromSeconds(duration), NotificationId, message, true);
        }

        public void Notification(string message, double duration = 3)
        {
            BrasaNo.Utilities.Alerts.Notification.ShowNotification(TimeSpan.FromSeconds(duration), NotificationId, message);
        }

        /// <summary>
        /// Returns at once; finishedAction, if given, runs on the main thread after the awaited
        /// AlertAsync completes.
        /// </summary>
        public void Alert(AlertDialogConfig alertDialogConfig, Action finishedAction = null)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await AlertDialog.AlertAsync(alertDialogConfig);

                finishedAction?.Invoke();
            });
        }

        /// <summary>
        /// CallerMemberName fills functionName with the calling member's name. The error is built
        /// with ErrorCode.AlertFailure and an empty class name before it is shown.
        /// </summary>
        public void Error(string errorMessage, [CallerMemberName] string functionName = "")
        {
            Error(ErrorFactory.CreateErrorHolder(ErrorCode.AlertFailure, string.Empty, errorMessage, functionName));
        }

        public void Error(string errorMessage, string className, [CallerMemberName] string functionName = "")
        {
            Error(ErrorFactory.CreateErrorHolder(ErrorCode.AlertFailure, className, errorMessage, functionName));
        }

        /// <summary>
        /// A null error shows nothing. Otherwise the error's message is shown under the localized
        /// Error title with a single OK button, and nothing runs afterwards.
        /// </summary>
        public void Error(IErrorHolder error)
        {
            if (error != null)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    var alertDialogConfig = new AlertDialogConfig
                    {
                        Title = AppResources.Error,
                        Message = error.ErrorMessage,
                        Cancel = AppResources.OK
                    };

                    await AlertDialog.AlertAsync(alertDialogConfig);
                });
            }
        }

        public void Busy(bool isBusy, string message = null)
        {
            if (isBusy)
            {
                _BusyIndicator.Show(message);
            }
            else
            {
                _BusyIndicator.Dismiss();
            }
        }

        /// <summary>
        /// Shows an alert with only an OK button, so the user has no choice to make.
        /// functionToGiveResult runs with no argument after AlertAsync completes.
        /// </summary>
        public void RequestConfirmation(string title, string requestMessage, Action functionToGiveResult)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                var alertDialogConfig = new AlertDialogConfig
                {
                    Title = title,
                    Message = requestMessage,
                    Cancel = AppResources.OK
                };

                await AlertDialog.AlertAsync(alertDialogConfig);

                functionToGiveResult.Invoke();
            });
        }

        /// <summary>
        /// Shows a confirm dialog marked IsDestructive and passes the dialog's UserInput bool to
        /// functionToGiveResult on the main thread.
        /// </summary>
        public void RequestDestructiveResponse(string title, string requestMessage, string accept, string cancel, Action<bool> functionToGiveResult)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                var confirmDialogConfig = new ConfirmDialogConfig
                {
                    Title = title,
                    Message = requestMessage,
                    Accept = accept,
                    Cancel = cancel,
                    IsDestructive = true
                };

                var result = await ConfirmDialog.PromptAsync(confirmDialogConfig);

                functionToGiveResult.Invoke(result.UserInput);
            });
        }

        public async Task<UserDialogResult<bool>> RequestConfirmationAsync(ConfirmDialogConfig confirmDialogConfig)
        {
            // Any earlier confirmation still pending is canceled, so its awaiting caller gets a
            // TaskCanceledException instead of a result; only the newest request can be answered.
            _ConfirmationCompletionSource?.TrySetCanceled();
            _ConfirmationCompletionSource = new TaskCompletionSource<UserDialogResult<bool>>();
            var confirmationCompletionSource = _ConfirmationCompletionSource;

            Device.BeginInvokeOnMainThread(async () =>
            {
                // If request A is replaced by request B, A's dialog may still finish later;
                // TrySetResult on A's canceled source then returns false and that answer is
                // dropped.
                var result = await ConfirmDialog.PromptAsync(confirmDialogConfig);

                // This lambda holds the source created for this request, so the result goes only
                // to this caller.
                confirmationCompletionSource.TrySetResult(result);
            });

            return await _ConfirmationCompletionSource.Task;
        }

        /// <summary>
        /// Uses the same cancel-and-replace pattern as RequestConfirmationAsync, this time for the
        /// text input dialog.
        /// </summary>
        public async Task<UserDialogResult<string>> RequestInputAsync(InputDialogConfig inputDialogConfig)
        {
            _InputCompletionSource?.TrySetCanceled();
            _InputCompletionSource = new TaskCompletionSource<UserDialogResult<string>>();
            var inputCompletionSource = _InputCompletionSource;

            Device.BeginInvokeOnMainThread(async () =>
            {
                var result = await InputDialog.PromptAsync(inputDialogConfig);

                inputCompletionSource.TrySetResult(result);
            });

            return await _InputCompletionSource.Task;
        }

        /// <summary>
        /// Uses the same cancel-and-replace pattern as the other async requests, this time for the
        /// multi-selection popup.
        /// </summary>
        public async Task<IEnumerable<ICheckmarkCellObject>> SelectOptionsAsync(string title, IEnumerable<ICheckmarkCellObject> options)
        {
            _MultipleCompletionSource?.TrySetCanceled();
            _MultipleCompletionSource = new TaskCompletionSource<IEnumerable<ICheckmarkCellObject>>();
            var multipleCompletionSource = _MultipleCompletionSource;

            Device.BeginInvokeOnMainThread(async () =>
            {
                var result = await MultiSelectionPopup.SelectMultipleAsync(title, options);

                // A Cancel dismissal yields null, and any other dismiss result yields the selected
                // options, so callers must check for null before enumerating.
                multipleCompletionSource.TrySetResult(result.DismissResult != Common.DismissResult.Cancel ? result.SelectedOptions : null);
            });

            return await _MultipleCompletionSource.Task;
        }
    }
}
