/*
 * Maps each grouping in the list to its JumpValue string, giving one entry per group in the same
 * order.
 */
using IS.Widgets.Converters;
using BrasaNo.ViewModel.Guide.Wrappers;
using BrasaNo.ViewModel.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrasaNo.Views.Guide.Converters
{
    public class UnwrapProgramGroupListToKeyConverter : ConverterBase<List<Grouping<string, GuideViewCellWrapper>>, List<string>>
    {
        /// <summary>
        /// Groups are not merged, so duplicate JumpValue strings appear as repeated entries.
        /// </summary>
        protected override List<string> Convert(List<Grouping<string, GuideViewCellWrapper>> groupList) => groupList.Select(i => i.JumpValue).ToList();
    }
}
