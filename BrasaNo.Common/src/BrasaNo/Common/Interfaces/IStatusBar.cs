/*
 * Lets shared layout code ask the platform for the status bar height.
 */
namespace BrasaNo.Common.Interfaces
{
    public interface IStatusBar
    {
        int GetHeight();
    }
}
