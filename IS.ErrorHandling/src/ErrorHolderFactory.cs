/*
 * Creates a new ErrorHolder on each call, either the empty default or one filled from the given
 * code, class, function and message.
 */
using IS.ErrorHandling.Interfaces;

namespace IS.ErrorHandling
{
	public class ErrorHolderFactory : IErrorHolderFactory
	{
		public IErrorHolder CreateErrorHolder()
		{
			return new ErrorHolder();
		}

        public IErrorHolder CreateErrorHolder(ErrorCode errorCode, string className, string functionName, string errorMessage)
		{
			return new ErrorHolder(errorCode, className, functionName, errorMessage);
		}
	}
}
