/*
 * Turns 'page up' or 'page down' style phrases into repeated ChannelUp or ChannelDown remote
 * presses for one set-top box. CheckMatch first works out a repeat count from the third word. It
 * then tests the first two words, in either order, against the up and down word sets; if neither
 * set matches, no codes are collected and the result is MatchResponse.None. GetMessage wraps the
 * returned codes with the box and its state into a Msg, and IsValid reflects only the state seen
 * at construction.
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
    public class PageVoiceCommand : IVoiceCommand
    {
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;
        private readonly INumberResolver _NumberResolver;

        public bool IsValid { get; }
        public string Title { get; } = "Page Up/Down";
        public string Description { get; } = "Page up or down X times";
        public string Example { get; } = "'page up' or 'page 5 up'";

        public PageVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState, INumberResolver numberResolver)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            _NumberResolver = numberResolver;
            IsValid = setTopBoxState == StbState.Online;
        }

        /// <summary>
        /// Parameters must be Gen2TvRemoteButtonCodes values, like those CheckMatch returns, or the
        /// cast throws InvalidCastException.
        /// </summary>
        public IMsg GetMessage(params object[] commandParameters) => new Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // Trimming trailing 's' and apostrophes lets 'backwards' match 'backward'.
            string key0 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            string key1 = keyWords.IndexOrDefault(1)?.TrimEnd('s', '\'');
            string key2 = keyWords.IndexOrDefault(2)?.TrimEnd('s', '\''); // Used to detect speech to text converter to allow for saing 'page one up'

            // The count is worked out before the words are checked, so it is found even for
            // phrases that end up not matching.
            if (!_NumberResolver.TryParse(key2, out int times))
            {
                // Sound-alike words from speech recognition stand for numbers: 'to', 'too' or
                // 'toon' mean 2, and 'for' or 'fore' mean 4. Any other or missing third word means
                // 1.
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

            List<object> codesToSend = new List<object>(times);
            // && binds tighter than ||, so this reads as ('page' then an up word) or (an up word
            // then 'page'). For example, 'page up 3' and 'up page 3' both add three ChannelUp
            // codes.
            if (((key0?.Equals("page", System.StringComparison.CurrentCultureIgnoreCase) == true &&
                  (key1?.Equals("up", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                   key1?.Equals("forward", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                   key1?.Equals("increase", System.StringComparison.CurrentCultureIgnoreCase) == true) ||
                  key1?.Equals("page", System.StringComparison.CurrentCultureIgnoreCase) == true &&
                  (key0?.Equals("up", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                   key0?.Equals("forward", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                   key0?.Equals("increase", System.StringComparison.CurrentCultureIgnoreCase) == true))))
            {
                for (int i = 0; i < times; i++)
                    codesToSend.Add(Gen2TvRemoteButtonCodes.ChannelUp);
            }
            else if (((key0?.Equals("page", System.StringComparison.CurrentCultureIgnoreCase) == true &&
                       (key1?.Equals("down", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                        key1?.Equals("backward", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                        key1?.Equals("decrease", System.StringComparison.CurrentCultureIgnoreCase) == true) ||
                       key1?.Equals("page", System.StringComparison.CurrentCultureIgnoreCase) == true &&
                       (key0?.Equals("down", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                        key0?.Equals("backward", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                        key0?.Equals("decrease", System.StringComparison.CurrentCultureIgnoreCase) == true))))
            {
                // The down branch is reached only when the up test fails, and it adds one
                // ChannelDown per count for 'down', 'backward' or 'decrease' beside 'page' in
                // either order.
                for (int i = 0; i < times; i++)
                    codesToSend.Add(Gen2TvRemoteButtonCodes.ChannelDown);
            }

            // If no direction matches, or the resolved count is zero, the list stays empty and
            // there is no match.
            if (!codesToSend.Any()) return MatchResponse.None;
            
            // The message keeps the spoken word order, e.g. 'up page' is echoed as 'up page'.
            return new MatchResponse(MatchStrength.Full, codesToSend.ToArray(), $"Sending {key0} {key1} {times} {"time".ToQuantity(times)}...");
        }
    }
}
