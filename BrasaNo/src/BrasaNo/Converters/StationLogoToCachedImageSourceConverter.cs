/*
 * Wraps a station logo's bytes in a CachedImageSource named by the logo's stored Md5. It returns
 * null when the logo or its bytes are null, and AllowNulls lets a null logo reach Convert.
 */
using System.IO;
using System.Threading.Tasks;
using IS.Widgets.Converters;
using BrasaNo.Utilities;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using Xamarin.Forms;

namespace BrasaNo.Converters
{
    public class StationLogoToCachedImageSourceConverter : ConverterBase<StationLogo, StreamImageSource>
    {
        protected override StreamImageSource Convert(StationLogo stationLogo)
        {
            if(stationLogo?.LogoBytes != null)
            {
                // Each stream request gets a new MemoryStream over the same bytes, so repeated
                // loads start at position 0.
                return new CachedImageSource(stationLogo.Md5)
                {
                    Stream = token => Task.FromResult((Stream)new MemoryStream(stationLogo.LogoBytes))
                };
            }

            return null;
        }

        protected override bool AllowNulls { get; } = true;
    }
}
