/*
 * Prepares a user-data database: makes sure six tables exist, then inserts one default
 * Configuration row only when that table is empty, so repeated calls never add a second row.
 */
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using SQLite;

namespace BrasaNo.ViewModel.Databases.UserDataContext
{
	public static class UserDataContextInitializer
	{
		public static void Initialize(SQLiteConnection dbConnection)
		{
			dbConnection.CreateTable<SetTopBox>();
			dbConnection.CreateTable<SetTopBoxConfiguration>();
			dbConnection.CreateTable<Configuration>();
			dbConnection.CreateTable<Notification>();
			dbConnection.CreateTable<FavoriteChannelNew>();
			dbConnection.CreateTable<Folder>();


			var configs = dbConnection.Table<Configuration>().FirstOrDefault();
			if (configs == null)
			{
				configs = new Configuration();
				dbConnection.Insert(configs);
			}
		}
	}
}
