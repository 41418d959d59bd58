/*
 * Holds one series rule model, which is set once by the constructor.
 */
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;

namespace BrasaNo.ViewModel.Recordings.Wrappers
{
    public class SeriesRuleWrapper
    {
        public SeriesRuleModel SeriesRule { get; }

        public SeriesRuleWrapper(SeriesRuleModel seriesRule)
        {
            SeriesRule = seriesRule;
        }
    }
}
