/*
 * Derives the content resolutions a search should include from its guide filter flags.
 */
using System.Collections.Generic;
using UniversalSearch;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;

namespace BrasaNo.ViewModel.Extensions
{
    public static class SearchExtensions
    {
        public static IEnumerable<ContentResolutions> GetResolutions(this SearchFilterOptions searchFilterOptions)
        {
            // Starts with standard definition, HD and 4K and removes standard definition only when
            // HideStandardDefinition is set. No flag here removes HD or 4K, so the result always
            // holds two or three values.
            var resolutions = new HashSet<ContentResolutions>
            {
                ContentResolutions.StandardDefinition,
                ContentResolutions.HighDefinition,
                ContentResolutions.FourK,
            };

            if (searchFilterOptions.FilterFlags.HasFlag(GuideFilterFlags.HideStandardDefinition))
            {
                resolutions.Remove(ContentResolutions.StandardDefinition);
            }

            return resolutions;
        }
    }
}
