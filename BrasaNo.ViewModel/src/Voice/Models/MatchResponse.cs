/*
 * Holds the immutable result of one command's match attempt: how strong the match is, the
 * parameters to pass back to GetMessage, and the phrase shown to the user.
 */
using BrasaNo.ViewModel.Voice.Interfaces;

namespace BrasaNo.ViewModel.Voice.Models
{
    public class MatchResponse
    {
        #region Fields

        /// <summary>
        /// This is one shared instance with no parameters and no phrase; both are null.
        /// </summary>
        public static MatchResponse None { get; } = new MatchResponse(MatchStrength.None, null, null);

        #endregion Fields

        #region Properties

        public MatchStrength Strength { get; }
        public object[] Parameters { get; }
        public string Phrase { get; }

        #endregion Properties

        #region Constructors

        public MatchResponse(MatchStrength strength, object[] parameters, string phrase)
        {
            Strength = strength;
            Parameters = parameters;
            Phrase = phrase;
        }

        #endregion Constructors
    }
}
