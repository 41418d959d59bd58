/*
 * Recognises "live" as the first spoken word and responds with TvMenu then LiveTv for one set-top
 * box. CheckMatch looks only at the first word and grades the match by the total word count.
 * GetMessage casts the returned parameters back to button codes and wraps them in a Msg with the
 * box and its captured state.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using static BrasaNo.ViewModel.Tuner.Redux.SendRemoteCodes;
using BrasaNo.ViewModel.Voice.Interfaces;
using BrasaNo.ViewModel.Voice.Models;

namespace BrasaNo.ViewModel.Voice.Commands
{
    /// <summary>
    /// Matches "live" as the first word. It is Full only when it is the sole word.
    /// </summary>
    public class LiveVoiceCommand : IVoiceCommand
    {
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "Live";
        public string Description { get; }
        public string Example { get; }

        public LiveVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            // Only the Online state enables the command. The state is read once, here.
            IsValid = setTopBoxState == StbState.Online;
        }

        /// <summary>
        /// The parameters come from the MatchResponse and are cast to button codes as
        /// ToImmutableList enumerates them.
        /// </summary>
        public IMsg GetMessage(params object[] commandParameters) => new Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // Only the first word is examined, so "live tv" still matches, but as Partial because
            // Count is 2.
            string key0 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            // Trailing 's' is trimmed, so "lives" also matches.
            if (key0?.Equals("Live", System.StringComparison.CurrentCultureIgnoreCase) == true)
            {
                // TvMenu precedes LiveTv in the sequence.
                return new MatchResponse(keyWords.Count == 1 ? MatchStrength.Full : MatchStrength.Partial, new object[] { Gen2TvRemoteButtonCodes.TvMenu, Gen2TvRemoteButtonCodes.LiveTv }, "Sending " + key0 + " to " + _SetTopBox.FormatName() + "...");
            }
            // Reached for any other first word, and for a null one.
            return MatchResponse.None;
        }
    }
}
