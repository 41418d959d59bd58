/*
 * Returns the first series rule with the given program number, or null when none matches.
 */
using System.Collections.Generic;
using System.Linq;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;

namespace BrasaNo.ViewModel.Extensions
{
    public static class SeriesRulesExtensions
    {
        public static SeriesRuleModel FindSeriesRuleByProgramNumber(this IEnumerable<SeriesRuleModel> seriesRules, uint programNumber)
        {
            return seriesRules.FirstOrDefault(i => i.ProgramNumber == programNumber);
        }
    }
}
