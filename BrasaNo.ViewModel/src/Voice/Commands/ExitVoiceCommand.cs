/*
 * Recognises any phrase whose first word is "exit" and answers with a single EXIT button press,
 * plus a phrase that names the box. GetMessage casts the parameter back to a button code and wraps
 * it, with the box and its state, in a SendRemoteCodes message.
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
    public class ExitVoiceCommand : IVoiceCommand
    {
        #region Fields

        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        #endregion Fields

        #region Properties

        public string Title { get; } = "Exit";
        public bool IsValid { get; }
        public string Description { get; }
        public string Example { get; }

        #endregion Properties

        #region Constructors

        public ExitVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            // This command is offered only while the box is Active.
            IsValid = setTopBoxState == StbState.Active;
        }

        #endregion Constructors

        #region Methods

        public RaltaTix.Redux.IMsg GetMessage(params object[] commandParameters)
        {
            // The cast expects only Gen2TvRemoteButtonCodes values, such as the single EXIT code
            // that CheckMatch supplies.
            return new SendRemoteCodes.Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());
        }

        public MatchResponse CheckMatch(System.Collections.Generic.List<string> keyWords)
        {
            // Trailing 's' and apostrophes are removed, so "exits" compares as "exit".
            var command1 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            // "exit" on its own is Full, and "exit now" is Partial because more than one word was
            // heard.
            if (command1?.Equals("Exit", System.StringComparison.CurrentCultureIgnoreCase) == true)
                return new MatchResponse(keyWords.Count == 1 ? MatchStrength.Full : MatchStrength.Partial, new object[] {Gen2TvRemoteButtonCodes.EXIT}, $"Sending {command1} to {_SetTopBox.FormatName()}...");

            return MatchResponse.None;
        }

        #endregion Methods
    }
}
