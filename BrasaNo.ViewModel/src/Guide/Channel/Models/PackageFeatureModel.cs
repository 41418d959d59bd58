/*
 * Pairs a package id with a feature id, given directly or copied from a package feature info
 * record, whose FeatureGuid supplies the FeatureId.
 */
using BrasaNo.ViewModel.Databases.ServiceAreaContext.Models;

namespace BrasaNo.ViewModel.Guide.Channel.Models
{
	public class PackageFeatureModel
	{
		public string PackageId { get; }

		public string FeatureId { get; }

		public PackageFeatureModel(string packageId, string featureId)
		{
			PackageId = packageId;
			FeatureId = featureId;
		}

		public PackageFeatureModel(PackageFeatureInfo packageFeature)
		{
			PackageId = packageFeature.PackageID;
			FeatureId = packageFeature.FeatureGuid;
		}
	}
}
