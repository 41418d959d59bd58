/*
 * Turns a spoken 'phone' into the NONE then PHONE_MIC_TOGGLE button codes for one set-top box.
 * CheckMatch decides whether the first recognized word is 'phone' and returns the codes with a
 * reply. GetMessage then builds a SendRemoteCodes message from those codes and the box and state
 * kept from the constructor. It is valid only while the box is Running.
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
    public class PhoneVoiceCommand : IVoiceCommand
    {
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "Phone";
        public string Description { get; }
        public string Example { get; }

        public PhoneVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;

            IsValid = setTopBoxState == StbState.Running;
        }

        public IMsg GetMessage(params object[] commandParameters)
        {
            // Callers pass back the codes from CheckMatch, and any parameter that is not a
            // Gen2TvRemoteButtonCodes value makes Cast throw during ToImmutableList.
            var buttonCodes = commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList();
            return new Msg(_SetTopBox, _SetTopBoxState, buttonCodes);
        }

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            //ALWAYS trim 's and if desired lowercase text to more easily match commands
            var firstWord = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');

            // 'Phones' trims to 'Phones' minus its s, 'Phone', and matches case-insensitively; the
            // reply echoes the trimmed word in the caller's casing.
            if (firstWord?.Equals("phone", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                // Extra words after 'phone' lower the result to Partial rather than rejecting it.
                var matchStrength = keyWords.Count == 1
                    ? MatchStrength.Full
                    : MatchStrength.Partial;
                object[] codes = { Gen2TvRemoteButtonCodes.NONE, Gen2TvRemoteButtonCodes.PHONE_MIC_TOGGLE };
                string reply = $"Sending {firstWord} to {_SetTopBox.FormatName()}...";

                return new MatchResponse(matchStrength, codes, reply);
            }

            return MatchResponse.None;
        }
    }
}
