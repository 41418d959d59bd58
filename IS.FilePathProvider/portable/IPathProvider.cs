namespace IS.FilePathProvider
{
    /// <summary>
    /// Provides the folders the application keeps its files in.
    /// </summary>
    public interface IPathProvider
    {
        /// <summary>
        /// Gets the folder shared with the user (downloads).
        /// </summary>
        string PublicPath { get; }

        /// <summary>
        /// Gets the application's private folder.
        /// </summary>
        string PrivatePath { get; }
    }
}
