/*
 * Returns true only when the bound status equals the Value set on the converter, so each instance
 * reacts to one status.
 */
using IS.Widgets.Converters;
using BrasaNo.Common;

namespace BrasaNo.Converters
{
    public class NotificationIsVisibleConverter : ConverterBase<NotificationStatus, bool>
    {
        public NotificationStatus Value { get; set; }

        protected override bool Convert(NotificationStatus value)
        {
            return Value == value;
        }
    }
}
