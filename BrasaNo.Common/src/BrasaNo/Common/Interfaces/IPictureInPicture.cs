/*
 * Lets shared code ask the platform whether picture-in-picture mode is available.
 */
namespace BrasaNo.Common.Interfaces
{
    public interface IPictureInPicture
    {
        bool PictureInPictureAvailable();
    }
}
