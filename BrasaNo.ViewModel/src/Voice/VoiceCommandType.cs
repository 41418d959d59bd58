namespace BrasaNo.ViewModel.Voice
{
    /// <summary>
    /// The types of voice commands that the application has
    /// </summary>
    public enum VoiceCommandType
    {
        /// <summary>
        /// We do not know what the parsed command type is
        /// </summary>
        Unknown,
        /// <summary>
        /// Change the channel
        /// </summary>
        Channel,
        /// <summary>
        /// Watch the Guide
        /// </summary>
        Watch,
        /// <summary>
        /// Play a recording
        /// </summary>
        PlayRecording,
        /// <summary>
        /// Search for content
        /// </summary>
        Search,
        /// <summary>
        /// Remote Control
        /// </summary>
        Remote
    }
}
