/*
 * Voice command recognising "voicemail" as the first spoken word; when it matches, it returns
 * three fixed remote button codes and a status text, which GetMessage then packs into a message
 * for the set-top box given at construction. It counts as valid only when that box's state is
 * Online.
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
    public class VoicemailVoiceCommand : IVoiceCommand
    {
        public VoicemailVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            IsValid = setTopBoxState == StbState.Online;
        }

        public string Title { get; } = "Voicemail";
        public bool IsValid { get; }
        public string Description { get; }
        public string Example { get; }

        /// <summary>
        /// Every parameter is cast to Gen2TvRemoteButtonCodes while the list is built, so only the
        /// codes returned by CheckMatch can be passed here; other types throw InvalidCastException.
        /// </summary>
        public IMsg GetMessage(params object[] commandParameters) => new Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());
        
        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // TrimEnd strips all trailing 's' and apostrophe characters, so "voicemails" and
            // "voicemail's" both become "voicemail"; an empty list leaves firstWord null and gives
            // no match.
            var firstWord = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            if(firstWord?.Equals("voicemail", System.StringComparison.CurrentCultureIgnoreCase) != true)
                return MatchResponse.None;

            // A lone word is a full match; any further words lower it to partial while the button
            // codes stay the same.
            return new MatchResponse(keyWords.Count == 1 ? MatchStrength.Full : MatchStrength.Partial, new object[]{Gen2TvRemoteButtonCodes.Def1, Gen2TvRemoteButtonCodes.Gen2Tv, Gen2TvRemoteButtonCodes.Tv4}, $"Sending {firstWord} to {_SetTopBox.FormatName()}...");
        }
        
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;
    }
}
