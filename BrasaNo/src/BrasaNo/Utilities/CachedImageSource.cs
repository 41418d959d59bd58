/*
 * A stream image source that carries a fixed cache key, which CacheKeyFactory reads back.
 */
using Xamarin.Forms;

namespace BrasaNo.Utilities
{
    public class CachedImageSource: StreamImageSource
    {
        public string Key { get; }

        public CachedImageSource(
            string              key)
        {
            Key = key;
        }
    }
}
