/*
 * Carries the option picked in a selection dialog together with how that dialog was dismissed.
 */
using BrasaNo.Common;

namespace BrasaNo.Utilities.EventArgs
{
    public class OptionSelectedResult<T>
    {
        /// <summary>
        /// Defaults to a cancelled result holding default(T), which is null for reference types and
        /// zero for numbers.
        /// </summary>
        public OptionSelectedResult(DismissResult dismissResult = DismissResult.Cancel)
            : this(default(T), dismissResult)
        {
        }

        public OptionSelectedResult(T selectedOption, DismissResult dismissResult)
        {
            SelectedOption = selectedOption;
            DismissResult = dismissResult;
        }

        public T SelectedOption { get; }
        public DismissResult DismissResult { get; }
    }
}
