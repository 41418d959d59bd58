/*
 * Looks up the program airing next on a streaming channel and stores it in app state. A Msg
 * carrying the service area, channel and search time reaches the Handler. The Handler queries the
 * guide schedule with retries and maps the reply to either a Succeeded.Msg or a ShowError.Msg. The
 * Succeeded handler then writes the program into StreamingTvState.Program. Every failure path
 * shows the same error text.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using static BrasaNo.ViewModel.Search.Requests.GetGuideSchedule;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.StreamingTv.Redux
{
    public static class AdvanceNextStreamingProgram
    {
        public class Msg : IMsg
        {

            public Guid ServiceAreaGuide { get; }
            
            public ChannelModel Channel { get; }

            public DateTime SearchTime { get; }
            
            public Msg(Guid serviceAreaGuide, ChannelModel channel, DateTime searchTime)
            {
                ServiceAreaGuide = serviceAreaGuide;
                Channel = channel;
                SearchTime = searchTime;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
            

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
            }

            /// <summary>
            /// SelectMany starts one query per Msg and merges their replies, so overlapping
            /// requests can finish out of order.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states) =>
                msgs.OfType<Msg>()
                .SelectMany(msg =>
            {
                var searchTime = msg?.SearchTime ?? DateTime.Now;
                
                // Queries one channel over a five-minute window that starts at the search time;
                // for example, 20:58 gives 20:58 to 21:03. A null channel sends channel number 0.
                return TryRx.TryWithRetry<global::UniversalSearch.UniversalSearchResponseAPI>(new Request(msg.ServiceAreaGuide,
                                ImmutableList<uint>.Empty.Add(msg.Channel?.Number ?? 0),
                                new Common.Utilities.TimeRange(searchTime, searchTime.AddMinutes(5))))
                    .MapT(responseApi =>
                    {
                       // Only the first schedule and its first entry are checked. Later entries
                       // are ignored, even when the first one is blacked out.
                       var schedule = responseApi.GetGuideScheduleResponse?.GuideScheduleEntriesList?.FirstOrDefault();

                        if (schedule != null)
                        {
                            var program = schedule.ScheduleEntriesList.FirstOrDefault();
                            if (program != null && !program.IsBlackedOut)
                            {
                                // The cast gives both return paths the common IMsg type.
                                return (IMsg)new Succeeded.Msg(program.ToProgram(msg.Channel));
                            }
                        }

                        // Reached when there is no schedule, no entry, or only a blacked-out
                        // entry.
                        return new ShowError.Msg(MessageResources.UnableToLoadNextProgram);
                    })
                    .IfErrorT(() => new ShowError.Msg(MessageResources.UnableToLoadNextProgram));
            });
            public static class Succeeded
            {
                public class Msg : IMsg
                {
                    public IProgram NextProgram { get; }

                    public Msg(IProgram nextProgram)
                    {
                        NextProgram = nextProgram;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    /// <summary>
                    /// Produces the state with StreamingTvState.Program set to the fetched program.
                    /// </summary>
                    public AppState Handle(AppState current, Msg msg) =>
                        current
                        .With(i => i.StreamingTvState.Program, msg.NextProgram);
                }
            }
        }
    }
}
