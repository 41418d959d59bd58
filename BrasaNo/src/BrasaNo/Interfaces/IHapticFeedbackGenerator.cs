namespace BrasaNo.Interfaces
{
    /// <summary>
    /// Interface for haptic feedback.
    /// </summary>
    public interface IHapticFeedbackGenerator
    {
        /// <summary>
        /// Vibrate when user pulls to refresh
        /// </summary>
        void Vibrate();
    }
}
