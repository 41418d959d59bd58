/*
 * Maps a Guid string, the primary key, to a numeric index.
 */
using SQLite;
namespace BrasaNo.ViewModel.Databases.ServiceAreaContext.Models
{
	[Table("GuidMapping")]
	public class GuidMapping
	{
		[PrimaryKey]
		public string Guid { get; set; }

		public uint Index { get; set; }
	}
}
