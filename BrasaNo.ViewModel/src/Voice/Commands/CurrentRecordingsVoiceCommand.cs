/*
 * Opens the recordings list on a box. It matches "current recording(s)" or "current list" in
 * either word order, or any phrase that begins with "list". Every match carries the button codes
 * EXIT then NINE and a phrase that names the box. GetMessage casts those parameters back to button
 * codes and wraps them, with the box and its state, in a SendRemoteCodes message.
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
    public class CurrentRecordingsVoiceCommand : IVoiceCommand
    {
        #region Fields

        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        #endregion Fields

        #region Properties

        public string Title { get; } = "List";
        public bool IsValid { get; }
        public string Description { get; } = "Show the recordings";
        public string Example { get; } = "'current recordings'";

        #endregion Properties

        #region Constructors

        public CurrentRecordingsVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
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
            // The cast throws if a parameter is not a Gen2TvRemoteButtonCodes value; CheckMatch
            // supplies only such values.
            return new SendRemoteCodes.Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());
        }

        public MatchResponse CheckMatch(System.Collections.Generic.List<string> keyWords)
        {
            // Trimming trailing 's' and apostrophes lets "recordings" match "recording" and
            // "lists" match "list".
            var command1 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            var command2 = keyWords.IndexOrDefault(1)?.TrimEnd('s', '\'');
            // The four word pairs are tested first and give Full only for exactly two words, so
            // "current recordings please" is Partial.
            if ((command1?.Equals("current", System.StringComparison.CurrentCultureIgnoreCase) == true && command2?.Equals("recording", System.StringComparison.CurrentCultureIgnoreCase) == true) || (command1?.Equals("recording", System.StringComparison.CurrentCultureIgnoreCase) == true && command2?.Equals("current", System.StringComparison.CurrentCultureIgnoreCase) == true) ||
                (command1?.Equals("current", System.StringComparison.CurrentCultureIgnoreCase) == true && command2?.Equals("list", System.StringComparison.CurrentCultureIgnoreCase) == true) || (command1?.Equals("list", System.StringComparison.CurrentCultureIgnoreCase) == true && command2?.Equals("current", System.StringComparison.CurrentCultureIgnoreCase) == true))
                return new MatchResponse(keyWords.Count == 2 ? MatchStrength.Full : MatchStrength.Partial, new object[] {Gen2TvRemoteButtonCodes.EXIT, Gen2TvRemoteButtonCodes.NINE}, $"Opening recordings on {_SetTopBox.FormatName()}...");

            // This fallback applies only when no pair matched. A leading "list" is Full when it is
            // the only word, so "list" alone is Full and "list shows" is Partial. "list current"
            // has already been caught by the pair rule above.
            if (command1?.Equals("list", System.StringComparison.CurrentCultureIgnoreCase) == true)
                return new MatchResponse(keyWords.Count == 1 ? MatchStrength.Full : MatchStrength.Partial, new object[] {Gen2TvRemoteButtonCodes.EXIT, Gen2TvRemoteButtonCodes.NINE}, $"Opening recordings on {_SetTopBox.FormatName()}...");

            return MatchResponse.None;
        }

        #endregion Methods
    }
}
