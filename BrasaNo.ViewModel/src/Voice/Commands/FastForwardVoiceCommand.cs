/*
 * Recognises spoken commands that begin with 'fast forward' and turns them into a run of
 * FastForward remote button presses for one set-top box. CheckMatch matches the first two words
 * and works out a repeat count from the third. The codes travel in the MatchResponse, and
 * GetMessage later wraps such codes with the box and its state into a Msg. IsValid is fixed when
 * the object is built, so a box whose state changes needs a new instance.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Humanizer;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using static BrasaNo.ViewModel.Tuner.Redux.SendRemoteCodes;
using BrasaNo.ViewModel.Voice.Interfaces;
using BrasaNo.ViewModel.Voice.Models;

namespace BrasaNo.ViewModel.Voice.Commands
{
    public class FastForwardVoiceCommand : IVoiceCommand
    {
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;
        private readonly INumberResolver _NumberResolver;

        public bool IsValid { get; }
        public string Title { get; } = "Fast Forward X";
        public string Description { get; } = "Performs fast forward X times";
        public string Example { get; } = @"'fast forward 4'";

        public FastForwardVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState, INumberResolver numberResolver)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            _NumberResolver = numberResolver;
            IsValid = setTopBoxState == StbState.Online;
        }

        /// <summary>
        /// Every parameter must be a Gen2TvRemoteButtonCodes value, like the array CheckMatch
        /// returns; otherwise Cast throws InvalidCastException when ToImmutableList enumerates it.
        /// </summary>
        public IMsg GetMessage(params object[] commandParameters) => new Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // Trailing 's' and apostrophe characters are stripped so plural or possessive forms
            // match, e.g. "forward's" becomes "forward". A null word stays null, and every Equals
            // test on it is false.
            string key0 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            string key1 = keyWords.IndexOrDefault(1)?.TrimEnd('s', '\'');
            string
                key2 = keyWords.IndexOrDefault(2)?.
                    TrimEnd('s', '\''); // Used to detect speech to text converter to allow for saying 'fast forward four'

            if (
                key0?.Equals("fast", System.StringComparison.CurrentCultureIgnoreCase) == true &&
                key1?.Equals("forward", System.StringComparison.CurrentCultureIgnoreCase) == true)
            {
                if (!_NumberResolver.TryParse(key2, out int times))
                {
                    // Speech-to-text may return a number as a sound-alike word. So 'to', 'too' and
                    // 'toon' mean 2, 'for' and 'fore' mean 4, and anything else, including no
                    // third word, means a single press.
                    if (key2?.Equals("to", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                        key2?.Equals("too", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                        key2?.Equals("toon", System.StringComparison.CurrentCultureIgnoreCase) == true)
                    {
                        times = 2;
                    }
                    else if (key2?.Equals("for", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                             key2?.Equals("fore", System.StringComparison.CurrentCultureIgnoreCase) == true)
                    {
                        times = 4;
                    }
                    else
                    {
                        times = 1;
                    }
                }

                // For example, 'fast forward 3' gives three FastForward codes, and Humanize
                // renders the enum name as readable text in the status message.
                List<object> codesToSend = new List<object>(times);
                for (int i = 0; i < times; i++)
                    codesToSend.Add(Gen2TvRemoteButtonCodes.FastForward);
                return new MatchResponse(MatchStrength.Full, codesToSend.ToArray(),
                    $"Sending {Gen2TvRemoteButtonCodes.FastForward.Humanize()} {times} {"time".ToQuantity(times)}...");
            }

            return MatchResponse.None;
        }
    }
}
