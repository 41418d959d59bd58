namespace UniversalSearch
{
    /// <summary>
    /// Each member is a single bit and can be combined with OR. For example, 0x00000003 means
    /// language and violence. It has no [Flags] attribute, so ToString shows combined values as a
    /// number.
    /// </summary>
    public enum AdditionalRatings
    {
        ADDITIONAL_RATING_NONE = 0x00000000,    /* No flags set. */
        ADDITIONAL_RATING_LANGUAGE = 0x00000001,    /* Program contains Language that may be considered coarse or objectionable. */
        ADDITIONAL_RATING_VIOLENCE = 0x00000002,    /* Program contains Violence or scenes of a violent nature. */
        ADDITIONAL_RATING_NUDITY = 0x00000004,    /* Program contains Nudity or scenes featuring nudity. */
        ADDITIONAL_RATING_SEX = 0x00000008,    /* Program contains Sexual situations. */
        ADDITIONAL_RATING_MATURE_DIALOG = 0x00000010,    /* Program contains Adult dialog. */
        ADDITIONAL_RATING_FANTASY = 0x00000020,    /* Program contains Fantasy violence that is suitable for children.*/
    }

    public enum CollectionFilterLogic
    {
        COLLECTION_FILTER_AND,
        COLLECTION_FILTER_OR
    }

    public enum CollectionType
    {
        COLLECTION_TYPE_CATEGORY,
        COLLECTION_TYPE_GENRE,
    }

    /// <summary>
    /// Implicit values from 0 rise with resolution, SD, HD then 4K.
    /// </summary>
    public enum ContentResolutions
    {
        RES_SD = 0,
        RES_HD,
        RES_4K,
        SD = RES_SD,
        StandardDefinition = RES_SD,
        HD = RES_HD,
        HighDefinition = RES_HD,
        UHD = RES_4K,
        FourK = RES_4K,
        FOUR = RES_4K,
        UltraHighDefinition = RES_4K,
        CR_UHD_4K = RES_4K,
        CR_FHD_1080 = RES_HD,
        CR_HD_720 = RES_HD
    }

    /// <summary>
    /// Values come from declaration order. NONE is 0, ALL is 1 and ONLY is 2.
    /// </summary>
    public enum GuideAdultChannelFilter
    {
        GUIDE_ADULT_FILTER_NONE = 0,
        GUIDE_ADULT_FILTER_ALL,
        GUIDE_ADULT_FILTER_ONLY,
        NO_ADULT_CHANNELS = GUIDE_ADULT_FILTER_NONE,
        DoNotIncludeAdult = GUIDE_ADULT_FILTER_NONE
    }

    /// <summary>
    /// Values come from declaration order, so inserting a member renumbers every member after it.
    /// </summary>
    public enum GuideSearchResultOrder
    {
        GUIDE_ORDER_PREFERRED = 0,
        GUIDE_ORDER_AIR_DATE_TIME,
        GUIDE_ORDER_AIR_DATE_TIME_OLDEST,
        GUIDE_ORDER_BY_CHANNEL,
        GUIDE_ORDER_BY_ALPHA,
        GUIDE_ORDER_COMPATABILITY_MODE,
        EPISODE_START_TIME_ASCENDING = GUIDE_ORDER_AIR_DATE_TIME_OLDEST,
        LCN_ASCENDING = GUIDE_ORDER_BY_CHANNEL,
        ByAlphabetic = GUIDE_ORDER_BY_ALPHA
    }

    /// <summary>
    /// The trust zone values run from 257 to 260, which is 0x101 to 0x104. LEGACY is 0.
    /// </summary>
    public enum InnocryptEncryptionType
    {
        INNOCRYPT_LEGACY = 0,
        INNOCRYPT_TRUST_ZONE_AES1 = 257,
        INNOCRYPT_TRUST_ZONE_AES2 = 258,
        INNOCRYPT_TRUST_ZONE_AES_CTR = 259,
        INNOCRYPT_TRUST_ZONE_AES_CBC = 260,
    }

    /// <summary>
    /// Implicit values rise with restriction, from G at 1 to AO at 6, so numeric comparison orders
    /// ratings.
    /// </summary>
    public enum MpaaRatings
    {
        MPAA_NONE = 0x0000,   /*<! No Rating */
        MPAA_G,             /*<! General Audiences,All Ages Admitted */
        MPAA_PG,            /*<! Parental Guidance Suggested */
        MPAA_PG13,          /*<! Parents Strongly Cautioned */
        MPAA_R,             /*<! Restricted */
        MPAA_NC17,          /*<! No One 17 and Under Admitted */
        MPAA_AO,            /*<! Adults Only */
        NotSet = MPAA_NONE,
        NotRated = MPAA_NONE,
        NR = MPAA_NONE,
        G = MPAA_G,
        PG = MPAA_PG,
        PG13 = MPAA_PG13,
        R = MPAA_R,
        NC17 = MPAA_NC17
    }

    /// <summary>
    /// Values come from declaration order. Inserting a member renumbers PROGRAM_NUMBER and the ones
    /// before it.
    /// </summary>
    public enum SearchQueryType
    {
        QUERY_TYPE_TITLE,
        QUERY_TYPE_ACTOR,
        QUERY_TYPE_GROUP,
        QUERY_TYPE_MOST_POPULAR,
        QUERY_TYPE_ACTOR_NAME,  /* search by exact actor name. Returns programs which may include this actor */
        QUERY_TYPE_CATEGORY,    /* calls both versions of GENRE grace and rbee */
        QUERY_TYPE_GENRE,       /* Generic version of GENRE iSearch, calls the version in 3 depending on Provider (rbee is 3) */
        QUERY_TYPE_PROGRAM_NUMBER,   /* Used with Category and Genre searches, Grace's GENRE uses RB's v3 and has no proginfo */
        QUERY_STRING = QUERY_TYPE_TITLE,
        RootGroup = QUERY_TYPE_GROUP,
        GUIDE_PROGRAM_NUMBER = QUERY_TYPE_PROGRAM_NUMBER
    }

    public enum SearchType
    {
        TYPE_GUIDE,
        TYPE_VOD,
        Guide = TYPE_GUIDE,
        VOD = TYPE_VOD,
        GROUP = 2
    }

    /// <summary>
    /// Same order and numbers as TvRatingEnum, from 0 to 7, although the member names differ
    /// slightly.
    /// </summary>
    public enum TvRatings
    {
        TV_NONE = 0x00000000,  /**< Unrated */
        TV_Y,                  /**< All children */
        TV_Y7,                 /**< Directed to older children */
        TV_Y7FV,               /**< Directed to older children, fantasy/animated violence */
        TV_G,                  /**< General audience */
        TV_PG,                 /**< Parental guidance suggested */
        TV_14,                 /**< Parents strongly cautioned, suitable for ages 14 and above */
        TV_MA,                 /**< Mature audience only, suitable for ages 17 and above */
        NotSet = TV_NONE,
        TV_NR = TV_NONE,
        Y = TV_Y,
        Y7 = TV_Y7,
        FV = TV_Y7FV,
        G = TV_G,
        PG = TV_PG,
        TV14 = TV_14,
        MA = TV_MA
    }

    /// <summary>
    /// NORMAL is 0, so an unset value means a normal product.
    /// </summary>
    public enum VodAssetProductType
    {
        VOD_PRODUCT_NORMAL = 0,
        VOD_PRODUCT_SVOD,
    }

    /// <summary>
    /// NONE is 2, not 0, so a default value means SERIES.
    /// </summary>
    public enum VodGroupTitles
    {
        GROUP_TITLES_SERIES = 0,
        GROUP_TITLES_SERIES_AND_MOVIES,
        GROUP_TITLES_NONE,
        NON_ADULT_ONLY = 3
    }
}
