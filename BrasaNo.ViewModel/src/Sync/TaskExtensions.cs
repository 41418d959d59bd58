using System;
using System.Threading;
using System.Threading.Tasks;

// ReSharper disable InconsistentNaming

namespace BrasaNo.ViewModel.Sync
{
    public static class TaskExtensions
    {
        public static async Task<T> WaitOrCancel<T>(this Task<T> task, TimeSpan timeout = default, CancellationToken token = default)
        {
            // Make sure you can throw if main token cancel
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(token);
            // A zero or negative timeout means only the caller's token can end the wait.
            if (timeout.TotalMilliseconds > 0)
            {
                cts.CancelAfter(timeout);
            }

            // if main token has been canceled we cancel as well
            cts.Token.ThrowIfCancellationRequested();

            // Returns when either the task finishes or the token fires; the task itself keeps
            // running after a cancel.
            await Task.WhenAny(task, cts.Token.WhenCanceled()).ConfigureAwait(false);

            // Checked again so a timeout or cancel wins even if it fired while the task was also
            // finishing.
            cts.Token.ThrowIfCancellationRequested();

            return await task.ConfigureAwait(false);
        }

        public static Task WhenCanceled(this CancellationToken cancellationToken)
        {
            // Transform the existing cancellation token into
            // a task (such that it can become cancelable...).
            var tcs = new TaskCompletionSource<bool>();
            // The registration is never disposed, so it lives as long as the token source.
            cancellationToken.Register(s => ((TaskCompletionSource<bool>)s).SetResult(true), tcs);
            return tcs.Task;
        }
    }
}
