/*
 * Deletes a batch of recordings one at a time. It reuses DeleteRecording's Request, so each delete
 * goes through the same MediatR handler with retry. StartedHandler sets the processing flag, and
 * the Rx Handler then skips protected recordings and counts successful deletes. Finally it emits a
 * notification with that count, a refresh of all recording data and the nested Finished.Msg, which
 * clears the flag.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using Humanizer;
using RaltaTix.Functional;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Application.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Redux;
using static BrasaNo.ViewModel.Recordings.Redux.DeleteRecording;

namespace BrasaNo.ViewModel.Recordings.Redux
{
    public static class DeleteRecordingGroup
    {
        public class Msg : IMsg
        {
            public string ServiceReferenceNumber { get; }

            public ImmutableList<SetTopBox> DvRs { get; }

            public ImmutableList<RecordingModel> Recordings { get; }

            /// <summary>
            /// Passed to the refresh after the batch; unlike the single delete, it is not taken
            /// from each recording.
            /// </summary>
            public Version IptvVersion { get; }

            public Msg(string serviceReferenceNumber,
                       ImmutableList<SetTopBox> dvRs,
                       ImmutableList<RecordingModel> recordings,
                       Version iptvVersion)
            {
                ServiceReferenceNumber = serviceReferenceNumber;
                DvRs = dvRs;
                Recordings = recordings;
                IptvVersion = iptvVersion;
            }
        }

        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                return current.With(i => i.RecordingsState.IsProcessing, true);
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                           .SelectMany(
                               msg => Observable.FromAsync(
                                   async () =>
                                   {
                                       // Counts only deletes whose response reports success;
                                       // skipped, failed and errored ones are left out.
                                       var countDeleted = 0;

                                       // Recordings are handled in list order, and each delete is
                                       // awaited before the next starts, so requests within one
                                       // batch never overlap.
                                       foreach (var recording in msg.Recordings)
                                       {
                                           // A recording is skipped only when Options.Protected is
                                           // true; missing Options or a null flag lets it be
                                           // deleted.
                                           if (recording?.Options?.Protected != true)
                                           {
                                               // update runs once per response and only increments
                                               // the counter. It emits no messages, so per-item
                                               // outcomes never reach the store.
                                               Func<ResponseModel, IObservable<IMsg>> update = delegate (ResponseModel response)
                                               {
                                                   if (response.Success)
                                                   {
                                                       countDeleted++;
                                                   }

                                                   return Observable.Empty<IMsg>();
                                               };

                                               // The owning box is found by matching DvRId against
                                               // the message's box list, and the first match is
                                               // used.
                                               var dvr = msg.DvRs.FirstOrDefault(i => i.Id == recording.DvRId);

                                               // EmptyIfErrorT turns a failed request into an empty
                                               // result, so one error neither stops the loop nor
                                               // counts as a delete.
                                               await TryRx.TryWithRetry(new Request(dvr, recording))
                                                          .MapT(update)
                                                                  .EmptyIfErrorT()
                                                                  .GetAwaiter();
                                           }
                                       }

                                       // The notification gets the success count and the full list
                                       // size, protected recordings included. For example, with 5
                                       // recordings, 1 protected and 3 successful deletes, it is
                                       // formatted with 3 and 5.
                                       return new IMsg[]
                                              {
                                                  new ShowNotification.Msg(MessageResources.RecordingsSuccessfullyDeletedFormatString.FormatWith(countDeleted, msg.Recordings.Count)),
                                                  new RefreshAllRecordingData.Msg(msg.ServiceReferenceNumber,
                                                                                  msg.DvRs,
                                                                                  msg.IptvVersion),
                                                  new Finished.Msg()
                                              };
                                   }))
                           .SelectMany(msg => msg);
            }

            /// <summary>
            /// Nested inside Handler, so the name Finished here refers to this class, not the one
            /// imported from DeleteRecording. It clears RecordingsState.IsProcessing.
            /// </summary>
            public static class Finished
            {
                public class Msg : IMsg
                {
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        return current.With(i => i.RecordingsState.IsProcessing, false);
                    }
                }
            }
        }
    }
}
