/*
 * Flattens a list of string-keyed groupings of guide cell wrappers into one list, keeping the
 * group order and the item order within each group.
 */
using IS.Widgets.Converters;
using BrasaNo.ViewModel.Guide.Wrappers;
using BrasaNo.ViewModel.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrasaNo.Views.Guide.Converters
{
    public class UnwrapProgramGroupListConverter : ConverterBase<List<Grouping<string, GuideViewCellWrapper>>, List<GuideViewCellWrapper>>
    {
        /// <summary>
        /// Empty groups add nothing, and an empty group list yields an empty list.
        /// </summary>
        protected override List<GuideViewCellWrapper> Convert(List<Grouping<string, GuideViewCellWrapper>> groupList) => groupList.SelectMany(i => i.Items).ToList();
    }
}
