namespace BrasaNo.Common {
    /// <summary>
    /// BrasaNoDb is the only name here without the .db extension, so code that builds paths from
    /// these names cannot assume a common suffix.
    /// </summary>
    public static class FileNames {
        public const string BrasaNoDb = "BrasaNo";
        public const string ImagesDb = "Images.db";
        public const string UserDataDb = "UserData.db";
        public const string ServiceAreaDb = "ServiceArea.db";
        public const string PosterDataDb = "PosterData.db";
    }
}
