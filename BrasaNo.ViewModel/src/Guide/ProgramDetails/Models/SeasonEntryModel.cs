/*
 * Copies a season's number, start date and end date from a SeasonEntryInfo into read-only
 * properties. A null source or the parameterless constructor leaves all three at zero.
 */
using UniversalSearch;

namespace BrasaNo.ViewModel.Guide.ProgramDetails.Models
{
    public class SeasonEntryModel
    {
        public uint SeasonNumber { get; }
        public long StartDate { get; }
        public long EndDate { get; }

        public SeasonEntryModel()
        {
        }
        
        public SeasonEntryModel(SeasonEntryInfo season)
        {
            if (season != null)
            {
                SeasonNumber = season.SeasonNumber;
                StartDate = season.StartDate;
                EndDate = season.EndDate;
            }
        }
    }
}
