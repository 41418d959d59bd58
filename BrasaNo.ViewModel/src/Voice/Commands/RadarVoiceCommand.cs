/*
 * Recognizes a spoken 'radar' and sends a three-code sequence, NONE, DASHBOARD, then RADAR, to one
 * set-top box. CheckMatch builds the codes and the reply text. GetMessage casts the codes back to
 * button values and wraps them with the stored box and state in a SendRemoteCodes message. The
 * command is valid only while the box is Running.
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
    public class RadarVoiceCommand : IVoiceCommand
    {
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "Radar";
        public string Description { get; }
        public string Example { get; }

        public RadarVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;

            IsValid = setTopBoxState == StbState.Running;
        }

        public IMsg GetMessage(params object[] commandParameters)
        {
            // Every parameter must be a Gen2TvRemoteButtonCodes value, or Cast throws during
            // ToImmutableList.
            var buttonCodes = commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList();
            return new Msg(_SetTopBox, _SetTopBoxState, buttonCodes);
        }

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            //ALWAYS trim 's and if desired lowercase text to more easily match commands
            var firstWord = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');

            // 'radars' trims to 'radar', and the comparison ignores case.
            if (firstWord?.Equals("radar", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                var matchStrength = keyWords.Count == 1
                    ? MatchStrength.Full
                    : MatchStrength.Partial;
                // GetMessage keeps this order in the list it builds, so DASHBOARD precedes RADAR.
                object[] codes =
                {
                    Gen2TvRemoteButtonCodes.NONE, Gen2TvRemoteButtonCodes.DASHBOARD, Gen2TvRemoteButtonCodes.RADAR
                };
                string reply = $"Sending {firstWord} to {_SetTopBox.FormatName()}...";

                return new MatchResponse(matchStrength, codes, reply);
            }

            return MatchResponse.None;
        }
    }
}
