namespace BrasaNo.Interfaces
{
    /// <summary>
    /// Chromecast Service interface
    /// </summary>
    public interface IChromecastService
    {
        /// <summary>
        /// Called before OpenPlayerPage so the casting session exists when the player opens.
        /// </summary>
        void SetupChromecast();
        void OpenPlayerPage();
    }
}
