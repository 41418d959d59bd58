/*
 * Prepares the account database: makes sure the account, device configuration and address tables
 * exist, then inserts one default DeviceConfiguration row named after deviceName, but only when
 * that table has no rows yet.
 */
using BrasaNo.ViewModel.Databases.BrasaNoContext.Models;
using SQLite;

namespace BrasaNo.ViewModel.Databases.BrasaNoContext
{
	public static class BrasaNoContextInitializer
	{
		public static void Initialize(SQLiteConnection dbConnection, string deviceName)
		{
			dbConnection.CreateTable<SubscriberAccount>();
			dbConnection.CreateTable<DeviceConfiguration>();
			dbConnection.CreateTable<DspAddress>();

			var configs = dbConnection.Table<DeviceConfiguration>().FirstOrDefault();
			if (configs == null)
			{
				configs = DeviceConfiguration.Default(deviceName);
				dbConnection.Insert(configs);
			}
		}
	}
}
