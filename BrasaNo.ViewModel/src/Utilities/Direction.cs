namespace BrasaNo.ViewModel.Utilities
{
    /// <summary>
    /// Direction in relation to time that something is operating
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// No relevent information regarding direction
        /// </summary>
        None,
        /// <summary>
        /// The time is moving forward to a later point in time
        /// </summary>
        Increase,
        /// <summary>
        /// The time is moving backwards to an earlier point in time
        /// </summary>
        Decrease,
        /// <summary>
        /// Something went terribly wrong
        /// </summary>
        Invalid,
        /// <summary>
        /// The names the views give the two steps: forward in time, the next channel, sliding right
        /// </summary>
        Right = Increase, Down = Increase, Tomorrow = Increase,
        Left = Decrease
    }
}
