/*
 * Resets the guide's date window and drops all cached program and channel guide sections in one
 * reducer step, so no section built for the old window remains.
 */
using RaltaTix.ManageBrasaNo;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.AppStates;
using System;
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.Guide.Redux
{
    public static class RefreshGuideDateRange
    {
        public class Msg : IMsg
        {
            public Msg()
            {
            }
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                return current.With(i => i.GuideDataState.ProgramGuideState.Sections, ImmutableDictionary<DateTime, ImmutableDictionary<uint, ListingSectionEntries>>.Empty)
                    .With(i => i.GuideDataState.ChannelGuideState.Sections, ImmutableDictionary<uint, ImmutableDictionary<DateTime, ImmutableList<Common.Interfaces.IProgram>>>.Empty)
                    .With(i => i.GuideDataState.MinimumGuideDate, DateFormatter.RoundToPreviousTimeIncrement(DateTime.Now, 30))
                    .With(i => i.GuideDataState.MaximumGuideDate, DateTime.Today.AddDays(10));
            }
        }
    }
}
