/*
 * Builds a new ErrorContainer on each call, passing the holder and sender through unchanged.
 */
using IS.ErrorHandling.Interfaces;

namespace IS.ErrorHandling
{
	public class ErrorContainerFactory : IErrorContainerFactory
	{
		public IErrorContainer CreateErrorContainer(IErrorHolder errorHolder, object sender)
		{
			return new ErrorContainer(errorHolder, sender);
		}
	}
}
