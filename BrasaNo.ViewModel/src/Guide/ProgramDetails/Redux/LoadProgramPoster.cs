/*
 * Loads a poster image for a program or recording and dispatches it, with a status, to either the
 * program details or the currently tuned part of the state. Each message is paired with the latest
 * app state and turned into one asynchronous fetch, and Switch keeps only the fetch for the newest
 * message. The fetch first applies the adult content rules, then looks in a local SQLite image
 * database for the account's service area, and downloads through TryRx and the nested
 * RequestHandler only when the cached copy has no bytes or is older than seven days. Downloaded
 * bytes replace the cached row for that program.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Tuner.Redux;
using SQLite;

namespace BrasaNo.ViewModel.Guide.ProgramDetails.Redux
{
    public static class LoadProgramPoster
    {
        /// <summary>
        /// Chooses which result message FetchPoster returns, and so which part of the state
        /// receives the poster.
        /// </summary>
        public enum State
        {
            ProgramDetails,
            CurrentlyTuned
        }

        public class Msg : IMsg
        {
            public ChannelModel Channel { get; }
            public IProgram Program { get; }
            public RecordingModel Recording { get; }
            public State State { get; }

            public Msg(ChannelModel channel, IProgram program, RecordingModel recording, State state)
            {
                Channel = channel;
                Program = program;
                Recording = recording;

                State = state;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDbFetcher DbFetcher { get; }
            public ITryRx TryRx { get; }

            public Handler(IDbFetcher dbFetcher, ITryRx tryRx)
            {
                DbFetcher = dbFetcher;
                TryRx = tryRx;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {

                // Switch unsubscribes from the previous fetch when a new message arrives, so an
                // earlier, slower download cannot dispatch its result after a newer request.
                return msgs.OfType<Msg>().WithLatestFrom(states, FetchPoster).Switch();
            }

            public class Request : IRequest<byte[]>
            {
                public string ProgramNumber { get; }
                public string ProgramType { get; }

                public Request(string programNumber, string programType)
                {
                    ProgramNumber = programNumber;
                    ProgramType = programType;
                }
            }

            public class RequestHandler : IRequestHandler<Request, byte[]>
            {
                public IStore<AppState> Store { get; }

                public RequestHandler(IStore<AppState> store)
                {
                    Store = store;
                }

                public async Task<byte[]> Handle(Request request, CancellationToken cancellationToken)
                {
                    var accountState = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);

                   // Without an account there is no address to ask, so the result is null.
                   if (accountState != null)
                   {
                       // instead of sending a ton of data (images)
                       // send a quick req to check status before fetching data for image
                       // quick check if image exists before downloading all the rest
                       try
                       {
                           var statusresponse = await WebHelper.GetBytes(accountState.GetExternalAddress() +
                                                                   $@"/ProgramPosterHandler/?prognum={request
                                                                       .ProgramNumber}&progtype={request.ProgramType}&checkexist=1",
                               cancellationToken);
                       }
                       catch (Exception e)
                       {
                           // If the existence check throws, the full download is skipped and null
                           // is returned.
                           return null;
                       }

                       // Same address as the existence check without checkexist=1, returning the
                       // image bytes.
                       return await WebHelper.GetBytes(accountState.GetExternalAddress() +
                                                       $@"/ProgramPosterHandler/?prognum={request
                                                           .ProgramNumber}&progtype={request.ProgramType}",
                           cancellationToken);
                   }

                   return null;
                }
            }

            private IObservable<IMsg> FetchPoster(Msg msg, AppState state)
            {

                return Observable.FromAsync<IMsg>(async () =>
                {
                    byte[] response = null;
                    var posterStatus = ProgramPosterStatus.NoPoster;

                    // An adult channel yields AdultContentHidden when neither HideAdultContent nor
                    // AdultContentActive is set, and AdultContentLocked otherwise; in both cases
                    // nothing is read or downloaded and the bytes stay null, and with neither a
                    // program nor a recording the status stays NoPoster.
                    if (msg.Channel?.AdultContent == true && !state.AccountState.HideAdultContent && !state.AccountState.AdultContentActive)
                    {
                        posterStatus = ProgramPosterStatus.AdultContentHidden;
                    }
                    else if (msg.Channel?.AdultContent == true)
                    {
                        posterStatus = ProgramPosterStatus.AdultContentLocked;
                    }
                    else if (msg.Program.IsNullOrEmpty() && msg.Recording == null)
                    {
                    }
                    else
                    {
                        // When a program is present its number and type are used, otherwise the
                        // recording's.
                        var programNumber = msg.Program != null ? msg.Program.ProgramNumber.ToString() : msg.Recording.ProgramNumber.ToString();
                        var programType = msg.Program != null ? msg.Program.TypeOfShow : msg.Recording.ProgramType;

                        Poster poster = null;
                        // The query runs against the image database for the account's service area
                        // Guid and copies the first matching row out through the closure.
                        DbFetcher.QueryImagesDb(state.AccountState.ServiceAreaInfo.Guid, db =>
                        {
                            poster = db.Table<Poster>()
                                .FirstOrDefault(i => i.ProgramNumber == programNumber && i.ProgramType == programType);
                        });

                        // Refetch when there are no cached bytes or the row is older than seven
                        // days; for example, a poster downloaded eight days ago gives TotalDays of
                        // about 8, which is more than 7.
                        if (poster?.Bytes == null || (DateTime.Now - poster.DateDownloaded).TotalDays > 7)
                        {
                            response = await TryRx.TryWithRetry(new Request(programNumber, programType)).MapT(response => response).EmptyIfErrorT();

                            // The new row is stored even when the download gave null bytes, so the
                            // next lookup for this program also finds no bytes and downloads
                            // again.
                            poster = new Poster
                            {
                                ProgramNumber = programNumber,
                                ProgramType = programType,
                                Bytes = response
                            };

                            DbFetcher.QueryImagesDb(state.AccountState.ServiceAreaInfo.Guid, db =>
                            {
                                // Replaces any earlier rows for this program with the new one.
                                db.Table<Poster>()
                                    .Where(i => i.ProgramNumber == programNumber && i.ProgramType == programType)
                                    .Delete();
                                db.Insert(poster);
                            });
                        }
                        else
                        {
                            response = poster.Bytes;
                        }

                        // The status follows whether bytes were obtained, whether from the cache
                        // or from the download.
                        posterStatus = response != null ? ProgramPosterStatus.PosterFound : ProgramPosterStatus.NoPoster;
                    }
                    switch (msg.State)
                    {
                        case State.ProgramDetails:
                            return new SetProgramDetailsPoster.Msg(posterStatus, response);
                        case State.CurrentlyTuned:
                            return new SetCurrentlyTunedPoster.Msg(posterStatus, response);
                        // Any other State value yields a null message.
                        default:
                            return null;
                    }
                });
            }
        }
    }
}
