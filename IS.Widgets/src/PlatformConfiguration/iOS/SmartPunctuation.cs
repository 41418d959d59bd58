/*
 * Three-way iOS setting: keep the platform default, or force it off or on.
 */
namespace IS.Widgets.PlatformConfiguration.iOS
{
	public enum SmartPunctuation
	{
		Default = 0,
		No = 1,
		Yes = 2
	}
}
