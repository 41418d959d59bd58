/*
 * Single user-data settings row, seeded with SelectedSetTopBoxId null and ShowStbInfo true.
 */
using SQLite;



namespace BrasaNo.ViewModel.Databases.UserDataContext.Models
{
	public class Configuration
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public string SelectedSetTopBoxId { get; set; }

		public bool ShowStbInfo { get; set; } = true;
	}
}
