/*
 * Recognizes two phrasings, 'restart' and 'start over', and answers both with the same NONE, PLAY,
 * GO button sequence for one set-top box. CheckMatch tries 'restart' first and then the two-word
 * form, each with its own rule for Full versus Partial. GetMessage casts the returned codes and
 * wraps them with the stored box and state in a SendRemoteCodes message. The command is valid only
 * while the box is Running.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using static BrasaNo.ViewModel.Tuner.Redux.SendRemoteCodes;
using BrasaNo.ViewModel.Voice.Interfaces;
using BrasaNo.ViewModel.Voice.Models;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Voice.Commands
{
    public class RestartVoiceCommand : IVoiceCommand
    {
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "Restart";
        public string Description { get; }
        public string Example { get; }

        public RestartVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;

            IsValid = setTopBoxState == StbState.Running;
        }

        public IMsg GetMessage(params object[] commandParameters)
        {
            var buttonCodes = commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList();
            // Every parameter must be a Gen2TvRemoteButtonCodes value, or Cast throws during
            // ToImmutableList.
            return new Msg(_SetTopBox, _SetTopBoxState, buttonCodes);
        }

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            //ALWAYS trim 's and if desired lowercase text to more easily match commands
            var firstWord = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            // The second word is read up front but only the 'start over' branch uses it; when
            // there is none it stays null and that branch cannot match.
            var secondWord = keyWords.IndexOrDefault(1)?.TrimEnd('s', '\'');

            // This branch is checked first, so 'restart over' is taken here as Partial and never
            // reaches the next branch.
            if (firstWord?.Equals("restart", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                var matchStrength = keyWords.Count == 1
                    ? MatchStrength.Full
                    : MatchStrength.Partial;
                object[] codes = {Gen2TvRemoteButtonCodes.NONE, Gen2TvRemoteButtonCodes.PLAY, Gen2TvRemoteButtonCodes.GO};
                string reply = $"Sending {firstWord} to {_SetTopBox.FormatName()}...";

                return new MatchResponse(matchStrength, codes, reply);
            }

            // Both words are trimmed, so 'starts over' matches, while 'start' alone or 'start now'
            // does not.
            if (firstWord?.Equals("start", StringComparison.CurrentCultureIgnoreCase) == true &&
                secondWord?.Equals("over", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                // 'start over' is Full, and 'start over now' is Partial.
                var matchStrength = keyWords.Count == 2
                    ? MatchStrength.Full
                    : MatchStrength.Partial;
                object[] codes = {Gen2TvRemoteButtonCodes.NONE, Gen2TvRemoteButtonCodes.PLAY, Gen2TvRemoteButtonCodes.GO};
                // The reply echoes both trimmed words, as in 'Sending start over to ...'.
                string reply = $"Sending {firstWord} {secondWord} to {_SetTopBox.FormatName()}...";

                return new MatchResponse(matchStrength, codes, reply);
            }

            return MatchResponse.None;
        }
    }
}
