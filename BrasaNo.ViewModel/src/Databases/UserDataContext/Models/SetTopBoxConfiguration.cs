/*
 * Per set-top box row in user data, keyed by SetTopBoxId text, recording the time of the last
 * recording refresh.
 */
using System;
using SQLite;

namespace BrasaNo.ViewModel.Databases.UserDataContext.Models
{
	public class SetTopBoxConfiguration
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public DateTime LastRecordingRefresh { get; set; }

		public string SetTopBoxId { get; set; }
	}
}
