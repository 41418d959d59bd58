using System;
using System.Threading.Tasks;
using Xamarin.Forms;
namespace IS.Essentials
{
	/// <summary>
	/// BeginInvokeOnMainThread returns immediately. The completion source lets callers await the
	/// work itself.
	/// </summary>
	public class ThreadUtils
	{
		public static Task<bool> RunOnMainThread(Func<Task<bool>> action)
		{
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
			Device.BeginInvokeOnMainThread(async delegate
			{
				bool value = await action();
				tcs.SetResult(value);
			});
			return tcs.Task;
		}
		public static Task RunOnMainThread(Func<Task> action)
		{
			// The bool result is a placeholder, because .NET Standard 2.0 has no non-generic
			// TaskCompletionSource.
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
			Device.BeginInvokeOnMainThread(async delegate
			{
				await action();
				tcs.SetResult(result: true);
			});
			return tcs.Task;
		}
	}
}
