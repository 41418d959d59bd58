/*
 * Handles a message that sets the settings pairs in the settings state to an empty immutable list
 * and leaves the rest of the app state as it was.
 */
using System.Collections.Immutable;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Settings.Models;

namespace BrasaNo.ViewModel.Settings.Redux
{
    public static class ClearSetTopBoxSettingsPairs
    {
        /// <summary>
        /// It carries no data, so the message type alone is the request.
        /// </summary>
        public class Msg : IMsg
        {
        }

        public class Handler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
            {
                return current
                    .With(i => i.SettingsState.SettingsPairs, ImmutableList<SetTopBoxSettingsPair>.Empty);
            }
        }
    }
}
