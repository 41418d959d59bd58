/*
 * Maps a spoken 'power' to a single POWER button code for one set-top box. It stays valid in every
 * state except NotAdded and Resetting, so a box that is not Running can still receive it.
 * CheckMatch returns the code and a reply. GetMessage wraps the codes with the stored box and
 * state in a SendRemoteCodes message.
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
    public class PowerVoiceCommand : IVoiceCommand
    {
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "Power";
        public string Description { get; }
        public string Example { get; }

        public PowerVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;

            // Decided once here: a Running box is valid, while a Resetting or NotAdded one is not.
            IsValid = setTopBoxState != StbState.NotAdded
                      && setTopBoxState != StbState.Resetting;
        }

        public IMsg GetMessage(params object[] commandParameters)
        {
            // Any parameter that is not a Gen2TvRemoteButtonCodes value makes Cast throw when the
            // list is built.
            var buttonCodes = commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList();
            return new Msg(_SetTopBox, _SetTopBoxState, buttonCodes);
        }

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            //ALWAYS trim 's and if desired lowercase text to more easily match commands
            var firstWord = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');

            // 'Powers' trims to 'Power' and matches in any case; extra words make the match
            // Partial.
            if (firstWord?.Equals("Power", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                var matchStrength = keyWords.Count == 1
                    ? MatchStrength.Full
                    : MatchStrength.Partial;
                // The sequence holds only POWER, with no leading NONE code.
                object[] codes = { Gen2TvRemoteButtonCodes.POWER };
                string reply = $"Sending {firstWord} to {_SetTopBox.FormatName()}...";

                return new MatchResponse(matchStrength, codes, reply);
            }

            return MatchResponse.None;
        }
    }
}
