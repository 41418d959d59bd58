namespace BrasaNo.Interfaces
{
    /// <summary>
    /// Scroll view interface
    /// </summary>
    public interface IScrollView
    {
        /// <summary>
        /// Scrolling
        /// </summary>
        /// <param name="x">X</param>
        /// <param name="y">Y</param>
        void OnScrolled(double x, double y);

        /// <summary>
        /// When dragging start
        /// </summary>
        void OnDraggingStarted();

        /// <summary>
        /// When dragging ended
        /// </summary>
        void OnDraggingEnded();
    }
}
