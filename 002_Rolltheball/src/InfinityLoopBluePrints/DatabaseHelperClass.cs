/*
 * Keeps game settings and per-level times in a local SQLite file under the local application data
 * folder. CreateDatabase builds the tblTime and tblScore tables and seeds one default settings
 * row, but only when the file does not exist yet. Every other method opens its own connection for
 * the length of the call and disposes it at the end. The settings updaters always load the
 * tblScore row with Id 1, change one field and write it back in a transaction. Level times are
 * looked up by level number.
 */
using System;
using System.Linq;
using System.IO;
using SQLite;
using System.Collections.ObjectModel;
namespace InfinityLoopBluePrints
{
    public class DatabaseHelperClass
    {
        private SQLiteConnection dbConn;
        /// <summary>
        /// The instance initializer can read database_name because static fields are set before any
        /// instance exists; SpecialFolderOption.Create makes the folder if it is missing.
        /// </summary>
        String DB_PATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), database_name);
        static string database_name = "loop.sqlite";
        public void CreateDatabase()
        {
            // Tables are created only when the file is absent, so an existing file is used as it
            // is.
            if (!File.Exists(DB_PATH))
            {
                using (var conn = new SQLiteConnection(DB_PATH))
                {
                    conn.CreateTable<tblTime>();
                    conn.CreateTable<tblScore>();
                    // On the freshly created empty table, this auto-increment insert gets Id 1,
                    // which is the row that UpdateInfo and UpdateMainLevel look up; it runs on a
                    // second connection while conn is still open.
                    Insert(new tblScore());
                }
            }
        }

        /// <summary>
        /// ToList reads every row before the connection is disposed, so the returned collection
        /// does not depend on the closed connection.
        /// </summary>
        public ObservableCollection<tblScore> ReadModeInformation()
        {
            using (var conn = new SQLiteConnection(DB_PATH))
            {
               return new ObservableCollection<tblScore>(conn.Table<tblScore>().ToList());
            }
        }

        /// <summary>
        /// infoToUpdate 0 sets Sound and 1 sets Music; any other value leaves the row unchanged but
        /// still writes it. All exceptions are swallowed, so a failed update is silent.
        /// </summary>
        public void UpdateInfo(int infoToUpdate, string updatedValue)
        {
            try
            {
                using (var dbConn = new SQLiteConnection(DB_PATH))
                {
                    // Only the settings row with Id 1 is touched; if it is missing, nothing
                    // happens.
                    var existingconact = dbConn.Query<tblScore>("select * from tblScore where Id =" + 1).FirstOrDefault();
                    if (existingconact != null)
                    {
                        switch (infoToUpdate)
                        {
                            case 0:
                                existingconact.Sound = updatedValue;
                                break;
                            case 1:
                                existingconact.Music = updatedValue;
                                break;
                        }
                        dbConn.RunInTransaction(() =>
                        {
                            dbConn.Update(existingconact);
                        });
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Unlike UpdateInfo, this has no try/catch, so database errors reach the caller.
        /// </summary>
        public void UpdateMainLevel(string level)
        {
            using (var dbConn = new SQLiteConnection(DB_PATH))
            {
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where Id =" + 1).FirstOrDefault();
                if (existingconact != null)
                {
                    existingconact.Level = level;
                    dbConn.RunInTransaction(() =>
                    {
                        dbConn.Update(existingconact);
                    });
                }
            }

        }

        public ObservableCollection<tblTime> ReadLevelInformation()
        {
            using (var conn = new SQLiteConnection(DB_PATH))
            {
                return new ObservableCollection<tblTime>(conn.Table<tblTime>().ToList());
            }

        }

        public void UpdateLevelInfo(int levelNumber , int time)
        {
            using (var dbConn = new SQLiteConnection(DB_PATH))
            {
                // The parameterized query takes the first row for this level; when none exists, no
                // row is added.
                var existingconact = dbConn.Query<tblTime>("select * from tblTime where Level = ?", levelNumber).FirstOrDefault();
                if (existingconact != null)
                {
                    // Time is stored as text and parsed here, e.g. stored "45" with time 30 is
                    // replaced by (int)GamePlay.timer, while stored "20" is kept.
                    if (Convert.ToInt32(existingconact.Time) > time)
                    {
                        existingconact.Time =Convert.ToString((int)GamePlay.timer);
                    }
                    dbConn.RunInTransaction(() =>
                    {
                        dbConn.Update(existingconact);
                    });
                }
            }
            

        }

        public void Insert(tblScore newcontact)
        {
            using (var dbConn = new SQLiteConnection(DB_PATH))
            {
                dbConn.RunInTransaction(() =>
                {
                    dbConn.Insert(newcontact);
                });
            }
        }
        public void Insert(tblTime newcontact)
        {
            using (var dbConn = new SQLiteConnection(DB_PATH))
            {
                dbConn.RunInTransaction(() =>
                {
                    dbConn.Insert(newcontact);
                });
            }
        }


        
    }

    /// <summary>
    /// Single settings row; all three values are kept as strings.
    /// </summary>
    public class tblScore
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Level { get; set; }
        public string Sound { get; set; }
        public string Music { get; set; }

        public tblScore()
        {
            Level = "1";
            Sound = "0";
            Music = "0";
        }
    }

    /// <summary>
    /// One row per level, with the level number as an int and its time as text.
    /// </summary>
    public class tblTime
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int Level { get; set; }
        public string Time { get; set; }
        /// <summary>
        /// sqlite-net needs a parameterless constructor to build rows in Table&lt;T&gt; and
        /// Query&lt;T&gt;.
        /// </summary>
        public tblTime()
        {
            
        }
        public tblTime(int _Level , string _time)
        {
            Level = _Level;
            Time =  _time;
        }

    }
   
}
