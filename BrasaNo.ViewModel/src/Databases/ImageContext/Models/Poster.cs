/*
 * Stores a downloaded poster's raw bytes, keyed by program number and type text.
 */
using System;
using SQLite;

namespace BrasaNo.ViewModel.Databases.ImageContext.Models
{
	public class Poster
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public string ProgramNumber { get; set; }

		public string ProgramType { get; set; }

		public byte[] Bytes { get; set; }

		/// <summary>
		/// Set to local time when the object is created.
		/// </summary>
		public DateTime DateDownloaded { get; set; } = DateTime.Now;
	}
}
