/*
 * Matches "ok" or "okay" as the first spoken word and sends the Ok button alone to one set-top
 * box. CheckMatch compares the trimmed first word and uses the word count to choose Full or
 * Partial. GetMessage casts the returned parameters back to button codes for a Msg with the box
 * and the state captured at construction. Validity uses a broader rule than the Online-only check.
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
    /// Matches "ok" or "okay". Unlike most commands, it stays valid in every state except
    /// AllTunersRecordingCantChangeChannel and Unknown.
    /// </summary>
    public class OkayVoiceCommand : IVoiceCommand
    {
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "Ok";
        public string Description { get; }
        public string Example { get; }
        /// <summary>
        /// The state is captured once, so IsValid does not follow later state changes.
        /// </summary>
        public OkayVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            // Offline or other non-Online states still allow this command.
            IsValid = setTopBoxState != StbState.AllTunersRecordingCantChangeChannel && setTopBoxState != StbState.Unknown;
        }

        /// <summary>
        /// Each parameter must be a button code. Cast throws on other types when ToImmutableList
        /// enumerates.
        /// </summary>
        public IMsg GetMessage(params object[] commandParameters) => new Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // Both the "okays" and "ok's" forms trim to a matching word.
            string key0 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            // Case is ignored. "oks" also matches after trailing 's' is trimmed.
            if (key0?.Equals("Ok", System.StringComparison.CurrentCultureIgnoreCase) == true || key0?.Equals("Okay", System.StringComparison.CurrentCultureIgnoreCase) == true)
            {
                // No TvMenu precedes Ok here, so the single code goes to whatever screen is
                // showing. The message echoes the trimmed word as spoken.
                return new MatchResponse(keyWords.Count == 1 ? MatchStrength.Full : MatchStrength.Partial, new object[] { Gen2TvRemoteButtonCodes.Ok }, "Sending " + key0 + " to " + _SetTopBox.FormatName() + "...");
            }
            // A null or unmatched first word returns None.
            return MatchResponse.None;
        }
    }
}
