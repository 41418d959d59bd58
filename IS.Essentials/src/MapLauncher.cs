/*
 * Opens the platform maps app at the given coordinates with a label and navigation mode, on the UI
 * thread via ThreadUtils.
 */
using System.Threading.Tasks;
using IS.Essentials.Interfaces;
using Xamarin.Essentials;
using Map = Xamarin.Essentials.Map;
namespace IS.Essentials
{
	public class MapLauncher : IMapLauncher
	{
		public Task Open(double latitude, double longitude, LaunchOptions options, string name)
		{
			return ThreadUtils.RunOnMainThread(() =>
			{
				return Map.OpenAsync(latitude, longitude, new MapLaunchOptions
				{
					Name = name,
					NavigationMode = (NavigationMode)options
				});
			});
		}
	}
}
