/*
 * Voice command recognising "weather" as the first spoken word; when it matches, it returns two
 * fixed remote button codes and a status text, which GetMessage then packs into a message for the
 * set-top box given at construction. It counts as valid only when that box's state is Online.
 */
using System;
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
    public class WeatherVoiceCommand : IVoiceCommand
    {
        public WeatherVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            IsValid = setTopBoxState == StbState.Online;
        }

        public string Title { get; } = "Weather";
        public bool IsValid { get; }
        public string Description { get; }
        public string Example { get; }
        
        /// <summary>
        /// Every parameter is cast to Gen2TvRemoteButtonCodes while the list is built, so only the
        /// codes from CheckMatch can be passed; any other type throws InvalidCastException.
        /// </summary>
        public IMsg GetMessage(params object[] commandParameters) => new Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());
        
        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // TrimEnd removes all trailing 's' and apostrophes, so "weather's" matches just as
            // "weather" does; an empty list yields null and no match.
            var firstWord = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            if(firstWord?.Equals("weather", StringComparison.CurrentCultureIgnoreCase) != true)
                return MatchResponse.None;

            // A single word is a full match and extra words make it partial; the same two codes
            // are sent either way.
            return new MatchResponse(keyWords.Count == 1 ? MatchStrength.Full : MatchStrength.Partial, new object[]{Gen2TvRemoteButtonCodes.Def1, Gen2TvRemoteButtonCodes.Gen2Tv}, $"Sending {firstWord} to {_SetTopBox.FormatName()}...");
        }
        
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;
    }
}
