/*
 * Stores the highest unlocked level in a one-row SQLite table inside the app's personal folder.
 * CreateDatabase must run first, and only when the file is missing does it create the table and
 * seed a row with level "1". The read and update methods look up the row with ID 1, and each
 * method opens and closes its own connection.
 */
using System;
using System.Linq;
using SQLite;
using System.IO;

namespace Merge
{
    public class DatabaseHelperClass
    {
        private SQLiteConnection dbConn;
        /// <summary>
        /// The presence of this file is the only sign that setup already happened.
        /// </summary>
        string DB_PATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "merge.sqlite");

        public void CreateDatabase()
        {
            if (File.Exists(DB_PATH) == false)
            {
                using (var connection = new SQLiteConnection(DB_PATH))
                {
                    connection.CreateTable<tblScore>();
                    // Insert opens a second connection to the same file while this one is still
                    // open.
                    Insert(new tblScore("1"));
                }
            }
        }
        public tblScore ReadOpenedLevels()
        {
            using (var conn = new SQLiteConnection(DB_PATH))
            {
                // Returns null when no row with ID 1 exists.
                var existingconact = conn.Query<tblScore>("select * from tblScore where ID =" + 1 ).FirstOrDefault();
                return existingconact;
            }
        }
        public void UpdateMainLevel(string levelNumber)
        {
            using (var dbConn = new SQLiteConnection(DB_PATH))
            {
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where ID =" + 1).FirstOrDefault();
                // If the row is missing, nothing is written and no row is created.
                if (existingconact != null)
                {
                    existingconact.Level = levelNumber;
                    dbConn.RunInTransaction(() =>
                    {
                        dbConn.Update(existingconact);
                    });
                }
            }
        }
        public void Insert(tblScore lastLevelCoins)
        {
            using (var dbConn = new SQLiteConnection(DB_PATH))
            {

                dbConn.RunInTransaction(() =>
                {
                    dbConn.Insert(lastLevelCoins);
                });
            }
        }
    }
}
