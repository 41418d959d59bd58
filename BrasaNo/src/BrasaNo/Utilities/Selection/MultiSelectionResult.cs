/*
 * Holds the options chosen in a multi-selection and how the selection was dismissed.
 */
using System.Collections.Generic;
using BrasaNo.Common;
using BrasaNo.ViewModel.Interfaces;

namespace BrasaNo.Utilities.Selection
{
    public class MultiSelectionResult
    {
        /// <summary>
        /// The default result is cancelled with an empty list, so SelectedOptions is non-null here;
        /// the other constructor stores whatever it is given, including null.
        /// </summary>
        public MultiSelectionResult(DismissResult dismissResult = DismissResult.Cancel)
            : this(new List<ICheckmarkCellObject>(), dismissResult)
        {
        }

        public MultiSelectionResult(IEnumerable<ICheckmarkCellObject> selectedOptions, DismissResult dismissResult)
        {
            SelectedOptions = selectedOptions;
            DismissResult = dismissResult;
        }

        public IEnumerable<ICheckmarkCellObject> SelectedOptions { get; }
        public DismissResult DismissResult { get; }
    }
}
