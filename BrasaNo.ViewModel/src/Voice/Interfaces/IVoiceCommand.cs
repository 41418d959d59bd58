using RaltaTix.Redux;
using BrasaNo.ViewModel.Voice.Models;
using System.Collections.Generic;

namespace BrasaNo.ViewModel.Voice.Interfaces
{
    /// <summary>
    /// Contract for a voice command
    /// </summary>
    public interface IVoiceCommand
    {
        /// <summary>
        /// Determines if command is valid currently
        /// </summary>
        bool IsValid { get; }
        /// <summary>
        /// Command Title
        /// </summary>
        string Title { get; }
        /// <summary>
        /// Command Description
        /// </summary>
        string Description { get; }
        /// <summary>
        /// Command Example
        /// </summary>
        string Example { get; }

        /// <summary>
        /// Gets the redux message associated with this command
        /// </summary>
        /// <param name="commandParameters">Parameters to pass into message</param>
        /// <returns>Message</returns>
        IMsg GetMessage(params object[] commandParameters);

        /// <summary>
        /// Determines a match strength between the parsed keywords and the keywords in the command
        /// </summary>
        /// <param name="keyWords">Key words parsed from the voice/text</param>
        /// <returns>A match response in how well this command relates to the command name</returns>
        MatchResponse CheckMatch(List<string> keyWords);
    }
}
