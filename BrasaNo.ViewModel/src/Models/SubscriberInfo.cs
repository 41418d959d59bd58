/*
 * Holds a subscriber's services as the enumerable passed in, without copying it.
 */
using System.Collections.Generic;

namespace BrasaNo.ViewModel.Models
{
	public class SubscriberInfo
	{
		public IEnumerable<ServiceInfo> Services { get; }

		public SubscriberInfo(IEnumerable<ServiceInfo> services)
		{
			Services = services;
		}
	}
}
