/*
 * Pairs what a user entered in a dialog with how the dialog was dismissed; both values are fixed
 * at construction.
 */
using BrasaNo.Common;

namespace BrasaNo.ViewModel.DialogConfigs.Results
{
    public class UserDialogResult<T>
    {
        public UserDialogResult(T userInput, DismissResult alertDismiss)
        {
            UserInput = userInput;
            AlertDismiss = alertDismiss;
        }

        public T UserInput { get;  }
        public DismissResult AlertDismiss { get;  }
    }
}
