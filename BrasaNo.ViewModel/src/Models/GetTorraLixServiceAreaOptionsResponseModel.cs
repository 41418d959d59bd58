/*
 * Holds the service-area OptionDetails list in an immutable response wrapper, stored as passed to
 * the constructor.
 */
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.Models
{
	public class GetTorraLixServiceAreaOptionsResponseModel
	{
		public ImmutableList<OptionDetails> ServiceAreaOptions { get; }

		public GetTorraLixServiceAreaOptionsResponseModel(ImmutableList<OptionDetails> serviceAreaOptions)
		{
			ServiceAreaOptions = serviceAreaOptions;
		}
	}
}
