/*
 * Recognises the two-word phrase "on demand" and sends TvMenu then OnDemand to one set-top box.
 * CheckMatch compares the first two trimmed words in a fixed order and grades the match by the
 * total count. GetMessage turns the matched parameters back into button codes inside a Msg with
 * the box and the state captured at construction.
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
    /// Matches "on demand". It is Full only with exactly two words.
    /// </summary>
    public class OnDemandVoiceCommand : IVoiceCommand
    {

        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "On Demand";
        public string Description { get; }
        public string Example { get; }
        public OnDemandVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            // The state is read only here, and only Online enables the command.
            IsValid = setTopBoxState == StbState.Online;
        }

        /// <summary>
        /// The parameters must all be Gen2TvRemoteButtonCodes, or Cast throws during
        /// ToImmutableList.
        /// </summary>
        public IMsg GetMessage(params object[] commandParameters) => new Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // Both words are trimmed, so "demands" and "demand's" reduce to "demand". A
            // single-word utterance leaves key1 null, which cannot match.
            string key0 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            string key1 = keyWords.IndexOrDefault(1)?.TrimEnd('s', '\'');

            // Word order is fixed: "demand on" does not match.
            if (key0?.Equals("on", System.StringComparison.CurrentCultureIgnoreCase) == true &&
                key1?.Equals("demand", System.StringComparison.CurrentCultureIgnoreCase) == true)
            {
                // Extra words make the match Partial. TvMenu is sent before OnDemand.
                return new MatchResponse(keyWords.Count == 2 ? MatchStrength.Full : MatchStrength.Partial, new object[] { Gen2TvRemoteButtonCodes.TvMenu, Gen2TvRemoteButtonCodes.OnDemand }, "Sending " + key0 + " " + key1 + " to " + _SetTopBox.FormatName() + "...");
            }
            // A phrase with a different first or second word, or with fewer than two words, gives
            // None.
            return MatchResponse.None;
        }
    }
}
