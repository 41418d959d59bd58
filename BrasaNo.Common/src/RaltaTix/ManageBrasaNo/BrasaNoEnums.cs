/*
 * Compare has five operators numbered 0 to 4 from Equal, each with alias names that share its
 * value. SecureTVEncryptionType, in the global namespace, has V1_LEGACY as 0 and V2_TRUSTZONE as
 * 1.
 */
namespace RaltaTix.ManageBrasaNo
{
    /// <summary>
    /// Some common SQL-like comparison operators
    /// </summary>
    public enum Compare
    {
        Equal,
        LessThan,
        LessThanOrEqual,
        GreaterThan,
        GreaterThanOrEqual,
        EQUAL = Equal,
        EqualTo = Equal,
        Same = Equal,
        LESS_THAN = LessThan,
        Less = LessThan,
        Older = LessThan,
        LESS_THAN_OR_EQUAL = LessThanOrEqual,
        LessThanOrEqualTo = LessThanOrEqual,
        GREATER_THAN = GreaterThan,
        After = GreaterThan,
        Later = GreaterThan,
        Newer = GreaterThan,
        GREATER_THAN_OR_EQUAL = GreaterThanOrEqual,
        GreaterThanOrEqualTo = GreaterThanOrEqual
    }
}

public enum SecureTVEncryptionType
{
    V1_LEGACY,
    V2_TRUSTZONE
}
