/*
 * Hands out the shared DefaultErrorHandler, so every call returns the same instance.
 */
using IS.ErrorHandling.Interfaces;

namespace IS.ErrorHandling
{
	public class ErrorHandlerFactory : IErrorHandlerFactory
	{
		public IErrorHandler CreateErrorHandler()
		{
            return DefaultErrorHandler.GetInstance();
		}
	}
}
