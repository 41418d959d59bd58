/*
 * Links a set-top box to the ids of a set of series rules.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using IS.AppBases.VM;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;

namespace BrasaNo.ViewModel.Recordings.Wrappers
{
    public class SetTopBoxSeriesWrapper : NotifyPropertyChangedBase
    {
        public SetTopBox SetTopBox { get; }
        public ImmutableList<UInt32> SeriesRuleIds { get; }

        public SetTopBoxSeriesWrapper(SetTopBox setTopBox, ImmutableList<SeriesRuleModel> seriesRules)
        {
            SetTopBox = setTopBox;
            // Only the ids are kept, in list order, and duplicates stay. An empty rule list gives
            // an empty id list, and a null list throws.
            SeriesRuleIds = seriesRules.Select(i => i.Id).ToImmutableList();
        }
    }
}
