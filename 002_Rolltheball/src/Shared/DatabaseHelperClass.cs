/*
 * Keeps named string settings in one SQLite table, tblNewInfo, stored in the app's personal
 * folder. CreateDatabase must run first: when the file is missing it creates the table and seeds
 * the rank, rank_level and new_game rows. Each method opens and disposes its own connection, and
 * lookups match rows by Name. The read and update helpers swallow every exception and then return
 * null, return an empty string or do nothing.
 */
using SQLite;
using System;
using System.IO;
using System.Linq;
using System.Collections.ObjectModel;
using Android.Content;
namespace Shared
{
    public class DatabaseHelperClass
    {
        /// <summary>
        /// Static fields are initialized before any instance, so _database_name is already set here
        /// even though it is declared below.
        /// </summary>
        private string DB_PATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), _database_name);
        private static string _database_name = "shared.sqlite";
        public DatabaseHelperClass() { }
        public void CreateDatabase()
        {
            // Runs only when the file is missing; an existing file is taken to hold the table
            // already.
            if (!File.Exists(DB_PATH))
            {
                using (var conn = new SQLiteConnection(DB_PATH))
                {
                    conn.CreateTable<tblNewInfo>();
                    // Insert opens a second connection to the same file while this one is still
                    // open.
                    Insert(new tblNewInfo("rank", "1"));
                    Insert(new tblNewInfo("rank_level", "0"));
                    Insert(new tblNewInfo("new_game", "false"));
                }
            }
        }
        public ObservableCollection<tblNewInfo> ReadNewInformation()
        {
            using (SQLiteConnection conn = new SQLiteConnection(DB_PATH))
            {
                // Rows are copied into the collection before the connection is disposed.
                return new ObservableCollection<tblNewInfo>(conn.Table<tblNewInfo>().ToList());
            }
        }
        public void Insert(tblNewInfo newcontact)
        {
            using (SQLiteConnection dbConn = new SQLiteConnection(DB_PATH))
            {

                dbConn.RunInTransaction(() =>
                {
                    dbConn.Insert(newcontact);
                });
            }
        }
        internal tblNewInfo GetInfo(string name)
        {
            try
            {
                using (SQLiteConnection dbConn = new SQLiteConnection(DB_PATH))
                {
                    // Name is not unique, so only the first matching row is used.
                    var existingconact = dbConn.Query<tblNewInfo>("select * from tblNewInfo where Name = ?", name).FirstOrDefault();
                    return existingconact;
                }
            }
            catch { }
            return null;
        }
        internal string GetValue(string name)
        {
            try
            {
                using (SQLiteConnection dbConn = new SQLiteConnection(DB_PATH))
                {
                    var existingconact = dbConn.Query<tblNewInfo>("select * from tblNewInfo where Name = ?", name).FirstOrDefault();
                    // With no matching row this dereferences null. The catch turns that into an
                    // empty string, so a missing name and a database error look the same to
                    // callers.
                    return existingconact.Value;
                }
            }
            catch { }
            return "";
        }
        internal void UpdateNewInfo(string name, string value)
        {
            try
            {
                using (SQLiteConnection dbConn = new SQLiteConnection(DB_PATH))
                {
                    var existingconact = dbConn.Query<tblNewInfo>("select * from tblNewInfo where Name = ?", name).FirstOrDefault();
                    // A missing name is not inserted; the call silently does nothing.
                    if (existingconact != null)
                    {
                        existingconact.Value = value;
                        dbConn.RunInTransaction(() =>
                        {
                            dbConn.Update(existingconact);
                        });
                    }
                }
            }
            catch { }
        }
    }
    public class tblNewInfo
    {
        /// <summary>
        /// SQLite assigns Id on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public String Name { get; set; }
        public String Value { get; set; }
        public tblNewInfo(string name, string _value)
        {
            Name = name;
            Value = _value;
        }
        /// <summary>
        /// sqlite-net needs a parameterless constructor to build rows when reading.
        /// </summary>
        public tblNewInfo() { }
    }
}
