/*
 * Lets shared code ask the platform whether casting is available right now.
 */
namespace BrasaNo.Common.Interfaces
{
    public interface ICasting
    {
        bool CastingAvailable();
    }
}
