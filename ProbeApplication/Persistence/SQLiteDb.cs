using System;
using System.IO;
using ProbeApplication.Persistence;
using SQLite;
using Xamarin.Forms;

[assembly: Dependency(typeof(SQLiteDb))]

namespace ProbeApplication.Persistence
{
    public class SQLiteDb : ISQLiteDb
    {
        /// <summary>
        /// The database file lives in the app's local data folder, which every platform lets the
        /// app write to; the folder is made if it is missing.
        /// </summary>
        public SQLiteAsyncConnection GetConnection()
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData,
                Environment.SpecialFolderOption.Create);
            return new SQLiteAsyncConnection(Path.Combine(folder, "ProbeApplication.db3"));
        }
    }
}
