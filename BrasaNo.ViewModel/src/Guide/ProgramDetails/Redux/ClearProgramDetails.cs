/*
 * Resets the program details part of the app state to its empty value whenever a
 * ClearProgramDetails message is handled.
 */
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;

namespace BrasaNo.ViewModel.Guide.ProgramDetails.Redux
{
    public static class ClearProgramDetails
    {
        public class Msg : IMsg
        {
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                // The rest of the state is left as it was.
                return current.With(i => i.ProgramDetailsState, ProgramDetailsState.Empty);
            }
        }
    }
}
