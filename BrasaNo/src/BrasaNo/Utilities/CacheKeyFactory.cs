/*
 * Gives FFImageLoading a cache key for an image: the key stored on a CachedImageSource, or null
 * for any other kind of source.
 */
using FFImageLoading.Forms;
using Xamarin.Forms;

namespace BrasaNo.Utilities
{
    public class CacheKeyFactory: ICacheKeyFactory
    {
        public string GetKey(ImageSource imageSource, object bindingContext)
        {
            if (imageSource is CachedImageSource cached)
            {
                return cached.Key;
            }

            return null;
        }
    }
}
