/*
 * Stores the highest opened level as text in a single row of a SQLite file in the personal folder.
 * CreateDatabase must run first: it creates the table and seeds the row. ReadOpenedLevels and
 * UpdateMainLevel then read or rewrite that row. Every call opens and disposes its own connection.
 */
using SQLite;
using System;
using System.Linq;

namespace Blocks
{
    public class DatabaseHelperClass
    {
        static string database_name = "block_puzzle.sqlite";

        string DB_PATH = System.IO.Path.Combine(System.Environment.
            GetFolderPath(System.Environment.SpecialFolder.Personal), database_name);

        public void CreateDatabase()
        {
            // The file check makes seeding a one-time step, so saved levels survive restarts. In a
            // new table the seeded row receives Id 1, the ID both lookups use.
            if (!System.IO.File.Exists(DB_PATH))
            {
                using (var conn = new SQLite.SQLiteConnection(DB_PATH))
                {
                    conn.CreateTable<tblScore>();
                    Insert(new tblScore("1"));
                }
            }
        }
        public tblScore ReadOpenedLevels()
        {
            using (var dbConn = new SQLite.SQLiteConnection(DB_PATH))
            {
                // Returns null if no row with ID 1 exists.
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where ID =" + 1).FirstOrDefault();
                return existingconact;
            }
        }
        public void UpdateMainLevel(string levelNumber)
        {
            using (SQLiteConnection dbConn = new SQLiteConnection(DB_PATH))
            {
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where ID =" + 1).FirstOrDefault();
                // Without the seeded row the new level is dropped and no error is raised.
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
            using (SQLiteConnection dbConn = new SQLiteConnection(DB_PATH))
            {
                dbConn.RunInTransaction(() =>
                {
                    dbConn.Insert(lastLevelCoins);
                });
            }
        }
    }
    public class tblScore
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Level { get; set; }
        public tblScore()
        {
        }
        public tblScore(string _level)
        {
            this.Level = _level;
        }
    }
}
