using System;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Functional;
using MediatR;

namespace BrasaNo.ViewModel.Helpers
{
    /// <summary>
    /// Try Rx interface.
    /// Tries to do a given function or mediatr request and catch errors as Result types.
    /// </summary>
    public interface ITryRx
    {
        /// <summary>
        /// Try an observable and return a result type.
        /// </summary>
        IObservable<Result<T>> TryWithRetry<T>(Func<Task<T>> func,
                                               CancellationToken cancellationToken = default);

        /// <summary>
        /// Handle a mediatr IRequest and return a result type.
        /// </summary>
        IObservable<Result<T>> TryWithRetry<T>(IRequest<T> request);

        /// <summary>
        /// Handle a mediatr IRequest and return a result type.
        /// Specify error checker for extra validation.
        /// </summary>
        IObservable<Result<T>> TryWithRetry<T>(IRequest<T> request,
                                               Func<Exception, bool> retryOnError);

        /// <summary>
        /// Try an observable and return a result type.
        /// Specify error checker for extra validation.
        /// </summary>
        IObservable<Result<T>> TryWithRetry<T>(Func<Task<T>> func,
                                               Func<Exception, bool> retryOnError,
                                               CancellationToken cancellationToken = default);
    }
}
