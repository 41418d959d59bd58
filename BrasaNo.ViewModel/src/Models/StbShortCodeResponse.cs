/*
 * Holds set-top-box details obtained for a short code in a mutable record, and can flatten part of
 * them into multi-line text.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace BrasaNo.ViewModel.Models
{
	public class StbShortCodeResponse
	{
		/// <summary>
		/// Defaults to the local time when the object is created. Json.NET replaces it only if the
		/// input has this field.
		/// </summary>
		public DateTime DateAcquired { get; set; } = DateTime.Now;

		/// <summary>
		/// JSON members that match no property are collected here instead of being dropped.
		/// </summary>
		[Newtonsoft.Json.JsonExtensionData]
		public IDictionary<string, object> DSPAddresses { get; set; } = new Dictionary<string, object>();

		public string Subscriber { get; set; }

		public string Mac { get; set; }

		public string ServiceReference { get; set; }

		public string StbIp { get; set; }

		public string APMaxExternalAddress { get; set; }

		public string Username { get; set; }

		public string HashedPassword { get; set; }

		public DateTime LastAuthenticated { get; set; }

		public string Identifier { get; set; }

		public string Code { get; set; }

		/// <summary>
		/// Writes one line each for subscriber, MAC, service reference, STB IP and external
		/// address, then one "key - value" line per extra entry. A null field gives an empty line.
		/// Credentials, dates, identifier and code are left out.
		/// </summary>
		public string GetFlattenedInformation()
		{
			var builder = new StringBuilder();

			builder.AppendLine(Subscriber);
			builder.AppendLine(Mac);
			builder.AppendLine(ServiceReference);
			builder.AppendLine(StbIp);
			builder.AppendLine(APMaxExternalAddress);

			foreach (var item in DSPAddresses)
				builder.AppendLine(item.Key + " - " + item.Value);

			return builder.ToString();
		}
	}
}
