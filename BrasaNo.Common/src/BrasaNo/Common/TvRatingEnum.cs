/*
 * Rating codes 0 to 7 stored as uint; every name after TV_MA is an alias, so converting a value
 * back to a name, as ToString does, may return any alias.
 */
namespace BrasaNo.Common
{
    public enum TvRatingEnum : uint
    {
        None =        0x00000000,//NONE
        TV_Y =        0x00000001,
        TV_Y7 =       0x00000002,
        TV_Y7_FV =    0x00000003,
        TV_G =        0x00000004,
        TV_PG =       0x00000005,
        TV_14 =       0x00000006,
        TV_MA =       0x00000007,
        NR = None,
        TvRatingY = TV_Y,
        TvRatingY7 = TV_Y7,
        TV_Y7FV = TV_Y7_FV,
        TvRatingY7FV = TV_Y7_FV,
        TVG = TV_G,
        TvRatingG = TV_G,
        TVPG = TV_PG,
        TvRatingPG = TV_PG,
        TvRating14 = TV_14,
        TVMA = TV_MA,
        TvRatingMA = TV_MA
    }
}
