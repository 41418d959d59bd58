/*
 * Recognises "mark" as the first spoken word and sends TvMenu then Ok to one set-top box.
 * CheckMatch inspects only that word and picks Full or Partial from the word count. GetMessage
 * converts the parameters back into button codes for a Msg carrying the box and the state captured
 * at construction.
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
    /// Matches "mark". TvMenu is sent and then Ok.
    /// </summary>
    public class MarkVoiceCommand : IVoiceCommand
    {
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "Mark";
        public string Description { get; }
        public string Example { get; }

        public MarkVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            // This is set once from the given state. Only Online makes it true.
            IsValid = setTopBoxState == StbState.Online;
        }

        /// <summary>
        /// A parameter that is not a Gen2TvRemoteButtonCodes makes the Cast throw during
        /// ToImmutableList.
        /// </summary>
        public IMsg GetMessage(params object[] commandParameters) => new Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // The trim also cuts inside lowercase runs of 's', so "mass" becomes "ma" and does not
            // match.
            string key0 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            // "marks" and "mark's" match too, because trailing 's' and apostrophes are trimmed.
            if(key0?.Equals("mark", System.StringComparison.CurrentCultureIgnoreCase) == true)
                return new MatchResponse(keyWords.Count == 1 ? MatchStrength.Full : MatchStrength.Partial, new object[] { Gen2TvRemoteButtonCodes.TvMenu, Gen2TvRemoteButtonCodes.Ok }, "Sending " + key0 + " to " + _SetTopBox.FormatName() + "...");
            // Any other first word, or a null one, gives None.
            return MatchResponse.None;
        }
    }
}
