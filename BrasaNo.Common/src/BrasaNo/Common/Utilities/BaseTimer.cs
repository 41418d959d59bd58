/*
 * Runs a callback after a fixed delay on the thread pool, either once or, for the non-generic base
 * with repeat set, again after each delay. Start cancels any pending run through its token source,
 * creates a fresh source and launches StartTimerTask, so calling Start again restarts the
 * countdown instead of adding a second one. Stop cancels the current source. Only the delay
 * observes cancellation, and the OperationCanceledException it throws is swallowed. The generic
 * base does the same with one argument handed to Start and fires at most once per Start, while the
 * Execute* subclasses just store a delegate and call it from ExecuteAction.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BrasaNo.Common.Utilities
{
    public abstract class BaseTimer
    {
        /// <summary>
        /// This is the source for the current run. It is replaced on each Start, so cancelling it
        /// stops the previous run's delay.
        /// </summary>
        private CancellationTokenSource _TimerCancellationToken;
        private readonly TimeSpan _TimerLimit;
        /// <summary>
        /// When true, the loop in StartTimerTask waits and fires again until it is cancelled.
        /// </summary>
        private readonly bool _Repeat;

        public bool IsRunning { get; private set; }

        protected BaseTimer(TimeSpan timerLimit)
        {
            _TimerLimit = timerLimit;
        }

        protected BaseTimer(TimeSpan timerLimit, bool repeat)
        {
            _TimerLimit = timerLimit;
            _Repeat = repeat;
        }

        public void Start()
        {
            this._TimerCancellationToken?.Cancel();
            // The token comes from the local source, so a later Start that swaps the field does
            // not change which token this run watches.
            var tokenSource = new CancellationTokenSource();
            this._TimerCancellationToken = tokenSource;
            this.IsRunning = true;

            // This is not awaited: Start returns at once and the countdown continues on a pool
            // thread.
            Task.Run(() => StartTimerTask(tokenSource.Token));
        }

        public void Stop()
        {
            this.IsRunning = false;
            this._TimerCancellationToken?.Cancel();
        }

        protected abstract void ExecuteAction();

        private async Task StartTimerTask(CancellationToken token)
        {
            try
            {
                do
                {
                    // With repeat set, each period is the limit plus the time ExecuteAction takes,
                    // because the next delay starts only after the action returns. For example, a
                    // 1 s limit and a 200 ms action fire about every 1.2 s.
                    await Task.Delay(_TimerLimit, token).ConfigureAwait(false);
                    // The flag is cleared before the action runs, so code inside the action sees
                    // the timer as idle and may call Start to schedule another run. Once the delay
                    // has completed, Stop no longer prevents this action.
                    IsRunning = false;
                    ExecuteAction();
                } while (_Repeat);

            }
            catch (OperationCanceledException)
            {
                
            }
        }
    }

    public abstract class BaseTimer<T>
    {
        private CancellationTokenSource _TimerCancellationToken;
        private readonly TimeSpan _TimerLimit;

        public bool IsRunning { get; private set; }

        protected BaseTimer(TimeSpan timerLimit)
        {
            _TimerLimit = timerLimit;
        }

        public void Start(T paramToSend)
        {
            // This follows the same restart rule as the non-generic Start. The argument is
            // captured for this run only, so restarting with a new value replaces the pending one.
            this._TimerCancellationToken?.Cancel();
            var tokenSource = new CancellationTokenSource();
            this._TimerCancellationToken = tokenSource;
            this.IsRunning = true;

            Task.Run(() => StartTimerTask(paramToSend, tokenSource.Token));
        }

        public void Stop()
        {
            this.IsRunning = false;
            this._TimerCancellationToken?.Cancel();
        }

        protected abstract void ExecuteAction(T paramToSend);

        private async Task StartTimerTask(T paramToSend, CancellationToken token)
        {
            try
            {
                // The task waits once. A cancellation from Stop or from a newer Start ends here
                // without calling the action.
                await Task.Delay(_TimerLimit, token).ConfigureAwait(false);
                IsRunning = false;
                this.ExecuteAction(paramToSend);
            }
            catch (OperationCanceledException)
            {
                
            }
        }
    }

    public class ExecuteTimer : BaseTimer
    {
        private readonly Action _ActionToExecute;

        /// <summary>
        /// Milliseconds go through TimeSpan.FromMilliseconds, so 1500 becomes 1.5 seconds.
        /// </summary>
        public ExecuteTimer(Double milliseconds, Action actionToExecute)
            : base(TimeSpan.FromMilliseconds(milliseconds))
        {
            _ActionToExecute = actionToExecute;
        }

        public ExecuteTimer(Double milliseconds, Action actionToExecute, bool repeat)
            : base(TimeSpan.FromMilliseconds(milliseconds), repeat)
        {
            _ActionToExecute = actionToExecute;
        }
        public ExecuteTimer(TimeSpan timerLimit, Action actionToExecute)
            : base(timerLimit)
        {
            _ActionToExecute = actionToExecute;
        }

        public ExecuteTimer(TimeSpan timerLimit, Action actionToExecute, bool repeat)
            : base(timerLimit, repeat)
        {
            _ActionToExecute = actionToExecute;
        }

        protected override void ExecuteAction()
        {
            _ActionToExecute();
        }
    }

    public class ExecuteTimer<T> : BaseTimer<T>
    {
        private readonly Action<T> _ActionToExecute;

        public ExecuteTimer(Double milliseconds, Action<T> actionToExecute)
            : base(TimeSpan.FromMilliseconds(milliseconds))
        {
            _ActionToExecute = actionToExecute;
        }

        public ExecuteTimer(TimeSpan timerLimit, Action<T> actionToExecute)
            : base(timerLimit)
        {
            _ActionToExecute = actionToExecute;
        }

        protected override void ExecuteAction(T paramToSend)
        {
            _ActionToExecute(paramToSend);
        }
    }

    public class ExecuteTimerAsync : BaseTimer
    {
        private readonly Func<Task> _ActionToExecute;

        public ExecuteTimerAsync(Double milliseconds, Func<Task> actionToExecute)
            : base(TimeSpan.FromMilliseconds(milliseconds))
        {
            _ActionToExecute = actionToExecute;
        }

        public ExecuteTimerAsync(Double milliseconds, Func<Task> actionToExecute, bool repeat)
            : base(TimeSpan.FromMilliseconds(milliseconds), repeat)
        {
            _ActionToExecute = actionToExecute;
        }

        public ExecuteTimerAsync(TimeSpan timerLimit, Func<Task> actionToExecute)
            : base(timerLimit)
        {
            _ActionToExecute = actionToExecute;
        }

        public ExecuteTimerAsync(TimeSpan timerLimit, Func<Task> actionToExecute, bool repeat)
            : base(timerLimit, repeat)
        {
            _ActionToExecute = actionToExecute;
        }

        /// <summary>
        /// The delegate's task is not awaited. ExecuteAction returns as soon as the delegate hands
        /// back its task, and a repeating timer starts its next delay then.
        /// </summary>
        protected override void ExecuteAction()
        {
            _ActionToExecute();
        }
    }

    public class ExecuteTimerAsync<T> : BaseTimer<T>
    {
        private readonly Func<T, Task> _ActionToExecute;

        public ExecuteTimerAsync(Double milliseconds, Func<T, Task> actionToExecute)
            : base(TimeSpan.FromMilliseconds(milliseconds))
        {
            _ActionToExecute = actionToExecute;
        }

        public ExecuteTimerAsync(TimeSpan timerLimit, Func<T, Task> actionToExecute)
            : base(timerLimit)
        {
            _ActionToExecute = actionToExecute;
        }

        protected override void ExecuteAction(T paramToSend)
        {
            // As in the non-generic version, the returned task is not awaited.
            _ActionToExecute(paramToSend);
        }
    }
}
