/*
 * Either a value or the exception a computation failed with, told apart only by whether Exception
 * is null.
 */
using System;

namespace RaltaTix.Functional
{
    /// <summary>
    /// The value of a computation or the exception it failed with.
    /// </summary>
    public readonly struct Result<T>
    {
        readonly T _Value;

        public Exception Exception { get; }
        public bool IsSuccess => Exception == null;

        public Result(T value)
        {
            _Value = value;
            Exception = null;
        }

        public Result(Exception exception)
        {
            _Value = default;
            // A null exception would read as success, so it is refused. default(Result<T>) is
            // likewise a success that holds default(T).
            Exception = exception ?? throw new ArgumentNullException(nameof(exception));
        }

        public static implicit operator Result<T>(T value) => new Result<T>(value);

        public R Match<R>(Func<T, R> success, Func<Exception, R> fail) => IsSuccess ? success(_Value) : fail(Exception);
    }
}
