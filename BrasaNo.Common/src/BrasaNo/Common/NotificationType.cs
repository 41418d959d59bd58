/*
 * Stored as short; ProgramStarting aliases ProgramAlert, so only value 0 exists.
 */
namespace BrasaNo.Common
{
    public enum NotificationType : short
    {
        ProgramAlert = 0,
        ProgramStarting = ProgramAlert
    }
}
