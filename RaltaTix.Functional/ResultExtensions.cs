using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;

namespace RaltaTix.Functional
{
    public static class ResultExtensions
    {
        /// <summary>
        /// Turns each value into a success and an error into one failed result that ends the
        /// sequence.
        /// </summary>
        public static IObservable<Result<T>> ToResult<T>(this IObservable<T> source) =>
            source.Select(value => new Result<T>(value)).Catch((Exception e) => Observable.Return(new Result<T>(e)));

        /// <summary>
        /// Subscribes again after an error, up to retryCount subscriptions in all, waiting
        /// strategy(n) before the n-th retry (n² seconds unless told). An error that retryOnError
        /// refuses is passed on at once.
        /// </summary>
        public static IObservable<T> RetryWithBackoffStrategy<T>(this IObservable<T> source, int retryCount, Func<int, TimeSpan> strategy = null,
            Func<Exception, bool> retryOnError = null, IScheduler scheduler = null)
        {
            strategy = strategy ?? (n => TimeSpan.FromSeconds(n * n));
            retryOnError = retryOnError ?? (e => true);
            scheduler = scheduler ?? DefaultScheduler.Instance;
            IObservable<T> Attempt(int n) =>
                (n == 0 ? source : source.DelaySubscription(strategy(n), scheduler))
                .Catch((Exception e) => n + 1 < retryCount && retryOnError(e) ? Attempt(n + 1) : Observable.Throw<T>(e));
            return Observable.Defer(() => Attempt(0));
        }
    }
}
