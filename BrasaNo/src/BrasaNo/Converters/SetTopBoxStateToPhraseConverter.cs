/*
 * Turns a set-top box state into its localized status message.
 */
using IS.Widgets.Converters;
using BrasaNo.Common;
using BrasaNo.Common.Languages;

namespace BrasaNo.Converters
{
    public class SetTopBoxStateToPhraseConverter : ConverterBase<StbState, string>
    {
        protected override string Convert(StbState stbState)
        {
            // Unknown shares the fallback with any state not listed, so a state without its own
            // case shows the unknown message.
            switch (stbState)
            {
                case StbState.Active:
                    return MessageResources.StbStateActive;
                case StbState.Offline:
                    return MessageResources.StbStateOffline;
                case StbState.Error:
                    return MessageResources.StbStateError;
                case StbState.Unknown:
                default:
                    return MessageResources.StbStateUnknown;
            }
        }
    }
}
