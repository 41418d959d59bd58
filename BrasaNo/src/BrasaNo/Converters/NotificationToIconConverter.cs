/*
 * Picks one icon glyph when no notification is bound and another when one is. AllowNulls lets a
 * null value reach Convert.
 */
using IS.Widgets.Converters;
using BrasaNo.Common.Interfaces;

namespace BrasaNo.Converters
{
    public class NotificationToIconConverter : ConverterBase<INotification, string>
    {
        protected override bool AllowNulls => true;

        protected override string Convert(INotification value)
        {
            var icon = "\uE7F4";

            if (value != null) icon = "\uE7F6";

            return icon;
        }
    }
}
