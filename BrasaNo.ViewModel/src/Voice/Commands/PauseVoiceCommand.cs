/*
 * Turns a spoken 'pause' into a button sequence for one set-top box. CheckMatch reads the
 * recognized words and, on a hit, returns a MatchResponse holding the NONE and PAUSE codes with a
 * reply text. GetMessage later wraps those codes in a SendRemoteCodes message for the box and
 * state captured by the constructor. The command is valid only while that state is Running.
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
    public class PauseVoiceCommand : IVoiceCommand
    {
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "Pause";
        public string Description { get; }
        public string Example { get; }

        public PauseVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;

            IsValid = setTopBoxState == StbState.Running;
        }

        public IMsg GetMessage(params object[] commandParameters)
        {
            // Each parameter must be a Gen2TvRemoteButtonCodes value, since Cast throws when
            // ToImmutableList enumerates anything else.
            var buttonCodes = commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList();
            return new Msg(_SetTopBox, _SetTopBoxState, buttonCodes);
        }

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            //ALWAYS trim 's and if desired lowercase text to more easily match commands
            var firstWord = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');

            // For example 'Pauses' trims to 'Pause' and matches in any letter case, while a null
            // first word fails the == true test and gives no match.
            if (firstWord?.Equals("Pause", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                // 'pause' alone is Full, and 'pause it' is Partial rather than rejected.
                var matchStrength = keyWords.Count == 1
                    ? MatchStrength.Full
                    : MatchStrength.Partial;
                object[] codes = { Gen2TvRemoteButtonCodes.NONE, Gen2TvRemoteButtonCodes.PAUSE };
                string reply = $"Sending {firstWord} to {_SetTopBox.FormatName()}...";

                return new MatchResponse(matchStrength, codes, reply);
            }

            return MatchResponse.None;
        }
    }
}
