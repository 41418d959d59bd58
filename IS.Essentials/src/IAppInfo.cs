/*
 * Gives read-only access to the app's name, package name and unique identifier.
 */
namespace IS.Essentials
{
    public interface IAppInfo
    {
        string Name { get; }
        string PackageName { get; }
        string UniqueId { get; }
    }
}
