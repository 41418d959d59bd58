/*
 * Outcome of a used index: unknown, success or errored, with fixed integer values.
 */
namespace CommandLinkIOConfigurationData
{
    public enum UsedIndexStatus
    {
        Unknown = 0,
        Success = 1,
        Errored = 2
    }
}
