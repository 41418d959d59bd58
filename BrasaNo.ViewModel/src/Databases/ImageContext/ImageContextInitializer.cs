/*
 * Makes sure the EPG config, poster, station logo and provider tables exist in an image database;
 * unlike the other initializers, it inserts no rows.
 */
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using SQLite;

namespace BrasaNo.ViewModel.Databases.ImageContext
{
	public static class ImageContextInitializer
	{
		public static void Initialize(SQLiteConnection dbConnection)
		{
			dbConnection.CreateTable<EpgConfig>();
			dbConnection.CreateTable<Poster>();
			dbConnection.CreateTable<StationLogo>();
			dbConnection.CreateTable<Provider>();
		}
	}
}
