/*
 * Each row marks one channel, by ChannelId text, as a favorite.
 */
using SQLite;

namespace BrasaNo.ViewModel.Databases.UserDataContext.Models
{
	public class FavoriteChannelNew
	{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		public string ChannelId { get; set; }
	}
}
