/*
 * Returns false below Android O or when the main activity or its package manager is null, and
 * otherwise the result of the system feature check.
 */
using BrasaNo.Common.Interfaces;
using Android.OS;

namespace BrasaNo.Droid.Services
{
    class PictureInPicture : IPictureInPicture
    {
        public bool PictureInPictureAvailable()
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                return MainActivity._MainActivity?.PackageManager?.HasSystemFeature("android.software.picture_in_picture") ?? false;

            return false;
        }
    }
}
