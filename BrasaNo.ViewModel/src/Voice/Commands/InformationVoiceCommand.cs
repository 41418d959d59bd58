/*
 * Maps the first spoken word "info" or "information" to a TvMenu, Info button sequence for one
 * set-top box. CheckMatch compares only the trimmed first word and uses the total word count to
 * choose Full or Partial. GetMessage turns the matched parameters back into button codes and sends
 * them in a Msg, together with the box and the state it was built with.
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
    /// Matches "info" or "information" as the first word. Extra words make the match Partial.
    /// </summary>
    public class InformationVoiceCommand : IVoiceCommand
    {

        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "Information";
        public string Description { get; }
        public string Example { get; }

        public InformationVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            // Validity is fixed at construction. Any state other than Online makes it false.
            IsValid = setTopBoxState == StbState.Online;
        }

        /// <summary>
        /// Every parameter must be a Gen2TvRemoteButtonCodes value, or the Cast fails while
        /// ToImmutableList enumerates.
        /// </summary>
        public IMsg GetMessage(params object[] commandParameters) => new Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // Trailing 's' and apostrophes are removed repeatedly, so "informations" and "info's"
            // reduce to "information" and "info".
            string key0 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            // Both the short and long spoken forms are accepted, with case ignored.
            if (key0?.Equals("info", System.StringComparison.CurrentCultureIgnoreCase) == true || key0?.Equals("Information", System.StringComparison.CurrentCultureIgnoreCase) == true)
            {
                // The message echoes the word exactly as spoken, after trimming.
                return new MatchResponse(keyWords.Count == 1 ? MatchStrength.Full : MatchStrength.Partial, new object[] { Gen2TvRemoteButtonCodes.TvMenu, Gen2TvRemoteButtonCodes.Info }, "Sending " + key0 + " to " + _SetTopBox.FormatName() + "...");
            }
            // A null or unmatched first word yields None.
            return MatchResponse.None;
        }
    }
}
