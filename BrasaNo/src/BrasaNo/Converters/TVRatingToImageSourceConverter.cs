/*
 * Maps a TV rating to its image file name, with one file for each listed rating. Any rating
 * without a case, such as NR, returns null.
 */
using IS.Widgets.Converters;
using BrasaNo.Common;

namespace BrasaNo.Converters
{
    public class TVRatingToImageSourceConverter : ConverterBase<TvRatingEnum, string>
    {
        protected override string Convert(TvRatingEnum value)
        {
            // The name starts as null and stays null for every rating that has no case below.
            string retVal = null;

            switch (value)
            {
                case TvRatingEnum.TV_14:
                    retVal = "ic_tv14.png";
                    break;
                case TvRatingEnum.TVG:
                    retVal = "ic_tvg.png";
                    break;
                case TvRatingEnum.TVMA:
                    retVal = "ic_tvma.png";
                    break;
                case TvRatingEnum.TVPG:
                    retVal = "ic_tvpg.png";
                    break;
                case TvRatingEnum.TV_Y:
                    retVal = "ic_tvy.png";
                    break;
                case TvRatingEnum.TV_Y7:
                    retVal = "ic_tvy7.png";
                    break;
                case TvRatingEnum.TV_Y7FV:
                    retVal = "ic_tvy7fv.png";
                    break;
            }

            return retVal;
        }
    }
}
