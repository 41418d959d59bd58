using SQLite;
using System;

namespace BrasaNo.ViewModel.Interfaces.Internal
{
    /// <summary>
    /// Interface responsible for accessing internal databases with a common interface
    /// </summary>
    public interface IDbFetcher
    {
        /// <summary>
        /// Queries the core BrasaNo database
        /// </summary>
        /// <param name="query">Reference to method that queries the database</param>
        void QueryBrasaNoDb(Action<SQLiteConnection> query);

        /// <summary>
        /// Queries the core BrasaNo database
        /// </summary>
        /// <param name="query">Reference to method that queries the database</param>
        /// <param name="devicename">The device's device name</param>
        void QueryBrasaNoDb(Action<SQLiteConnection, string> query, string devicename);

        /// <summary>
        /// Queries the ImagesDb database
        /// </summary>
        /// <param name="serviceAreaId">ServiceAreaId to query the correct database</param>
        /// <param name="query">Reference to method that queries the database</param>
        void QueryImagesDb(Guid serviceAreaId, Action<SQLiteConnection> query);

        /// <summary>
        /// Queries the ServiceAreaDb database
        /// </summary>
        /// <param name="serviceAreaId">ServiceAreaId to query the correct database</param>
        /// <param name="query">Reference to method that queries the database</param>
        void QueryServiceAreaDb(Guid serviceAreaId, Action<SQLiteConnection> query);

        /// <summary>
        /// Queries the UserData database
        /// </summary>
        /// <param name="serviceReferenceNumber">serviceReferenceNumber to query the correct database</param>
        /// <param name="query">Reference to method that queries the database</param>
        void QueryUserDataDb(string serviceReferenceNumber, Action<SQLiteConnection> query);

        /// <summary>
        /// Removes ImagesDb file from file system
        /// </summary>
        /// <param name="serviceAreaId">ServiceAreaId to query the correct database</param>
        void RemoveImageDb(Guid serviceAreaId);

        /// <summary>
        /// Removes ServiceArea file from file system
        /// </summary>
        /// <param name="serviceAreaId">ServiceAreaId to query the correct database</param>
        void RemoveServiceAreaDb(Guid serviceAreaId);

        /// <summary>
        /// Removes UserData file from file system
        /// </summary>
        /// <param name="serviceReferenceNumber">serviceReferenceNumber to query the correct database</param>
        void RemoveUserDataDb(string serviceReferenceNumber);

        /// <summary>
        /// Accessor to the ServiceAreaDb's file path
        /// </summary>
        /// <param name="serviceAreaId">serviceAreaId to query the correct database</param>
        string GetServiceAreaDbFilePath(Guid serviceAreaId);
    }
}
