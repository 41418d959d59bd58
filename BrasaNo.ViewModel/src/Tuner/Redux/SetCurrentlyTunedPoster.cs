/*
 * Reducer that records the poster for the currently tuned program: it writes both the poster
 * status and the poster bytes from the message into the current tuner information state.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;

namespace BrasaNo.ViewModel.Tuner.Redux
{
    public static class SetCurrentlyTunedPoster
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

        /// <summary>
        /// Both fields are always replaced together, each With call working on the state returned
        /// by the one before it.
        /// </summary>
        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg) =>
                current
                    .With(i => i.CurrentTunerInformationState.PosterStatus, msg.PosterStatus)
                    .With(i => i.CurrentTunerInformationState.PosterBytes, msg.PosterBytes);
        }
    }
}
