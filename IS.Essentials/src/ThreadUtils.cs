/*
 * Runs an async delegate on the UI thread with Device.BeginInvokeOnMainThread and returns a
 * TaskCompletionSource task tied to its completion. Results and exceptions therefore reach the
 * caller's await.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
namespace IS.Essentials
{
	public class ThreadUtils
	{
		public static Task<bool> RunOnMainThread(Func<Task<bool>> action)
		{
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
			// The returned task stays incomplete until the delegate finishes. Its exception is
			// captured here instead of escaping the async void callback.
			Device.BeginInvokeOnMainThread(async delegate
			{
				try
				{
					tcs.SetResult(await action());
				}
				catch (Exception ex)
				{
					tcs.SetException(ex);
				}
			});
			return tcs.Task;
		}
		public static Task RunOnMainThread(Func<Task> action)
		{
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
			Device.BeginInvokeOnMainThread(async delegate
			{
				try
				{
					await action();
					tcs.SetResult(result: true);
				}
				catch (Exception ex)
				{
					tcs.SetException(ex);
				}
			});
			return tcs.Task;
		}
	}
}
