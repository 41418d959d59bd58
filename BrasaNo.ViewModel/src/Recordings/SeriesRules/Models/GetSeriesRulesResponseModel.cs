/*
 * Carries the result of a series-rules query, holding the rules list and the set-top box they
 * belong to, with an optional error handed to the ResponseModel base.
 */
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Recordings.Models;
using System.Collections.Generic;

namespace BrasaNo.ViewModel.Recordings.SeriesRules.Models
{
    public class GetSeriesRulesResponseModel: ResponseModel
    {
        public List<SeriesRuleModel> SeriesRules { get; }
        public SetTopBox Dvr { get; }

        public GetSeriesRulesResponseModel(List<SeriesRuleModel> seriesRules, SetTopBox dvr, string? error) : base(error)
        {
            SeriesRules = seriesRules;
            Dvr = dvr;
        }
    }
}
