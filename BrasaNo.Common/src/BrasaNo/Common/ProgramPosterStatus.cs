/*
 * Poster lookup outcomes with aliases; AdultContentHidden is set to 4 to stay distinct from
 * AdultContent (2) and Available (3).
 */
namespace BrasaNo.Common
{
    public enum ProgramPosterStatus
    {
        NotAvailable,
        ChannelNotActive,
        AdultContent,
        Available,
        NoPoster = NotAvailable,
        NoneAvailable = NotAvailable,
        PosterFound = Available,
        AdultContentLocked = AdultContent,
        AdultContentHidden = 4
    }
}
