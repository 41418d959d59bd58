/*
 * Pairs a result value with an optional error holder; the one-argument constructor leaves the
 * error null.
 */
using IS.ErrorHandling.Interfaces;

namespace IS.ResultBundle
{
    public class ResultBundle<T>
    {

        public ResultBundle(T result) : this(result, null) { }

        public ResultBundle(T result, IErrorHolder error)
        {
            Result = result;
            Error = error;
        }

        public T Result { get; }
        public IErrorHolder Error { get; }
    }
}
