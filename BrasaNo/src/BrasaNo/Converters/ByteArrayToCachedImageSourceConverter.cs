/*
 * Turns raw image bytes into a CachedImageSource named by the lowercase hex MD5 of those bytes, so
 * identical bytes always give the same key string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using IS.Widgets.Converters;
using BrasaNo.Utilities;
using Xamarin.Forms;

namespace BrasaNo.Converters
{
    public class ByteArrayToCachedImageSourceConverter : ConverterBase<byte[], StreamImageSource>
    {
        protected override StreamImageSource Convert(byte[] byteArray)
        {
            StreamImageSource retVal;

            if (byteArray != null)
            {
                using var md5 = MD5.Create();

                md5.TransformFinalBlock(byteArray, 0, byteArray.Length);

                // BitConverter gives text like "AB-CD-..."; removing the dashes and lowering the
                // case leaves a 32-character key. The stream factory builds a new MemoryStream on
                // each call, so every read starts at position 0.
                retVal = new CachedImageSource(BitConverter.ToString(md5.Hash).Replace("-", "").ToLowerInvariant())
                {
                    Stream = token => Task.FromResult((Stream)new MemoryStream(byteArray))
                };
            }
            else
            {
                return null;
            }

            return retVal;
        }

        /// <summary>
        /// Null input reaches Convert and comes back as null.
        /// </summary>
        protected override bool AllowNulls { get; } = true;
    }
}
