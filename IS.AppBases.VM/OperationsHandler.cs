/*
 * Keeps each CancellationTokenSource keyed by the token it hands out. A finished operation calls
 * RemoveOperation, and CancelOutstandingOperations cancels and drops every source still held. The
 * concurrent dictionary lets these calls come from different threads.
 */
using System.Collections.Concurrent;
using System.Threading;

namespace IS.AppBases.VM
{
    /// <summary>
    /// Hands out a token for each running operation, so all of them can be cancelled at once.
    /// </summary>
    public interface IOperationsHandler
    {
        CancellationToken GenerateCancellationToken();
        void RemoveOperation(CancellationToken token);
        void CancelOutstandingOperations();
    }

    public class OperationsHandler : IOperationsHandler
    {
        readonly ConcurrentDictionary<CancellationToken, CancellationTokenSource> _Operations = new ConcurrentDictionary<CancellationToken, CancellationTokenSource>();

        public CancellationToken GenerateCancellationToken()
        {
            var source = new CancellationTokenSource();
            _Operations[source.Token] = source;
            return source.Token;
        }

        public void RemoveOperation(CancellationToken token) => _Operations.TryRemove(token, out _);

        public void CancelOutstandingOperations()
        {
            foreach (var token in _Operations.Keys)
            {
                // Removing before cancelling means only the caller that wins TryRemove cancels a
                // given source, and a cancelled source is no longer held.
                if (_Operations.TryRemove(token, out var source)) source.Cancel();
            }
        }
    }
}
