/*
 * Exposes current and previous version and build strings, plus flags for first launch ever and
 * first run of a new version.
 */
namespace IS.Essentials
{
    public interface IAppVersionInfo
    {

        string CurrentVersion { get; }
        string PreviousVersion { get; }

        string CurrentBuild { get; }
        string PreviousBuild { get; }

        bool IsFirstLaunchEver { get; }
        bool IsFirstRunOfNewVersion { get; }
    }
}
