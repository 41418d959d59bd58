/*
 * Maps a content resolution to an image name. Only HD and UHD have a name.
 */
using IS.Widgets.Converters;
using UniversalSearch;

namespace BrasaNo.Converters
{
    public class ResolutionToImageSourceConverter : ConverterBase<ContentResolutions, string>
    {
        protected override string Convert(ContentResolutions value)
        {
            // Stays empty for every resolution that has no case below.
            var retVal = string.Empty;

            switch (value)
            {
                case ContentResolutions.HD:
                    retVal = "ic_hd_selected";
                    break;
                case ContentResolutions.UHD:
                    retVal = "ic_4k_selected";
                    break;
            }

            return retVal;
        }
    }
}
