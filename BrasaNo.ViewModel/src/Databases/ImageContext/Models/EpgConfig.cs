/*
 * EPG configuration row that also maps to JSON: Id is left out of JSON, GroupId and FTPUserId use
 * the keys GroupID and FTPUserID, and the other properties keep their own names.
 */
using Newtonsoft.Json;
using SQLite;

namespace BrasaNo.ViewModel.Databases.ImageContext.Models
{
	public class EpgConfig
	{
		[JsonIgnore]
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		[JsonProperty("GroupID")]
		public string GroupId { get; set; }

		public string GroupName { get; set; }

		public string SourceAddress { get; set; }

		public int SourcePort { get; set; }

		[JsonProperty("FTPUserID")]
		public string FTPUserId { get; set; }

		public string FTPPassword { get; set; }

		public int NumScheduledDays { get; set; }

		public int DownloadTime { get; set; }

		public int DownloadNationPpv { get; set; }

		public int DownloadLocalPpv { get; set; }

		public int LastDownload { get; set; }

		public int Provider { get; set; }
	}
}
