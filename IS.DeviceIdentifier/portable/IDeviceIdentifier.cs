namespace IS.DeviceIdentifier
{
    /// <summary>
    /// Identifies the device the application runs on.
    /// </summary>
    public interface IDeviceIdentifier
    {
        /// <summary>
        /// Gets the unique device identifier.
        /// </summary>
        string UniqueDeviceID { get; }

        /// <summary>
        /// Gets the name of the device.
        /// </summary>
        string DeviceName { get; }

        /// <summary>
        /// Gets the name of the operating system.
        /// </summary>
        string OSName { get; }
    }
}
