/*
 * Maps a leading direction word (up, down, left, right or browse) to the remote button code of the
 * same name and repeats it. The repeat count comes from the second word, with the same fallback
 * words used for day commands. CheckMatch returns the repeated codes as parameters, and GetMessage
 * casts them back and wraps them, with the box and its state, in a SendRemoteCodes message.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Humanizer;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Tuner.Redux;
using BrasaNo.ViewModel.Voice.Interfaces;
using BrasaNo.ViewModel.Voice.Models;

namespace BrasaNo.ViewModel.Voice.Commands
{
    public class DirectionVoiceCommand : IVoiceCommand
    {
        #region Fields

        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;
        private readonly INumberResolver _NumberResolver;

        #endregion Fields

        #region Properties

        public string Title { get; } = "Up/Down/Left/Right/Browse X";
        public bool IsValid { get; }
        public string Description { get; } = "Direction X times";
        public string Example { get; } = "'up' or 'down 4'";

        #endregion Properties

        #region Constructors

        public DirectionVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState, INumberResolver numberResolver)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            _NumberResolver = numberResolver;
            // This command is offered only while the box is Active.
            IsValid = setTopBoxState == StbState.Active;
        }

        #endregion Constructors

        #region Methods

        public RaltaTix.Redux.IMsg GetMessage(params object[] commandParameters)
        {
            // The cast throws if a parameter is not a button code. The codes produced by
            // Enum.TryParse in CheckMatch satisfy it.
            return new SendRemoteCodes.Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());
        }

        public MatchResponse CheckMatch(System.Collections.Generic.List<string> keyWords)
        {
            // Trimming trailing 's' and apostrophes turns "lefts" into "left" and "right's" into
            // "right" before the name check.
            var command1 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            var command2 = keyWords.IndexOrDefault(1)?.TrimEnd('s', '\'');
            if (command1?.Equals("Up", StringComparison.CurrentCultureIgnoreCase) == true ||
                command1?.Equals("Down", StringComparison.CurrentCultureIgnoreCase) == true ||
                command1?.Equals("Left", StringComparison.CurrentCultureIgnoreCase) == true ||
                command1?.Equals("Right", StringComparison.CurrentCultureIgnoreCase) == true ||
                command1?.Equals("Browse", StringComparison.CurrentCultureIgnoreCase) == true)
            {
                // The trimmed word is parsed case-insensitively as an enum name. If
                // Gen2TvRemoteButtonCodes has no member of that name, the method falls through to
                // None.
                if (Enum.TryParse(command1, true, out Gen2TvRemoteButtonCodes code))
                {
                    // The count comes from the second word. "down 4" repeats four times when the
                    // resolver reads "4". Otherwise "to", "too" or "toon" give 2, "for" or "fore"
                    // give 4, and anything else gives 1, so "left to" presses left twice.
                    if (!_NumberResolver.TryParse(command2, out int numberOfTimes))
                    {
                        if (command2?.Equals("to", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                            command2?.Equals("too", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                            command2?.Equals("toon", System.StringComparison.CurrentCultureIgnoreCase) == true)
                            numberOfTimes = 2;
                        else if (command2?.Equals("for", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                                 command2?.Equals("fore", System.StringComparison.CurrentCultureIgnoreCase) == true)
                            numberOfTimes = 4;
                        else
                            numberOfTimes = 1;
                    }

                    // The same code is added once per repeat. A count of 0 or less leaves the
                    // array empty, yet it is still returned as a Full match.
                    var buttonCodeParameters = new List<object>(numberOfTimes);
                    for (var i = 0; i < numberOfTimes; i++)
                        buttonCodeParameters.Add(code);

                    // Words after the second are ignored, and the strength is always Full.
                    return new MatchResponse(MatchStrength.Full, buttonCodeParameters.ToArray(), $"Sending {command1} {numberOfTimes} {"time".ToQuantity(numberOfTimes)}...");
                }
            }

            return MatchResponse.None;
        }

        #endregion Methods
    }
}
