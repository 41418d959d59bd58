namespace BrasaNo.Utilities.EventArgs
{
    /// <summary>
    /// Rollover types used for buttons.
    /// </summary>
    public enum RolloverType
    {
        /// <summary>
        /// Roll over below button
        /// </summary>
        Below,

        /// <summary>
        /// Rollover above button
        /// </summary>
        Over
    }
}
