/*
 * Returns true only for the Active set-top box state and false for every other state.
 */
using IS.Widgets.Converters;
using BrasaNo.Common;

namespace BrasaNo.Converters
{
    public class SetTopBoxStateToBooleanConverter : ConverterBase<StbState, bool>
    {
        protected override bool Convert(StbState value)
        {
            return value == StbState.Active;
        }
    }
}
