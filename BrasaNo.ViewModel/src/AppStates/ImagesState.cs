/*
 * Holds the loaded station logos and a flag marking whether loading has finished; Empty has no
 * logos and LogosLoaded false.
 */
using IS.Redux;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.AppStates
{
    public class ImagesState
    {
        public ImmutableList<StationLogo> StationLogos { get; }
        /// <summary>
        /// Kept apart from the list because an empty StationLogos alone cannot tell not yet loaded
        /// from loaded with no logos.
        /// </summary>
        public bool LogosLoaded { get; }

        public ImagesState(ImmutableList<StationLogo> stationLogos,
                           bool logosLoaded)
        {
            StationLogos = stationLogos;
            LogosLoaded = logosLoaded;
        }

        public static ImagesState Empty { get; } = new ImagesState(stationLogos: ImmutableList<StationLogo>.Empty,
                                                                   logosLoaded: false);
    }
}
