/*
 * Recognises the phrase "change input" or "input change" and turns it into remote button presses
 * for one set-top box. CheckMatch puts the button codes INPUT then EXIT into the MatchResponse
 * parameters, together with a confirmation phrase that names the box. GetMessage expects those
 * same objects back: it casts them to Gen2TvRemoteButtonCodes and wraps them, with the box and its
 * state, in a SendRemoteCodes message.
 */
using System.Collections.Immutable;
using System.Linq;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Tuner.Redux;
using BrasaNo.ViewModel.Voice.Interfaces;
using BrasaNo.ViewModel.Voice.Models;

namespace BrasaNo.ViewModel.Voice.Commands
{
    public class ChangeInputVoiceCommand : IVoiceCommand
    {
        #region Fields

        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        #endregion Fields

        #region Properties

        public string Title { get; } = "Change Input";
        public bool IsValid { get; }
        public string Description { get; }
        public string Example { get; }

        #endregion Properties

        #region Constructors

        public ChangeInputVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            // The command stays usable in every state except Unknown and Updating, not just
            // Active.
            IsValid = setTopBoxState != StbState.Unknown && setTopBoxState != StbState.Updating;
        }

        #endregion Constructors

        #region Methods

        public RaltaTix.Redux.IMsg GetMessage(params object[] commandParameters)
        {
            // Cast throws InvalidCastException if any parameter is not a Gen2TvRemoteButtonCodes
            // value; the array built in CheckMatch holds only such values.
            return new SendRemoteCodes.Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());
        }

        public MatchResponse CheckMatch(System.Collections.Generic.List<string> keyWords)
        {
            // TrimEnd removes every trailing 's' and apostrophe, so "inputs" or "input's" compares
            // as "input". A missing word gives null, and the "== true" test then treats it as no
            // match.
            var command1 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            var command2 = keyWords.IndexOrDefault(1)?.TrimEnd('s', '\'');
            // The words are accepted in either order. The match is Full only when exactly two
            // words were heard; any extra words make it Partial.
            if ((command1?.Equals("Change", System.StringComparison.CurrentCultureIgnoreCase) == true &&
                 command2?.Equals("Input", System.StringComparison.CurrentCultureIgnoreCase) == true) ||
                (command1?.Equals("Input", System.StringComparison.CurrentCultureIgnoreCase) == true &&
                 command2?.Equals("Change", System.StringComparison.CurrentCultureIgnoreCase) == true))
                return new MatchResponse(keyWords.Count == 2 ? MatchStrength.Full : MatchStrength.Partial, new object[] {Gen2TvRemoteButtonCodes.INPUT, Gen2TvRemoteButtonCodes.EXIT}, $"Changing input to {_SetTopBox.FormatName()}");

            return MatchResponse.None;
        }

        #endregion Methods
    }
}
