using SQLite;

namespace BrasaNo.ViewModel.Databases.UserDataContext.Models
{
	/// <summary>
	/// A recording folder of one DVR. Id is the box's own folder id, which the box may change, so
	/// rows have a key of their own and are matched by name and DvRId.
	/// </summary>
	public class Folder
	{
		[PrimaryKey]
		[AutoIncrement]
		public int RowId { get; set; }

		public uint Id { get; set; }

		public string Name { get; set; }

		public string DvRId { get; set; }
	}
}
