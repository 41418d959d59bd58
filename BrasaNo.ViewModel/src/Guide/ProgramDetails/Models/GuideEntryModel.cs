/*
 * Builds read-only guide details from a GuideEntryDetails: each cast entry and season becomes its
 * model type, and the poster, genre, categories and season fields are copied as they are. The
 * lists exist only when a source is given, so the parameterless constructor and a null source both
 * leave Cast and Seasons null.
 */
using System.Collections.Generic;
using UniversalSearch;

namespace BrasaNo.ViewModel.Guide.ProgramDetails.Models
{
    public class GuideEntryModel
    {
        public List<CastEntryModel> Cast { get; }
        public List<SeasonEntryModel> Seasons { get; }
        public string DisplayPosterAddress { get; }
        public string Genre { get; }
        public string Categories { get; }
        public uint SeasonNumber { get; }
        public uint SeasonSequence { get; }

        public GuideEntryModel(GuideEntryDetails guideDetails)
        {
            if (guideDetails != null)
            {
                Cast = new List<CastEntryModel>();

                // A null CastList is treated as empty, so Cast becomes an empty list, not null. A
                // null entry still becomes a CastEntryModel whose fields are all defaults.
                foreach (var cast in guideDetails.CastList ?? new List<CastEntryInfo>())
                {
                    Cast.Add(new CastEntryModel(cast));
                }

                Seasons = new List<SeasonEntryModel>();

                foreach (var season in guideDetails.SeasonsList ?? new List<SeasonEntryInfo>())
                {
                    Seasons.Add(new SeasonEntryModel(season));
                }

                DisplayPosterAddress = guideDetails.DisplayPosterAddress;
                Genre = guideDetails.Genre;
                Categories = guideDetails.Categories;
                SeasonNumber = guideDetails.SeasonNumber;
                SeasonSequence = guideDetails.SeasonSequence;
            }
        }

        public GuideEntryModel()
        {
        }
    }
}
