/*
 * Stores the player's level in a SQLite file, fill.sqlite, in the user's documents folder. The
 * level is the Level string of the tblScore row whose ID is 1. CreateDatabase must run first: only
 * when the file is missing does it create the table and insert a row with level "1", which takes
 * Id 1 from the auto-increment key of the new table. Each method opens its own connection and
 * disposes it before returning.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using SQLite;
using Environment = System.Environment;

namespace Fill
{
    public class DatabaseHelperClass
    {
        /// <summary>
        /// This instance initializer reads the static database_name, which is already set because
        /// static fields are initialized before any instance exists.
        /// </summary>
        string DB_PATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), database_name);

        static string database_name = "fill.sqlite";
        public void CreateDatabase()
        {
            // An existing file is left as it is, so saved progress survives restarts.
            if (!System.IO.File.Exists(DB_PATH))
            {
                using (var dbConn = new SQLiteConnection(DB_PATH))
                {
                    dbConn.CreateTable<tblScore>();

                    Insert(new tblScore("1"));
                }
            }
        }

        public tblScore ReadLevelAndCoins()
        {
            using (var dbConn = new SQLiteConnection(DB_PATH))
            {
                // Returns null when no row with ID 1 exists.
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where ID =" + 1).FirstOrDefault();
                tblScore last_level = existingconact;
                return last_level;
            }
        }
        
        public ObservableCollection<tblScore> ReadModeInformation()
        {
            using (var dbConn = new SQLiteConnection(DB_PATH))
            {
                ObservableCollection<tblScore> _users = new ObservableCollection<tblScore>(dbConn.Table<tblScore>().ToList());
                return _users;
            }
        }
        public void UpdateMainLevel(string levelNumber)
        {
            using (var dbConn = new SQLiteConnection(DB_PATH))
            {
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where ID =" + 1).FirstOrDefault();
                // Does nothing when row 1 is missing.
                if (existingconact != null)
                {
                    existingconact.Level = levelNumber;
                    dbConn.RunInTransaction(() => {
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
