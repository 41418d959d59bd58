namespace BrasaNo.Common.Interfaces
{
    /// <summary>
    /// This class exists for the STB emu to resole strings into integers
    /// </summary>
    public interface INumberResolver
    {
        /// <summary>
        /// Follows the TryParse pattern: returns false instead of throwing, with number set by the
        /// implementation.
        /// </summary>
        bool TryParse(string value, out int number);
    }
}
