/*
 * Holds the preferences key under which Essentials.Init stores the per-install identifier.
 */
namespace IS.Essentials
{
	internal static class Constants
	{
		public const string UniqueDeviceIdKey = "UniqueDeviceIdKey";
	}
}
