/*
 * Reducer for new channel-guide filter settings: it writes the message's filter flags and
 * type-of-show text into GuideDataState.ChannelGuideState.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class UpdateChannelGuideFilters
    {
        public class Msg : IMsg
        {
            public GuideFilterFlags FilterFlags { get; }
            public string TypeOfShow { get; }

            public Msg(GuideFilterFlags filterFlags, string typeOfShow)
            {
                FilterFlags = filterFlags;
                TypeOfShow = typeOfShow;
            }
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // The second With is applied to the state returned by the first, so both filter
                // fields change within one handled message.
                return current
                    .With(i => i.GuideDataState.ChannelGuideState.FilterFlags, msg.FilterFlags)
                    .With(i => i.GuideDataState.ChannelGuideState.TypeOfShowFilter, msg.TypeOfShow);
            }
        }
    }
}
