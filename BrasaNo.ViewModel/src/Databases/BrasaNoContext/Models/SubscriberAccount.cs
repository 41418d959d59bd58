/*
 * One subscriber account row; ServiceAreaGuid and ServiceReferenceNumber have the same types as
 * the keys DbFetcher uses to find service-area, image and user-data database files.
 */
using System;
using SQLite;

namespace BrasaNo.ViewModel.Databases.BrasaNoContext.Models
{
	public class SubscriberAccount
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public string Name { get; set; }

		public string SubscriberId { get; set; }

		public string ServiceReferenceNumber { get; set; }

		public string TorralixAddress { get; set; }

		public string DeviceCode { get; set; }

		public string InactiveChannelMessage { get; set; }

		public Guid ServiceAreaGuid { get; set; }

		public DateTime DateAdded { get; set; }

		public bool Selected { get; set; }

		public string DeviceId { get; set; }
	}
}
