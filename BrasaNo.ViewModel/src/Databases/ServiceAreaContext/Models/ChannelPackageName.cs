/*
 * Gives each package id in ChannelPackageNames a name and number; the id is the primary key, so
 * each appears once.
 */
using SQLite;

namespace BrasaNo.ViewModel.Databases.ServiceAreaContext.Models
{
	[Table("ChannelPackageNames")]
	public class ChannelPackageName
	{
		[PrimaryKey]
		[Column("ChannelPackageID")]
		public string ChannelPackageId { get; set; }

		[Column("ChannelPackageName")]
		public string Name { get; set; }

		public uint ChannelPackageNumber { get; set; }
	}
}
