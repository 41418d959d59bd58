/*
 * Turns "day up" and "day down" phrases into repeated presses of CH_UP or CH_DOWN. Synonyms are
 * accepted (forward/increase for up, backward/decrease for down), and the two words may come in
 * either order. The repeat count comes from the third word and is worked out before the direction
 * is checked. CheckMatch returns the list of button codes, and GetMessage casts that list back and
 * wraps it, with the box and its state, in a SendRemoteCodes message.
 */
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
    public class DayVoiceCommand : IVoiceCommand
    {
        #region Fields

        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;
        private readonly INumberResolver _NumberResolver;

        #endregion Fields

        #region Properties

        public string Title { get; } = "Day Up/Down";
        public bool IsValid { get; }
        public string Description { get; } = "Day up or down X times";
        public string Example { get; } = "'day up' or 'day 5 up'";

        #endregion Properties

        #region Constructors

        public DayVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState, INumberResolver numberResolver)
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
            // The cast expects only Gen2TvRemoteButtonCodes values, which is what CheckMatch puts
            // in the array.
            return new SendRemoteCodes.Msg(_SetTopBox, _SetTopBoxState,
                commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());
        }

        public MatchResponse CheckMatch(System.Collections.Generic.List<string> keyWords)
        {
            // All three words lose any trailing 's' or apostrophe, so "days" compares as "day".
            var command1 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            var command2 = keyWords.IndexOrDefault(1)?.TrimEnd('s', '\'');
            var command3 = keyWords.IndexOrDefault(2)?.TrimEnd('s', '\'');
            // The count is read from the third word only; the Example text's "day 5 up" puts the
            // number second, and this rule does not read it. If the resolver rejects the word, the
            // fallbacks apply: "to", "too" and "toon" give 2, "for" and "fore" give 4, and
            // anything else gives 1. For example, "day up for" presses CH_UP four times.
            if (!_NumberResolver.TryParse(command3, out int numberOfTimes))
            {
                if (command3?.Equals("to", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                    command3?.Equals("too", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                    command3?.Equals("toon", System.StringComparison.CurrentCultureIgnoreCase) == true)
                    numberOfTimes = 2;
                else if (command3?.Equals("for", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                         command3?.Equals("fore", System.StringComparison.CurrentCultureIgnoreCase) == true)
                    numberOfTimes = 4;
                else
                    numberOfTimes = 1;
            }

            // The list's capacity is the repeat count. A parsed count of 0 leaves the list empty,
            // and the method returns None.
            var buttonCodeParameters = new List<object>(numberOfTimes);
            // The up branch accepts "day up" as well as "up day", and likewise for the synonyms.
            if ((command1?.Equals("day", System.StringComparison.CurrentCultureIgnoreCase) == true && (command2?.Equals("up", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                                                                                                       command2?.Equals("forward", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                                                                                                       command2?.Equals("increase", System.StringComparison.CurrentCultureIgnoreCase) == true)) || 
                (command2?.Equals("day", System.StringComparison.CurrentCultureIgnoreCase) == true && (command1?.Equals("up", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                                                                                                       command1?.Equals("forward", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                                                                                                       command1?.Equals("increase", System.StringComparison.CurrentCultureIgnoreCase) == true)))
            {
                // Each repeat adds another CH_UP. A count of 3 yields three CH_UP entries that are
                // sent in order.
                for (var i = 0; i < numberOfTimes; i++)
                    buttonCodeParameters.Add(Gen2TvRemoteButtonCodes.CH_UP);
            }
            else if ((command1?.Equals("day", System.StringComparison.CurrentCultureIgnoreCase) == true && (command2?.Equals("down", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                                                                                                           command2?.Equals("backward", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                                                                                                           command2?.Equals("decrease", System.StringComparison.CurrentCultureIgnoreCase) == true)) ||
                     (command2?.Equals("day", System.StringComparison.CurrentCultureIgnoreCase) == true && (command1?.Equals("down", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                                                                                                            command1?.Equals("backward", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                                                                                                            command1?.Equals("decrease", System.StringComparison.CurrentCultureIgnoreCase) == true)))
            {
                // Each repeat adds another CH_DOWN, so "down day" with count 1 yields one entry.
                for (var i = 0; i < numberOfTimes; i++)
                    buttonCodeParameters.Add(Gen2TvRemoteButtonCodes.CH_DOWN);
            }

            // The list stays empty when neither direction matched or when the count was not
            // positive.
            if (!buttonCodeParameters.Any())
                return MatchResponse.None;
            // Any successful match is reported as Full, whatever follows the third word. The
            // phrase repeats the first two words, the count, and Humanizer's ToQuantity form of
            // "time".
            return new MatchResponse(MatchStrength.Full, buttonCodeParameters.ToArray(), $"Sending {command1} {command2} {numberOfTimes} {"time".ToQuantity(numberOfTimes)}...");
        }

        #endregion Methods
    }
}
