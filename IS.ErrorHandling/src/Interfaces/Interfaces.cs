/*
 * Empty interfaces that name the parts of the error handling.
 */
namespace IS.ErrorHandling.Interfaces
{
	public interface IErrorContainer { }

	public interface IErrorHandler { }

	public interface IErrorHolderFactory { }

	public interface IErrorContainerFactory { }

	public interface IErrorHandlerFactory { }
}
