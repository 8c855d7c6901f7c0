/*
 * Keeps a settings row and per-level star counts in a SQLite file in the Personal special folder.
 * Each method opens its own connection for one operation and disposes it afterwards.
 * CreateDatabase must run first: it creates both tables and one default tblScore row, but only
 * when the file is missing. Settings reads and updates target the row with Id 1, which that first
 * insert receives in the new table. Star updates find rows by level and need those rows to have
 * been inserted beforehand.
 */
using System.Collections.ObjectModel;
using System.IO;
using SQLite;
using System;
using System.Linq;
using Microsoft.Xna.Framework;

namespace OneTouchDraw
{
    public class DatabaseHelperClass
    {
        SQLiteConnection dbConn;
        static String database_name = "one_touch_draw.sqlite";
         /// <summary>
         /// Computed when the helper is constructed.
         /// </summary>
         string DB_PATH =  Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), database_name);

        public DatabaseHelperClass()
        {
        }
        public void CreateDatabase()
        {

            if (!File.Exists(DB_PATH))
            {
                // Tables are created only for a new file; an existing file is used as it is.
                using (SQLiteConnection newdbConn = new SQLiteConnection(DB_PATH))
                {
                    newdbConn.CreateTable<tblStar>();
                    newdbConn.CreateTable<tblScore>();

                    // Insert opens a second connection to the same file while this one is still
                    // open. The tblScore defaults give Level "1", Sound "0" and Music "0".
                    Insert(new tblScore());
                }
            }
        }

        public tblScore ReadLevelAndCoins()
        {
            using (var dbConn = new SQLiteConnection(DB_PATH))
            {
                // Returns null when no row has Id 1. FirstOrDefault runs the query before the
                // connection is disposed.
                return dbConn.Query<tblScore>("select * from tblScore where ID =" + 1).FirstOrDefault<tblScore>();
            }
        }

        public ObservableCollection<tblScore> ReadModeInformation()
        {
            using (var dbConn = new SQLiteConnection(DB_PATH))
            {
                return new ObservableCollection<tblScore>(dbConn.Table<tblScore>().ToList<tblScore>());
            }
        }

        /// <summary>
        /// infoToUpdate 0 sets Sound and 1 sets Music; any other value writes the row back
        /// unchanged. Every exception, including one from a missing table, is swallowed.
        /// </summary>
        public void UpdateInfo(int infoToUpdate, string updatedValue)
        {
            try
            {
                using (SQLiteConnection dbConn = new SQLiteConnection(DB_PATH))
                {
                    tblScore existingconact = dbConn.Query<tblScore>("select * from tblScore where Id =" + 1).FirstOrDefault<tblScore>();
                    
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
                            default:
                                break;
                        }
                        dbConn.RunInTransaction(() =>
                        {
                            dbConn.Update(existingconact);
                        });
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike UpdateInfo, errors here reach the caller.
        /// </summary>
        public void UpdateMainLevel(string level)
        {
            using (SQLiteConnection dbConn = new SQLiteConnection(DB_PATH))
            {
                tblScore existingconact = dbConn.Query<tblScore>("select * from tblScore where Id =" + 1).FirstOrDefault<tblScore>();
                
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

        public ObservableCollection<tblStar> ReadLevelInformation()
        {
            using (var dbConn = new SQLiteConnection(DB_PATH))
            {
                return new ObservableCollection<tblStar>(dbConn.Table<tblStar>().ToList<tblStar>());
            }
        }

        /// <summary>
        /// Keeps the best star count: a stored "2" with star 3 becomes "3", while star 1 leaves it
        /// at "2". If no row exists for the level, nothing is written.
        /// </summary>
        public void UpdateLevelInfo(int levelNumber, int star)
        {
            using (SQLiteConnection dbConn = new SQLiteConnection(DB_PATH))
            {
                tblStar existingconact = dbConn.Query<tblStar>("select * from tblStar where Level = ?", levelNumber).FirstOrDefault<tblStar>();
                if (existingconact != null)
                {
                    // Star is stored as text and compared as a number; a null Star converts to 0.
                    if (Convert.ToInt32(existingconact.Star) < star)
                    {
                        existingconact.Star = Convert.ToString(star);
                    }
                  

                    dbConn.RunInTransaction(() =>
                    {
                        dbConn.Update(existingconact);
                    });
                }
            }
        }

        public  void Insert(tblScore newcontact)
        {

            using (SQLiteConnection dbConn = new SQLiteConnection(DB_PATH))
            {
                dbConn.RunInTransaction(() =>
                {
                    dbConn.Insert(newcontact);
                });
            }
        }

        public void Insert(tblStar newcontact)
        {
            using (SQLiteConnection dbConn = new SQLiteConnection(DB_PATH))
            {
                dbConn.RunInTransaction(() =>
                {
                    dbConn.Insert(newcontact);
                });
            }
        }
    }

    /// <summary>
    /// Level, Sound and Music are strings, even though the defaults hold numbers.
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
    /// One row per level; Star holds a number as text, which UpdateLevelInfo reads back with
    /// Convert.ToInt32.
    /// </summary>
    public class tblStar
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int  Level { get; set; }
        public string Star { get; set; }
        

        /// <summary>
        /// The parameterless constructor lets SQLite-net create rows when it reads query results.
        /// </summary>
        public tblStar()
        {

        }

        public tblStar(int _Level, string _star)
        {
            Level = _Level;
            Star = _star;
        }
    }
}
