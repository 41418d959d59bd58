/*
 * Each ChannelPackages row pairs a package id and its IdType with one channel id, by ChannelID.
 */
using SQLite;

namespace BrasaNo.ViewModel.Databases.ServiceAreaContext.Models
{
	[Table("ChannelPackages")]
	public class ChannelPackage
	{
		[Column("PackageID")]
		public string Id { get; set; }

		[Column("IDType")]
		public uint IdType { get; set; }

		[Column("ChannelID")]
		public string ChannelId { get; set; }
	}
}
