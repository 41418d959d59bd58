/*
 * Cached station logo record, stored in SQLite and filled from CSV columns by position.
 */
using CsvHelper.Configuration;
using BrasaNo.Common;
using System;

namespace BrasaNo.ViewModel.Databases.ImageContext.Models
{

	public class StationLogo
	{
		public const int MaxCache = 7;

		[SQLite.PrimaryKey, SQLite.AutoIncrement]
		public int Id { get; set; }


		public int GuideProviderStationId { get; set; }

		public string FileName { get; set; }

		public string Md5 { get; set; }

		public string Resolution { get; set; }

		public byte[] LogoBytes { get; set; }

		public DateTime DateDownloaded { get; set; }

		/// <summary>
		/// Expired when no bytes are cached or at least MaxCache (7) days have passed since
		/// DateDownloaded, measured against DateTime.UtcNow; 7.0 days old is expired, 6.9 is not.
		/// </summary>
		public bool Expired()
		{
			if (LogoBytes != null)
			{
				return (DateTime.UtcNow - DateDownloaded).TotalDays >= MaxCache;
			}
			return true;
		}

		public string GetLogoAddress(string hostAddress)
		{
			return $"{WebHelper.GetUrl(hostAddress)}/images/IPTVStationLogos/" + FileName;
		}

	}


	public sealed class StationLogoMapper : ClassMap<StationLogo>
	{
		public StationLogoMapper()
		{
			Map(x => x.GuideProviderStationId).Index(0);
			Map(x => x.FileName).Index(1);
			Map(x => x.Md5).Index(2);
			Map(x => x.Resolution).Index(3);
		}
	}
}
