/*
 * Turns the spoken word "guide" into a TvMenu, Guide button sequence for one set-top box.
 * CheckMatch reads only the first word and reports Full or Partial by word count. GetMessage later
 * casts the parameters from the MatchResponse back to button codes and packs them into a Msg with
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
    /// Matches a lone "guide". Any extra words give a partial match, so a longer command can win.
    /// </summary>
    public class GuideVoiceCommand : IVoiceCommand
    {

        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "Guide";
        public string Description { get; }
        public string Example { get; }

        public GuideVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            // This is computed once. Only StbState.Online makes the command usable.
            IsValid = setTopBoxState == StbState.Online;
        }

        /// <summary>
        /// Each parameter is cast to a button code when ToImmutableList enumerates it, so a
        /// non-code value throws there.
        /// </summary>
        public IMsg GetMessage(params object[] commandParameters) => new Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // TrimEnd removes only lowercase 's', so "GUIDES" keeps its 'S' and does not match.
            string key0 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            // The comparison ignores case, so "Guide" here matches "guide". TvMenu is sent before
            // Guide.
            if (key0?.Equals("Guide", System.StringComparison.CurrentCultureIgnoreCase) == true)
            {
                return new MatchResponse(keyWords.Count == 1 ? MatchStrength.Full : MatchStrength.Partial, new object[] { Gen2TvRemoteButtonCodes.TvMenu, Gen2TvRemoteButtonCodes.Guide }, "Sending " + key0 + " to " + _SetTopBox.FormatName() + "...");
            }
            // Any other first word gives None, and later words are not read.
            return MatchResponse.None;
        }
    }
}
