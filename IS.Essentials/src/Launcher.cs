/*
 * Checks and opens URLs through Xamarin.Essentials Launcher. Each call is marshalled onto the UI
 * thread with ThreadUtils, and the caller gets a task that completes when the platform call
 * finishes or fails.
 */
using System.Threading.Tasks;
using IS.Essentials.Interfaces;
using SecurityLauncher = Xamarin.Essentials.Launcher;
namespace IS.Essentials
{
	public class Launcher : ILauncher
	{
		public Task<bool> CanOpenAsync(string url)
		{
			return ThreadUtils.RunOnMainThread(() =>
			{
				return SecurityLauncher.CanOpenAsync(url);
			});
		}
		public Task OpenAsync(string url)
		{
			return ThreadUtils.RunOnMainThread(() =>
			{
				return SecurityLauncher.OpenAsync(url);
			});
		}
		public Task<bool> TryOpenAsync(string url)
		{
			return ThreadUtils.RunOnMainThread(() =>
			{
				return SecurityLauncher.TryOpenAsync(url);
			});
		}
	}
}
