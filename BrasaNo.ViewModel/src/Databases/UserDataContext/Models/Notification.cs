using System;
using System.Linq;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using SQLite;

namespace BrasaNo.ViewModel.Databases.UserDataContext.Models
{
	/// <summary>
	/// A reminder for one airing. The key is worked out from the airing, so saving a reminder
	/// again for the same airing replaces the stored row.
	/// </summary>
	public class Notification : INotification
	{
		[PrimaryKey]
		public int Id { get => HashKey; set { } }

		public short MinuteOffset { get; set; }

		public string Title { get; set; }

		public string Message { get; set; }

		public NotificationType Type { get; set; }

		public DateTime ProgramStartDateTime { get; set; }

		public uint ProgramNumber { get; set; }

		public string ProgramType { get; set; }

		public uint ChannelNumber { get; set; }

		public string ProgramPoster { get; set; }

		public string CompositeId => $"{ChannelNumber}:{ProgramNumber}:{ProgramType}:{ProgramStartDateTime:yyyyMMddHHmm}";

		/// <summary>
		/// Stable across runs (unlike string.GetHashCode), as it also names the local notification.
		/// </summary>
		public int HashKey => CompositeId.Aggregate(17, (hash, c) => unchecked(hash * 31 + c));
	}
}
