/*
 * Matches the spoken phrase 'now playing' and returns the TV menu and NowPlaying key codes for one
 * set-top box. GetMessage later wraps those codes in a Msg with the box and its state. The command
 * counts as valid only when the box was Online at construction.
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
    public class NowPlayingVoiceCommand : IVoiceCommand
    {
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "Now Playing";
        public string Description { get; }
        public string Example { get; }
        public NowPlayingVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            IsValid = setTopBoxState == StbState.Online;
        }

        public IMsg GetMessage(params object[] commandParameters) => new Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            string key0 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            string key1 = keyWords.IndexOrDefault(1)?.TrimEnd('s', '\'');

            // Because trailing 's' and apostrophes were trimmed, 'now playing's' also matches.
            if (key0?.Equals("now", System.StringComparison.CurrentCultureIgnoreCase) == true &&
                key1?.Equals("playing", System.StringComparison.CurrentCultureIgnoreCase) == true)
            {
                // Exactly two words give a Full match. Extra words, e.g. 'now playing please',
                // still match, but only as Partial.
                return new MatchResponse(keyWords.Count == 2 ? MatchStrength.Full : MatchStrength.Partial, new object[] { Gen2TvRemoteButtonCodes.TvMenu, Gen2TvRemoteButtonCodes.NowPlaying }, "Sending " + key0 + " " + key1 + " to " + _SetTopBox.FormatName() + "...");
            }
            return MatchResponse.None;
        }
    }
}
