/*
 * Renders a FontImageSource glyph into a bitmap. It builds a Paint at the requested size,
 * converted from dips to pixels, and takes the font family's typeface from a shared cache. The
 * bitmap is sized to the glyph's measured width and the font's ascent plus descent, and the glyph
 * is drawn on the baseline. A default colour is drawn as white; other source types give null.
 */
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Util;
using BrasaNo.Droid.Extensions;
using BrasaNo.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

[assembly: ExportImageSourceHandler(typeof(FontImageSource), typeof(FontImageSourceHandler))]
namespace BrasaNo.Droid.Renderers
{
    public class FontImageSourceHandler : IImageSourceHandler, IRegisterable
    {
        #region Variables

        private static readonly ConcurrentDictionary<string, Typeface> TypefaceCache = new ConcurrentDictionary<string, Typeface>();

        #endregion Variables

        #region Methods

        public async Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default)
        {
            Bitmap bitmap = null;

            if (imagesource is FontImageSource fontImageSource)
            {
                // Awaiting a short delay makes the method yield before the drawing work, which
                // then runs as a continuation.
                await Task.Delay(1);

                var paint = new Paint
                {
                    TextSize = TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)fontImageSource.Size, context.Resources.DisplayMetrics),
                    Color = (fontImageSource.Color != Color.Default ? fontImageSource.Color : Color.White).ToAndroid(),
                    TextAlign = Paint.Align.Left,
                    AntiAlias = true,
                };

                if (!TypefaceCache.TryGetValue(fontImageSource.FontFamily, out var tf))
                {
                    tf = fontImageSource.FontFamily.ToTypeFaceV2(FontAttributes.None);
                    // If two calls race, TryAdd keeps whichever typeface was stored first, while
                    // this call still uses its own.
                    TypefaceCache.TryAdd(fontImageSource.FontFamily, tf);
                }

                paint.SetTypeface(tf);

                var width = (int)(paint.MeasureText(fontImageSource.Glyph) + 0.5f);
                // Ascent is negative, so its negation is the height above the baseline and the y
                // at which the text is drawn. For ascent -40.3 and descent 10.2, height is 40 and
                // the bitmap is 50 pixels tall.
                var height = (int)(-paint.Ascent() + 0.5f);
                var fontHeight = (int)(height + paint.Descent() + 0.5f);
                bitmap = Bitmap.CreateBitmap(width, fontHeight, Bitmap.Config.Argb8888);

                var canvas = new Canvas(bitmap);
                canvas.DrawText(fontImageSource.Glyph, 0, height, paint);
            }

            return bitmap;
        }

        #endregion Methods
    }
}
