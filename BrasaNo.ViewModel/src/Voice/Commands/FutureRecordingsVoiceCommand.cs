/*
 * Recognises requests for the list of future recordings and answers with the remote key sequence
 * TV menu, Blue, Blue. CheckMatch looks only at the first two words, so further words do not
 * affect the match. GetMessage turns the returned codes into a Msg for the box and state given to
 * the constructor. IsValid is true only if the box was Online at construction.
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
    public class FutureRecordingsVoiceCommand : IVoiceCommand
    {

        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "Future Recordings";
        public string Description { get; } = "Show the future recordings";
        public string Example { get; } = "'future recordings'";

        public FutureRecordingsVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            IsValid = setTopBoxState == StbState.Online;
        }

        public IMsg GetMessage(params object[] commandParameters) => new Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // Trailing 's' and apostrophes are removed, so 'recordings' matches 'recording'.
            string key0 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            string key1 = keyWords.IndexOrDefault(1)?.TrimEnd('s', '\'');

            // Four word pairs are accepted: 'future recording', 'recording future', 'future list'
            // and 'list future'.
            if ( 
                (key0?.Equals("future", System.StringComparison.CurrentCultureIgnoreCase) == true && key1?.Equals("recording", System.StringComparison.CurrentCultureIgnoreCase) == true) ||
                (key0?.Equals("recording", System.StringComparison.CurrentCultureIgnoreCase) == true && key1?.Equals("future", System.StringComparison.CurrentCultureIgnoreCase) == true) ||
                (key0?.Equals("future", System.StringComparison.CurrentCultureIgnoreCase) == true && key1?.Equals("list", System.StringComparison.CurrentCultureIgnoreCase) == true) ||
                (key0?.Equals("list", System.StringComparison.CurrentCultureIgnoreCase) == true && key1?.Equals("future", System.StringComparison.CurrentCultureIgnoreCase) == true))
            {
                // The status text echoes the trimmed words, e.g. 'future recordings' gives
                // 'Sending future recording to ' plus the formatted box name. The strength is Full
                // even when more words follow.
                return new MatchResponse(MatchStrength.Full, new object[] { Gen2TvRemoteButtonCodes.TvMenu, Gen2TvRemoteButtonCodes.Blue, Gen2TvRemoteButtonCodes.Blue }, "Sending " + key0 + " " + key1 + " to " + _SetTopBox.FormatName() + "...");
            }

            return MatchResponse.None;
        }
    }
}
