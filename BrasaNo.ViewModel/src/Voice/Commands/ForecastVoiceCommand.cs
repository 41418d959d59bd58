/*
 * Recognises the spoken word "forecast" and answers with a fixed three-button sequence for one
 * set-top box, along with a status line. CheckMatch reads only the first word and grades the match
 * by how many words were heard. GetMessage later casts the returned parameters back to button
 * codes and wraps them in a Msg with the box and the state captured at construction.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Extensions;
using static BrasaNo.ViewModel.Tuner.Redux.SendRemoteCodes;
using BrasaNo.ViewModel.Voice.Interfaces;
using BrasaNo.ViewModel.Voice.Models;

namespace BrasaNo.ViewModel.Voice.Commands
{
    /// <summary>
    /// Matches a lone "forecast". Extra words give only a partial match.
    /// </summary>
    public class ForecastVoiceCommand : IVoiceCommand
    {

        private readonly SetTopBox _SetTopBox;
        private readonly StbState _SetTopBoxState;

        public bool IsValid { get; }
        public string Title { get; } = "Forecast";
        public string Description { get; }
        public string Example { get; }

        public ForecastVoiceCommand(SetTopBox setTopBox, StbState setTopBoxState)
        {
            _SetTopBox = setTopBox;
            _SetTopBoxState = setTopBoxState;
            // IsValid is fixed here from the state passed in, and only StbState.Online makes it
            // true.
            IsValid = setTopBoxState == StbState.Online;
        }

        /// <summary>
        /// Each parameter must be a Gen2TvRemoteButtonCodes value, as CheckMatch supplies them.
        /// Cast throws when ToImmutableList enumerates anything else.
        /// </summary>
        public IMsg GetMessage(params object[] commandParameters) => new Msg(_SetTopBox, _SetTopBoxState, commandParameters.Cast<Gen2TvRemoteButtonCodes>().ToImmutableList());

        public MatchResponse CheckMatch(List<string> keyWords)
        {
            // When key0 is null, the null-conditional chain gives null, which is not == true, so
            // the result is None.
            string key0 = keyWords.IndexOrDefault(0)?.TrimEnd('s', '\'');
            // A trailing 's' is trimmed first, so "forecasts" also matches. The sequence is
            // TvMenu, Down, Ok, in that order.
            if(key0?.Equals("forecast", System.StringComparison.CurrentCultureIgnoreCase) == true)
                return new MatchResponse(keyWords.Count == 1 ? MatchStrength.Full : MatchStrength.Partial, new object[] { Gen2TvRemoteButtonCodes.TvMenu, Gen2TvRemoteButtonCodes.Down, Gen2TvRemoteButtonCodes.Ok }, "Sending exit to " + _SetTopBox.FormatName() + "...");
            return MatchResponse.None;
        }
    }
}
