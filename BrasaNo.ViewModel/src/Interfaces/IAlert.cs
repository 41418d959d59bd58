using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using IS.ErrorHandling.Interfaces;
using BrasaNo.ViewModel.DialogConfigs;
using BrasaNo.ViewModel.DialogConfigs.Results;

namespace BrasaNo.ViewModel.Interfaces
{
    /// <summary>
    /// Abstraction over user-facing alerts, so view models can show messages and prompts without
    /// depending on the UI layer.
    /// </summary>
    public interface IAlert
    {
        /// <summary>
        /// Displays a toast message while clearing all other alert messages
        /// and while allowing all other user input.
        /// </summary>
        /// <param name="message">Message to display.</param>
        /// <param name="duration">Duration of the toast in seconds.</param>
        void Toast(string message, double duration = 3);

        /// <summary>
        /// Displays a toast message while clearing all other alert messages.
        /// </summary>
        /// <param name="message">Message to display.</param>
        /// <param name="backgroundInputTransparent">If true, all user input is allowed.</param>
        /// <param name="duration">Duration of the toast in seconds.</param>
        void Toast(string message, bool backgroundInputTransparent, double duration = 3);

        /// <summary>
        /// Displays a notification.
        /// </summary>
        void Notification(string message, double duration = 3);

        /// <summary>
        /// Displays busy indicator while clearing all other alert messages.
        /// </summary>
        void Busy(bool isBusy, string? message = null);

        /// <summary>
        /// Displays an alert while clearing all other alert messages.
        /// </summary>
        void Alert(AlertDialogConfig alertDialogConfig, Action? finished = null);

        /// <summary>
        /// Displays a dialog for an error message while clearing all other alert messages.
        /// </summary>
        void Error(IErrorHolder error);

        /// <summary>
        /// Displays a dialog for an error message while clearing all other alert messages.
        /// Error is logged without class name.
        /// </summary>
        void Error(string errorMessage,
                   [CallerMemberName] string functionName = "");

        /// <summary>
        /// Displays a dialog for an error message while clearing all other alert messages.
        /// </summary>
        void Error(string errorMessage,
                   string className,
                   [CallerMemberName] string functionName = "");

        /// <summary>
        /// Displays a dialogs that requires response -- such as delete, remove, etc
        /// while clearing all other alert messages.
        /// </summary>
        /// <param name="title"></param>
        /// <param name="requestMessage"></param>
        /// <param name="accept"></param>
        /// <param name="cancel"></param>
        /// <param name="functionToGiveResult"></param>
        void RequestDestructiveResponse(string title,
                                        string requestMessage,
                                        string accept,
                                        string cancel,
                                        Action<bool> functionToGiveResult);

        /// <summary>
        /// Displays a text field for user input while clearing all other alert messages.
        /// </summary>
        Task<UserDialogResult<string>> RequestInputAsync(InputDialogConfig inputDialogConfig);

        /// <summary>
        /// Asks for confirmation to proceed.
        /// </summary>
        /// <param name="confirmDialogConfig">Dialog configs</param>
        /// <returns>True if should proceed, false otherwise.</returns>
        Task<UserDialogResult<bool>> RequestConfirmationAsync(ConfirmDialogConfig confirmDialogConfig);

        /// <summary>
        /// Asks user for input of multiple checkbox options.
        /// </summary>
        /// <param name="title">Popup title</param>
        /// <param name="options">Options.
        /// Cloned parameters so that caller can tell which options the user selected.</param>
        /// <returns>Options.
        /// Cloned parameters so that caller can tell which options the user selected.</returns>
        Task<IEnumerable<ICheckmarkCellObject>> SelectOptionsAsync(string title,
                                                                   IEnumerable<ICheckmarkCellObject> options);
    }
}
