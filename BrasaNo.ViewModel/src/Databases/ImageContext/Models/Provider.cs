/*
 * Stores provider logo bytes; DateDownloaded has no initializer, so it starts as
 * DateTime.MinValue.
 */
using System;
using SQLite;

namespace BrasaNo.ViewModel.Databases.ImageContext.Models
{
	public class Provider
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public byte[] LogoBytes { get; set; }

		public DateTime DateDownloaded { get; set; }
	}
}
