/*
 * Keeps the player's progress as one row in a local SQLite file in the personal folder.
 * CreateDatabase builds the table and seeds that row once, ReadOpenedLevels returns it, and
 * UpdateMainLevel overwrites its Level text. Each method opens and disposes its own connection, so
 * no connection is held between calls. CreateDatabase has to run before the others, because they
 * expect the table to exist.
 */
using SQLite;
using System;
using System.Linq;

namespace Move_the_box
{
    public class DatabaseHelperClass
    {
        static string database_name = "move_the_box.sqlite";

        string DB_PATH = System.IO.Path.Combine(System.Environment.
            GetFolderPath(System.Environment.SpecialFolder.Personal), database_name);

        public void CreateDatabase()
        {
            // Seeding runs only when the file is missing, so existing progress is never reset. In
            // a fresh table the first AutoIncrement Id is 1, which is the row the other methods
            // look up.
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
                // FirstOrDefault returns null when no row has ID 1, so callers get null until the
                // table is seeded.
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where ID =" + 1).FirstOrDefault();
                return existingconact;
            }
        }
        public void UpdateMainLevel(string levelNumber)
        {
            using (SQLiteConnection dbConn = new SQLiteConnection(DB_PATH))
            {
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where ID =" + 1).FirstOrDefault();
                // When the seeded row is missing, the update does nothing and raises no error.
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
