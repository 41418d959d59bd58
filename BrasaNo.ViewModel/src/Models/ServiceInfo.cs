/*
 * Holds a single service id string, immutable.
 */
namespace BrasaNo.ViewModel.Models
{
	public class ServiceInfo
	{
		public string Id { get; }

		public ServiceInfo(string id) => Id = id;
	}
}
