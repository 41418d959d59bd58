namespace BrasaNo.Common
{
    /// <summary>
    /// This class just exists so we can have all default values in one place
    /// </summary>
    public static class StarPercents
    {
        /// <summary>
        /// Steps rise by 10 per half star, from ThreeHalfStar at 10 to FiveStar at 40. Lower
        /// ratings have no constant.
        /// </summary>
        public const int ThreeHalfStar = 10;
        public const int FourStar = 20;
        public const int FourHalfStar = 30;
        public const int FiveStar = 40;
    }
}
