/*
 * Turns 'rewind' with an optional count into that many REWIND button codes for one set-top box.
 * CheckMatch reads the count from the second word through the injected number resolver, falls back
 * to a few listed words and then to 1, and repeats the code that many times. A match is always
 * Full, whatever words follow. GetMessage casts the codes back and wraps them with the stored box
 * and state in a SendRemoteCodes message. The command is valid only while the box is Running.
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
    public class RewindVoiceCommand : IVoiceCommand
    {
        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;
        /// <summary>
        /// Converts the second word into a repeat count inside CheckMatch.
        /// </summary>
        private readonly INumberResolver _NumberResolver;

        public bool IsValid { get; }
        public string Title { get; } = "Rewind X";
        public string Description { get; } = "Performs rewind X times";
        public string Example { get; } = "'rewind 4'";

        public RewindVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState, INumberResolver numberResolver)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            _NumberResolver = numberResolver;

            IsValid = setTopBoxState == StbState.Running;
        }

        public IMsg GetMessage(params object[] commandParameters)
        {
            var buttonCodes = commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList();
            return new Msg(_SetTopBox, _SetTopBoxState, buttonCodes);
        }

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            //ALWAYS trim 's and if desired lowercase text to more easily match commands
            var firstWord = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            var secondWord = keyWords.IndexOrDefault(1)?.TrimEnd('s', '\'');

            if (firstWord?.Equals("Rewind", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                // The word list below decides the count only when the resolver fails to parse the
                // second word.
                if (!_NumberResolver.TryParse(secondWord, out var times))
                {
                    // For example 'rewind too' gives 2 and 'rewind for' gives 4; these words are
                    // trimmed as well, so 'toons' is read as 'toon'.
                    if (secondWord?.Equals("to", StringComparison.CurrentCultureIgnoreCase) == true ||
                        secondWord?.Equals("too", StringComparison.CurrentCultureIgnoreCase) == true ||
                        secondWord?.Equals("toon", StringComparison.CurrentCultureIgnoreCase) == true)
                    {
                        times = 2;
                    }
                    else if (secondWord?.Equals("for", StringComparison.CurrentCultureIgnoreCase) == true ||
                             secondWord?.Equals("fore", StringComparison.CurrentCultureIgnoreCase) == true)
                    {
                        times = 4;
                    }
                    else
                    {
                        // Any other second word, or none, means a single press, so plain 'rewind'
                        // sends one REWIND.
                        times = 1;
                    }
                }

                // If the resolver yields 0, the code array is empty, yet the response below is
                // still Full.
                var codes = new List<object>(times);
                for (var i = 0; i < times; i++)
                {
                    codes.Add(Gen2TvRemoteButtonCodes.REWIND);
                }

                // ToQuantity chooses 'time' or 'times' from the count for the reply.
                return new MatchResponse(MatchStrength.Full, codes.ToArray(),
                    $"Sending {Gen2TvRemoteButtonCodes.REWIND.Humanize()} {times} {"time".ToQuantity(times)}...");
            }

            return MatchResponse.None;
        }
    }
}
