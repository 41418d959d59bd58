/*
 * Holds which channels and features belong to packages as immutable lists, built once from the
 * sequences the caller supplies.
 */
using System.Collections.Generic;
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.Guide.Channel.Models
{
	public class PackageDataModel
	{
		public ImmutableList<PackageChannelModel> PackageChannels { get; }

		public ImmutableList<PackageFeatureModel> PackageFeatures { get; }

		public PackageDataModel(IEnumerable<PackageChannelModel> packageChannels,
			IEnumerable<PackageFeatureModel> packageFeatures)
		{
			// A null sequence becomes an empty list, so readers of either property never see null.
			PackageChannels = packageChannels?.ToImmutableList() ?? ImmutableList<PackageChannelModel>.Empty;
			PackageFeatures = packageFeatures?.ToImmutableList() ?? ImmutableList<PackageFeatureModel>.Empty;
		}
	}
}
