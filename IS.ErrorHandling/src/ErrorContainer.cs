/*
 * Pairs an error holder with the object that reported it; both are fixed at construction.
 */
using IS.ErrorHandling.Interfaces;

namespace IS.ErrorHandling
{
	public class ErrorContainer : IErrorContainer
	{
		public ErrorContainer(IErrorHolder errorHolder, object sender)
		{
			ErrorHolder = errorHolder;
			Sender = sender;
		}

		public IErrorHolder ErrorHolder { get; }
		public object Sender { get; }
	}
}
