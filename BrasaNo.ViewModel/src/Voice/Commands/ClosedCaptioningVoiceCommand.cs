/*
 * Recognises "close caption", "closed captioning" and similar two-word phrases. For these it
 * answers with the remote button codes EXIT then RECALL and a phrase that names the box.
 * GetMessage casts those parameters back to Gen2TvRemoteButtonCodes and wraps them, with the box
 * and its state, in a SendRemoteCodes message.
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
    public class ClosedCaptioningVoiceCommand : IVoiceCommand
    {
        #region Fields

        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        #endregion Fields

        #region Properties

        public string Title { get; } = "Closed Captioning";
        public bool IsValid { get; }
        public string Description { get; }
        public string Example { get; }


        #endregion Properties

        #region Constructors

        public ClosedCaptioningVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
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
            // The cast throws if any parameter is not a button code, so it relies on the array
            // built in CheckMatch.
            return new SendRemoteCodes.Msg(_SetTopBox, _SetTopBoxState,
                commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());
        }

        public MatchResponse CheckMatch(System.Collections.Generic.List<string> keyWords)
        {
            // Both words lose any trailing 's' or apostrophe before the comparison, and a missing
            // word stays null so it never matches.
            var command1 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            var command2 = keyWords.IndexOrDefault(1)?.TrimEnd('s', '\'');
            // "close" and "closed" are both accepted as the first word, but the order is fixed:
            // the caption word must come second. Exactly two words give Full, and more words give
            // Partial.
            if ((command1?.Equals("close", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                 command1?.Equals("closed", System.StringComparison.CurrentCultureIgnoreCase) == true) && (
                    command2?.Equals("caption", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                    command2?.Equals("captions", System.StringComparison.CurrentCultureIgnoreCase) == true ||
                    command2?.Equals("captioning", System.StringComparison.CurrentCultureIgnoreCase) == true))
                return new MatchResponse(keyWords.Count == 2 ? MatchStrength.Full : MatchStrength.Partial,
                    new object[]
                    {
                        Gen2TvRemoteButtonCodes.EXIT, Gen2TvRemoteButtonCodes.RECALL
                    }, $"Changing closed captioning setting on {_SetTopBox.FormatName()}...");

            return MatchResponse.None;
        }

        #endregion Methods
    }
}
