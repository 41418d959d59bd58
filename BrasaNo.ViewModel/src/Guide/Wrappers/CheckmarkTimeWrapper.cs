/*
 * Wraps a TimeWrapper as a checkmark cell whose label is the time formatted by unit, with an
 * optional status image.
 */
using System;

using IS.AppBases.VM;
using BrasaNo.ViewModel.Utilities;
using BrasaNo.ViewModel.Wrappers;

namespace BrasaNo.ViewModel.Guide.Wrappers
{
    public class CheckmarkTimeWrapper : CheckmarkCellObject<TimeWrapper>
    {
        /// <summary>
        /// Day units get a weekday-and-date label such as "Tue 03/05"; other units get a clock
        /// label such as "9:30 PM". A null cellValue throws, since its DateTime is read before the
        /// base constructor runs.
        /// </summary>
        public CheckmarkTimeWrapper(TimeWrapper cellValue, TimeUnit timeUnit, bool isSelected)
        : base(cellValue,
               (timeUnit == TimeUnit.Day)
               ? $"{cellValue.DateTime:ddd MM/dd}"
               : $"{cellValue.DateTime:h:mm tt}",
               isSelected)
        {
        }
		
        public CheckmarkTimeWrapper(TimeWrapper cellValue, TimeUnit timeUnit, string statusImage, bool isSelected)
        : base(cellValue,
               (timeUnit == TimeUnit.Day)
               ? $"{cellValue.DateTime:ddd MM/dd}"
               : $"{cellValue.DateTime:h:mm tt}",
               statusImage,
               isSelected)
        {
        }
    }
}
