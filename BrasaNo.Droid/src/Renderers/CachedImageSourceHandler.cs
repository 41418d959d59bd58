/*
 * Loads file-based images for Android and keeps a process-wide cache of decoded bitmaps keyed by
 * file path. A path that exists on disk is decoded from the file; any other name is looked up
 * through the app's resources. Callers always get a bitmap separate from the cached one.
 */
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using BrasaNo.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

[assembly: ExportImageSourceHandler(typeof(CachedImageSource), typeof(CachedImageSourceHandler))]
namespace BrasaNo.Droid.Renderers
{
    public class CachedImageSourceHandler : IImageSourceHandler, IRegisterable
    {
        #region Variables

        /// <summary>
        /// Holds copies, never the bitmaps returned to callers; nothing in this class removes
        /// entries.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Bitmap> Cache = new ConcurrentDictionary<string, Bitmap>();

        #endregion Variables

        #region Properties

        /// <summary>
        /// Chooses between the blocking and the awaited decode calls below; it defaults to false.
        /// </summary>
        private static bool DecodeSynchronously { get; set; }

        #endregion Properties

        #region Methods

        public async Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default)
        {
            Bitmap bitmap = null;

            // Any other source type, or an empty path, returns null without touching the cache.
            if (imagesource is FileImageSource filesource && !string.IsNullOrEmpty(filesource.File))
            {
                string file = filesource.File;

                if (Cache.ContainsKey(file))
                    return Cache[file].Copy(Cache[file].GetConfig(), false);

                if (File.Exists(file))
                {
                    if (DecodeSynchronously)
                        bitmap = BitmapFactory.DecodeFile(file);
                    else
                        bitmap = await BitmapFactory.DecodeFileAsync(file);
                }
                else
                {
                    if (DecodeSynchronously)
                        bitmap = ResourceManager.GetBitmap(context.Resources, file);
                    else
                        bitmap = await ResourceManager.GetBitmapAsync(context.Resources, file);
                }

                // A failed decode is not cached, so the next request for the same name tries
                // again.
                if (bitmap != null)
                    Cache[file] = bitmap.Copy(bitmap.GetConfig(), false);
            }

            return bitmap;
        }

        #endregion Methods
    }
}
