/*
 * Provides an awaitable semaphore and a mutual-exclusion lock built on it. AsyncSemaphore keeps a
 * free-slot count and a FIFO queue of pending completion sources, both guarded by locking the
 * queue. WaitAsync either takes a slot at once or enqueues a waiter. Release hands the slot
 * straight to the oldest waiter or, when none are waiting, adds it back to the count. AsyncLock is
 * a one-slot semaphore whose LockAsync yields a Releaser, so the lock is held for a using block
 * and freed when the Releaser is disposed.
 */
using System.Threading.Tasks;

namespace BrasaNo.Common.Utilities
{
    public class AsyncSemaphore
    {
        private int _CurrentCount;
        private readonly System.Collections.Generic.Queue<TaskCompletionSource<bool>> _Waiters = new System.Collections.Generic.Queue<TaskCompletionSource<bool>>();
        /// <summary>
        /// A shared, already-completed task is returned whenever a slot is free, so the fast path
        /// allocates nothing.
        /// </summary>
        private static readonly Task s_Completed = Task.FromResult(true);

        public AsyncSemaphore(int initialCount)
        {
            if (initialCount < 0)
            {
                throw new System.ArgumentOutOfRangeException("initialCount");
            }

            _CurrentCount = initialCount;
        }

        public Task WaitAsync()
        {
            lock (_Waiters)
            {
                if (_CurrentCount > 0)
                {
                    _CurrentCount--;
                    return s_Completed;
                }
                else
                {
                    var waiter = new TaskCompletionSource<bool>();
                    _Waiters.Enqueue(waiter);

                    return waiter.Task;
                }
            }
        }

        public void Release()
        {
            TaskCompletionSource<bool> toRelease = null;

            lock (_Waiters)
            {
                if (_Waiters.Count > 0)
                {
                    toRelease = _Waiters.Dequeue();
                }
                else
                {
                    _CurrentCount++;
                }
            }

            // The waiter is completed outside the lock, so continuations that run synchronously
            // inside SetResult never run while the queue lock is held.
            if (toRelease != null)
            { toRelease.SetResult(true); }
        }
    }

    public class AsyncLock
    {
        private readonly AsyncSemaphore _Semaphore;
        private readonly Task<Releaser> _Releaser;

        public AsyncLock()
        {
            _Semaphore = new AsyncSemaphore(1);
            _Releaser = Task.FromResult(new Releaser(this));
        }

        public Task<Releaser> LockAsync()
        {
            Task wait = _Semaphore.WaitAsync();

            // When the slot was free, the cached releaser task is returned. Otherwise a
            // continuation builds the Releaser once the queued waiter is signalled, and the lock
            // is passed as state instead of being captured in a closure.
            return wait.IsCompleted ?
                _Releaser :
                wait.ContinueWith((_, state) => new Releaser((AsyncLock) state),
                    this, System.Threading.CancellationToken.None,
                    System.Threading.Tasks.TaskContinuationOptions.ExecuteSynchronously, System.Threading.Tasks.TaskScheduler.Default);
        }

        public struct Releaser : System.IDisposable
        {
            private readonly AsyncLock _ToRelease;
            internal Releaser(AsyncLock toRelease) { _ToRelease = toRelease; }
            /// <summary>
            /// A default Releaser has no owner, so disposing it does nothing.
            /// </summary>
            public void Dispose() { _ToRelease?._Semaphore.Release(); }
        }

    }
}
