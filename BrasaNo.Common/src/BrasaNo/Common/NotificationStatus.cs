/*
 * Three states for notifications, keeping switched off apart from not available at all.
 */
namespace BrasaNo.Common
{
    public enum NotificationStatus
    {
        On,
        Off,
        Unavailable
    }
}
