/*
 * Hands callers short-lived SQLite connections to four kinds of database file under the path
 * provider's private folder: one account file, service-area and image files per service area Guid,
 * and user-data files per reference number. Each query method resolves the path, takes the lock
 * for that kind, opens a fresh connection, runs the delegate and disposes the connection. Locks
 * belong to the instance and to the kind, so calls of one kind through one DbFetcher run one at a
 * time while different kinds may overlap. Remove methods delete a file when it exists.
 */
using System;
using System.IO;
using SQLite;
using IS.FilePathProvider;
using BrasaNo.ViewModel.Databases.UserDataContext;
using BrasaNo.ViewModel.Databases.ImageContext;
using BrasaNo.ViewModel.Databases.BrasaNoContext;
using BrasaNo.ViewModel.Databases.ServiceAreaContext;
using BrasaNo.ViewModel.Interfaces.Internal;

namespace BrasaNo.ViewModel.Databases
{
	class DbFetcher : IDbFetcher
	{
		/// <summary>
		/// Supplies PrivatePath, the root under which every database file and folder here is
		/// placed.
		/// </summary>
		private readonly IPathProvider _PathProvider;

		public DbFetcher(IPathProvider pathProvider)
		{
			_PathProvider = pathProvider;
		}

		/// <summary>
		/// Shared by both QueryBrasaNoDb overloads, so they never open the account database at the
		/// same time.
		/// </summary>
		private readonly object _BrasaNoDbLock = new object();
		// Main BrasaNo database containing the subscriber account information
		public void QueryBrasaNoDb(Action<SQLiteConnection> query)
		{
			// The path is resolved before locking; this file sits directly in PrivatePath, with no
			// folder of its own and no directory check.
			var filePath = GetBrasaNoDbFilePath();
			lock(_BrasaNoDbLock)
			{
				// A new connection is made per call and disposed when the using block exits, even
				// if query throws, so the delegate must not keep the connection after it returns.
				using (var db = new SQLiteConnection(filePath))
				{
					query.Invoke(db);
					return;
				}
			}
		}


		// Main BrasaNo database containing the subscriber account information
		public void QueryBrasaNoDb(Action<SQLiteConnection, string> query, string deviceName)
		{
			var filePath = GetBrasaNoDbFilePath();
			lock (_BrasaNoDbLock)
			{
				using (var db = new SQLiteConnection(filePath))
				{
					query.Invoke(db, deviceName);
					return;
				}
			}
		}

		/// <summary>
		/// One lock covers image databases of all service areas, so queries on two different areas
		/// still wait for each other.
		/// </summary>
		private readonly object _ImagesDbLock = new object();
		public void QueryImagesDb(Guid serviceAreaId, Action<SQLiteConnection> query)
		{
			var filePath = GetImageDbFilePath(serviceAreaId);
			lock (_ImagesDbLock)
			{
				using (var db = new SQLiteConnection(filePath))
				{
					query.Invoke(db);
					return;
				}
			}
		}

		private readonly object _ServiceAreaDbLock = new object();
		public void QueryServiceAreaDb(Guid serviceAreaId, Action<SQLiteConnection> query)
		{
			var filePath = GetServiceAreaDbFilePath(serviceAreaId);
			lock (_ServiceAreaDbLock)
			{
				// Opened read-only, so any write a query attempts on ServiceArea.db fails.
				using (var db = new SQLiteConnection(filePath, SQLiteOpenFlags.ReadOnly))
				{
					query.Invoke(db);
					return;
				}
			}
		}

		private readonly object _UserDbLock = new object();
		public void QueryUserDataDb(string serviceReferenceNumber, Action<SQLiteConnection> query)
		{
			var filePath = GetUserDataDbFilePath(serviceReferenceNumber);

			lock (_UserDbLock)
			{
				using (var db = new SQLiteConnection(filePath))
				{
					query.Invoke(db);
					return;
				}
			}
		}
		#region File Management
		/// <summary>
		/// Creates the folder and any missing parents; the path getters call this, so merely
		/// resolving a path can create a directory.
		/// </summary>
		private static void EnsureDirectory(string directoryPath)
		{
			if (!Directory.Exists(directoryPath))
			{
				Directory.CreateDirectory(directoryPath);
			}
		}

		private static void EnsureFilePath(string filePath)
		{
			if (!File.Exists(filePath))
			{
				File.Create(filePath);
			}
		}
		#endregion

		#region Remove File
		/// <summary>
		/// The path getter runs first, so removing the image database of an area with no folder
		/// creates that empty folder; only the file is deleted, never the folder.
		/// </summary>
		public void RemoveImageDb(Guid serviceAreaId)
		{
			var filePath = GetImageDbFilePath(serviceAreaId);
			RemoveFile(filePath);
		}

		public void RemoveServiceAreaDb(Guid serviceAreaId)
		{
			var filePath = GetServiceAreaDbFilePath(serviceAreaId);
			RemoveFile(filePath);
		}

		public void RemoveUserDataDb(string serviceReferenceNumber)
		{
			var filePath = GetUserDataDbFilePath(serviceReferenceNumber);
			RemoveFile(filePath);
		}

		private static void RemoveFile(string filePath)
		{
			if (File.Exists(filePath))
			{
				File.Delete(filePath);
			}
		}
		#endregion

		#region Database File Path Resolution
		private string GetBrasaNoDbFilePath()
		{
			var brasanoDbFilePath = Path.Combine(_PathProvider.PrivatePath, "BrasaNo");

			return brasanoDbFilePath;
		}

		public string GetServiceAreaDbFilePath(Guid serviceAreaId)
		{
			// Example: PrivatePath /data and a Guid give /data/ followed by the Guid's hyphenated
			// string form and /ServiceArea.db; Images.db shares that folder.
			var serviceAreaDbDirectoryPath = Path.Combine(_PathProvider.PrivatePath, serviceAreaId.ToString());
			var serviceAreaDbFilePath = Path.Combine(serviceAreaDbDirectoryPath, "ServiceArea.db");
			EnsureDirectory(serviceAreaDbDirectoryPath);

			return serviceAreaDbFilePath;
		}

		private string GetImageDbFilePath(Guid serviceAreaId)
		{
			var imageDbDirectoryPath = Path.Combine(_PathProvider.PrivatePath, serviceAreaId.ToString());
			var imageDbFilePath = Path.Combine(imageDbDirectoryPath, "Images.db");
			EnsureDirectory(imageDbDirectoryPath);

			return imageDbFilePath;
		}

		private string GetUserDataDbFilePath(string serviceReferenceNumber)
		{
			// The reference number is the folder name as given; an empty string makes Path.Combine
			// return PrivatePath, placing UserData.db directly there, while null throws.
			var userDataDbDirectoryPath = Path.Combine(_PathProvider.PrivatePath, serviceReferenceNumber);
			var userDataDbFilePath = Path.Combine(userDataDbDirectoryPath, "UserData.db");
			EnsureDirectory(userDataDbDirectoryPath);

			return userDataDbFilePath;
		}

		#endregion
	}
}
