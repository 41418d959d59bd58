/*
 * Turns 'jump' or 'skip' plus a direction and an optional count into repeated SLOW_FORWARD or
 * SLOW_REWIND button codes for one set-top box. CheckMatch first normalizes the word order, then
 * resolves the count through the injected number resolver with word fallbacks, and only then
 * checks the command and direction words. When nothing matches, the empty code list yields
 * MatchResponse.None, and every match is Full. GetMessage casts the codes back and wraps them with
 * the stored box and state in a SendRemoteCodes message; the command is valid only while the box
 * is Running.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using static BrasaNo.ViewModel.Tuner.Redux.SendRemoteCodes;
using BrasaNo.ViewModel.Voice.Interfaces;
using BrasaNo.ViewModel.Voice.Models;
using Humanizer;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Voice.Commands
{
    public class SkipVoiceCommand : IVoiceCommand
    {
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;
        private readonly INumberResolver _NumberResolver;

        public bool IsValid { get; }
        public string Title { get; } = "Jump X Forward/Backward";
        public string Description { get; } = "Skip ahead or back in show";
        public string Example { get; } = "'jump forward' or 'jump 5 forward'";

        public SkipVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState, INumberResolver numberResolver)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            _NumberResolver = numberResolver;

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
            var secondWord = keyWords.IndexOrDefault(1)?.TrimEnd('s', '\'');
            // The count may come before the direction, as in "jump 5 forward", so the words are
            // swapped when the third word is the direction.
            var lastWord = keyWords.IndexOrDefault(2)?.TrimEnd('s', '\'');
            // For 'jump 5 forward' the second word becomes 'forward' and the last becomes '5';
            // 'forwards' in third place also triggers this, because it was already trimmed.
            if (new[] { "forward", "back", "backward" }.Contains(lastWord, StringComparer.CurrentCultureIgnoreCase))
            {
                var countWord = secondWord;
                secondWord = lastWord;
                lastWord = countWord;
            }

            // The count is resolved for every utterance, even ones that go on to fail; in 'jump
            // forward' there is no third word, so unless the resolver accepts that, the fallbacks
            // below give 1.
            if (!_NumberResolver.TryParse(lastWord, out var times))
            {
                // For example 'skip back to' gives 2 and 'jump forward for' gives 4.
                if (lastWord?.Equals("to", StringComparison.CurrentCultureIgnoreCase) == true ||
                    lastWord?.Equals("too", StringComparison.CurrentCultureIgnoreCase) == true ||
                    lastWord?.Equals("toon", StringComparison.CurrentCultureIgnoreCase) == true)
                {
                    times = 2;
                }
                else if (lastWord?.Equals("for", StringComparison.CurrentCultureIgnoreCase) == true ||
                         lastWord?.Equals("fore", StringComparison.CurrentCultureIgnoreCase) == true)
                {
                    times = 4;
                }
                else
                {
                    times = 1;
                }
            }

            // The list stays empty unless both the command word and the direction match.
            var codes = new List<object>(times);

            // Forward is tested before back, and neither branch looks at any word beyond the
            // third.
            if ((firstWord?.Equals("jump", StringComparison.CurrentCultureIgnoreCase) == true ||
                 firstWord?.Equals("skip", StringComparison.CurrentCultureIgnoreCase) == true) &&
                secondWord?.Equals("forward", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                for (var i = 0; i < times; i++)
                {
                    codes.Add(Gen2TvRemoteButtonCodes.SLOW_FORWARD);
                }
            }
            else if ((firstWord?.Equals("jump", StringComparison.CurrentCultureIgnoreCase) == true ||
                      firstWord?.Equals("skip", StringComparison.CurrentCultureIgnoreCase) == true) &&
                     (secondWord?.Equals("back", StringComparison.CurrentCultureIgnoreCase) == true ||
                      secondWord?.Equals("backward", StringComparison.CurrentCultureIgnoreCase) == true))
            {
                // 'back' and 'backward' both rewind, and 'backwards' trims to 'backward'.
                for (var i = 0; i < times; i++)
                {
                    codes.Add(Gen2TvRemoteButtonCodes.SLOW_REWIND);
                }
            }

            // A resolved count of 0 also leaves the list empty, so it returns None instead of a
            // Full match with no codes.
            return (codes.Any())
                ? new MatchResponse(MatchStrength.Full, codes.ToArray(),
                    $"Sending {firstWord} {secondWord} {times} {"time".ToQuantity(times)}...")
                : MatchResponse.None;
        }
    }
}
