/*
 * Defines a message that carries a poster status and the poster bytes. Its handler writes both
 * values into the program details state and returns the AppState built by two chained With calls.
 */
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using RaltaTix.Redux;
using RaltaTix.Functional;

namespace BrasaNo.ViewModel.Guide.ProgramDetails.Redux
{
    public static class SetProgramDetailsPoster
    {
        public class Msg : IMsg
        {
            public ProgramPosterStatus PosterStatus { get; }
            public byte[] PosterBytes { get; }
            public Msg(ProgramPosterStatus posterStatus, byte[] posterBytes)
            {
                PosterStatus = posterStatus;
                PosterBytes = posterBytes;
            }
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // Both values come from the same message, so one handling step replaces the status
                // and the bytes together.
                return current.With(i => i.ProgramDetailsState.PosterStatus, msg.PosterStatus)
                    .With(i => i.ProgramDetailsState.PosterBytes, msg.PosterBytes);
            }
        }
    }
}
