/*
 * Holds a PIN entry dialog's outcome: the entered PIN, an override date and how the dialog was
 * dismissed.
 */
using System;
using BrasaNo.Common;

namespace BrasaNo.Utilities.EventArgs
{
    public class PinNumberEntryResult
    {
        /// <summary>
        /// The default result is cancelled, with an empty PIN and OverrideDate set to the local
        /// time at construction, so callers should check DismissResult before using either.
        /// </summary>
        public PinNumberEntryResult(DismissResult dismissResult = DismissResult.Cancel)
            : this(string.Empty, DateTime.Now, dismissResult)
        {
        }

        public PinNumberEntryResult(string pinNumber, DateTime overrideDate, DismissResult dismissResult)
        {
            PinNumber = pinNumber;
            OverrideDate = overrideDate;
            DismissResult = dismissResult;
        }

        public string PinNumber { get; }
        public DateTime OverrideDate { get; }
        public DismissResult DismissResult { get; }
    }
}
