/*
 * Pairs a command with the MatchResponse it produced, so the result can later be handed back to
 * the same command's GetMessage.
 */
using BrasaNo.ViewModel.Voice.Models;
using BrasaNo.ViewModel.Voice.Interfaces;

namespace BrasaNo.ViewModel.Voice.Wrappers
{
    public class VoiceMatchResponseWrapper
    {
        #region Properties

        public IVoiceCommand Command { get; }
        public MatchResponse MatchResponse { get; }

        #endregion Properties

        #region Constructors

        public VoiceMatchResponseWrapper(IVoiceCommand command, MatchResponse matchResponse)
        {
            Command = command;
            MatchResponse = matchResponse;
        }

        #endregion Constructors

        #region Overrides

        public override string ToString()
        {
            // The phrase is null for MatchResponse.None, and empty for channel matches.
            return MatchResponse.Phrase;
        }

        #endregion Overrides
    }
}
