/*
 * Wraps asynchronous work and MediatR requests in observables of Result<T> that re-run the work
 * after a failure, unless the failure is a cancellation raised with the caller's own token. The
 * request overloads get a token from the operations handler, pass it to Mediator.Send, and return
 * it to the handler when each attempt ends.
 */
using System;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using IS.AppBases.VM;
using RaltaTix.Functional;

namespace BrasaNo.ViewModel.Helpers
{
	public class TryRx : ITryRx
	{
		public IMediator Mediator { get; }

		public IOperationsHandler OperationsHandler { get; }

		public TryRx(IMediator mediator,
			IOperationsHandler operationsHandler)
		{
			Mediator = mediator;
			OperationsHandler = operationsHandler;
		}

		/// <summary>
		/// Observable.FromAsync calls func again on each resubscription, so each retry runs the
		/// work anew. The predicate rejects only an OperationCanceledException whose token equals
		/// cancellationToken, so cancelling through that token stops retrying.
		/// </summary>
		public IObservable<Result<T>> TryWithRetry<T>(Func<Task<T>> func, CancellationToken cancellationToken = default) =>
			Observable.FromAsync(func)
				.RetryWithBackoffStrategy(3, null, exception => !(exception is OperationCanceledException ocException) || ocException.CancellationToken != cancellationToken, null)
				.ToResult();

		/// <summary>
		/// Both conditions must hold for a retry: the error is not a cancellation by the caller's
		/// token, and retryOnError also accepts it.
		/// </summary>
		public IObservable<Result<T>> TryWithRetry<T>(Func<Task<T>> func, Func<Exception, bool> retryOnError, CancellationToken cancellationToken = default) =>
			Observable.FromAsync(func)
				.RetryWithBackoffStrategy(3, null, exception => (!(exception is OperationCanceledException ocException) || ocException.CancellationToken != cancellationToken) && retryOnError(exception), null)
				.ToResult();

		public IObservable<Result<T>> TryWithRetry<T>(IRequest<T> request)
		{
			// The token is made once, when the observable is built, so every attempt sends with
			// the same token.
			var token = OperationsHandler.GenerateCancellationToken();

			return TryWithRetry(async () =>
			{
				try
				{
					return await Mediator.Send(request, token);
				}
				finally
				{
					// Runs after each attempt, whether Send returned or threw.
					OperationsHandler.RemoveOperation(token);
				}
			}, token);
		}

		public IObservable<Result<T>> TryWithRetry<T>(IRequest<T> request, Func<Exception, bool> retryOnError)
		{
			var token = OperationsHandler.GenerateCancellationToken();

			return TryWithRetry(async () =>
			{
				try
				{
					return await Mediator.Send(request, token);
				}
				finally
				{
					OperationsHandler.RemoveOperation(token);
				}
			}, retryOnError, token);
		}
	}
}
