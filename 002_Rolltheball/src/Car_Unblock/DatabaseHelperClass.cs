/*
 * Keeps a game's saved progress in a local SQLite file: per-level star results, one
 * settings-and-coins row per Id, and the current level of each play mode. DatabaseHelperClass
 * opens a new connection for every call and closes it before returning, so no connection stays
 * open between calls. CreateDatabase must run before the other methods, because it creates the
 * three tables and seeds the score row with Id 1 and four mode rows. The readers return null or a
 * detached collection. The writers first read a row, change some fields, then save it in a
 * transaction.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Analytics;
using SQLite;

#endregion

namespace Car_Unblock
{
    public class DatabaseHelperClass
    {
        /// <summary>
        /// Built from the static database_name, which is initialized before any instance field, so
        /// the file always sits in the user's Personal folder.
        /// </summary>
        private string DB_PATH = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                database_name);
        private static string database_name = "toon_blast.sqlite";
        /// <summary>
        /// Each writing method assigns a fresh connection here and disposes it when its using block
        /// ends, so between calls this field holds either null or a closed connection.
        /// </summary>
        private SQLiteConnection dbConn;

        /// <summary>
        /// The file's existence is the only first-run check, so deleting the file resets all
        /// progress and reseeds it on the next call.
        /// </summary>
        public void CreateDatabase()
        {
            if (!File.Exists(DB_PATH))
            {
                using (var conn = new SQLiteConnection(DB_PATH, true))
                {
                    conn.CreateTable<tblStar>();
                    conn.CreateTable<tblScore>();
                    conn.CreateTable<tblMode>();

                    // These Insert calls each open their own connection to the same file while
                    // conn is still open. The score row gets Id 1 and each mode row for modes "1"
                    // to "4" starts at level "1".
                    Insert(new tblScore("1"));
                    Insert(new tblMode("1", "1"));
                    Insert(new tblMode("2", "1"));
                    Insert(new tblMode("3", "1"));
                    Insert(new tblMode("4", "1"));
                }

                // Because of the File.Exists guard, this event is sent only when the database file
                // is first created.
                CrossAnalytics.Current.TrackEvent("Launch", "First Time");
            }
        }

        /// <summary>
        /// Returns the first tblStar row whose Level equals levelNumber, or null when that level
        /// has no stored result.
        /// </summary>
        public tblStar ReadLevelInfo(int levelNumber)
        {
            using (var conn = new SQLiteConnection(DB_PATH, true))
            {
                var contact = conn.Query<tblStar>("select * from tblStar where Level =" + levelNumber).FirstOrDefault();

                return contact;
            }
        }

        /// <summary>
        /// Reads the fixed settings row, Id 1, which CreateDatabase seeds. Returns null if that row
        /// is absent.
        /// </summary>
        public tblScore ReadLevelAndCoins()
        {
            using (var conn = new SQLiteConnection(DB_PATH, true))
            {
                var contact = conn.Query<tblScore>("select * from tblScore where ID =" + 1).FirstOrDefault();

                return contact;
            }
        }

        /// <summary>
        /// Copies every tblMode row into a new collection before the connection closes, so the
        /// caller can bind to it without a live connection.
        /// </summary>
        public ObservableCollection<tblMode> ReadModeInformation()
        {
            ObservableCollection<tblMode> _contacts;
            using (var connection = new SQLiteConnection(DB_PATH, true))
            {
                var contacts = connection.Table<tblMode>().ToList();
                _contacts = new ObservableCollection<tblMode>(contacts);
            }

            return _contacts;
        }

        /// <summary>
        /// Sets Level on the first tblMode row whose ModeNumber matches mode. When no row matches,
        /// it writes nothing.
        /// </summary>
        public void UpdateMainLevel(string levelNumber, string mode)
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                var existingconact = dbConn.Query<tblMode>("select * from tblMode where ModeNumber = ?", mode)
                                           .FirstOrDefault();
                if (existingconact != null)
                {
                    existingconact.Level = levelNumber;
                    dbConn.RunInTransaction(() => { dbConn.Update(existingconact); });
                }
            }
        }

        /// <summary>
        /// Does the same lookup and update as UpdateMainLevel(string, string): mode selects the row
        /// and levelNumber becomes its Level.
        /// </summary>
        public void UpdateGameLevels(string levelNumber, string mode)
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                var existingconact = dbConn
                                     .Query<tblMode>("select * from tblMode where ModeNumber = ?", mode)
                                     .FirstOrDefault();
                if (existingconact != null)
                {
                    existingconact.Level = levelNumber;
                    dbConn.RunInTransaction(() => { dbConn.Update(existingconact); });
                }
            }
        }

        /// <summary>
        /// Changes Level and TotalCoin together on the tblScore row with the given id. A missing id
        /// leaves the table unchanged.
        /// </summary>
        public void UpdateMainLevel(string levelNumber, int id, string totalCoins)
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where ID =" + id).FirstOrDefault();
                if (existingconact != null)
                {
                    existingconact.Level     = levelNumber;
                    existingconact.TotalCoin = totalCoins;
                    dbConn.RunInTransaction(() =>
                                            {
                                                dbConn.Update(existingconact);
                                            });
                }
            }
        }

        /// <summary>
        /// Picks one field of the tblScore row from power_number: 0 Language, 1 Launch, 2 Music, 3
        /// Review, 4 Sound, 5 TotalCoin. For example, (2, 2, "3", "150") sets Music to "3" and
        /// TotalCoin to "150".
        /// </summary>
        public void UpdatePowerInfo(int power_number, int id, string updatedValue, string _totalCoins)
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where ID =" + id).FirstOrDefault();
                if (existingconact != null)
                {
                    switch (power_number)
                    {
                        case 0:
                            existingconact.Language = updatedValue;
                            // For cases 0 to 4, the coin total is overwritten only when the target
                            // row is Id 2. For other ids, _totalCoins is ignored.
                            if (id == 2)
                            {
                                existingconact.TotalCoin = _totalCoins;
                            }

                            break;
                        case 1:
                            existingconact.Launch = updatedValue;
                            if (id == 2)
                            {
                                existingconact.TotalCoin = _totalCoins;
                            }

                            break;
                        case 2:
                            existingconact.Music = updatedValue;
                            if (id == 2)
                            {
                                existingconact.TotalCoin = _totalCoins;
                            }

                            break;
                        case 3:
                            existingconact.Review = updatedValue;
                            if (id == 2)
                            {
                                existingconact.TotalCoin = _totalCoins;
                            }

                            break;
                        case 4:
                            existingconact.Sound = updatedValue;
                            if (id == 2)
                            {
                                existingconact.TotalCoin = _totalCoins;
                            }

                            break;
                        case 5:
                            existingconact.TotalCoin = updatedValue;

                            break;
                    }

                    // Runs even when power_number matched no case, in which case it saves the row
                    // with its values unchanged.
                    dbConn.RunInTransaction(() =>
                                            {
                                                dbConn.Update(existingconact);
                                            });
                }
            }
        }

        /// <summary>
        /// Always targets row Id 1. The index order here differs from UpdatePowerInfo: 0 Sound, 1
        /// Music, 2 TotalCoin, 3 Review, 4 Launch, 5 Language. For example, UpdateInfo(0, "1")
        /// changes Sound, while power_number 0 in UpdatePowerInfo changes Language.
        /// </summary>
        public void UpdateInfo(int infoToUpdate, string updatedValue)
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where ID =" + 1).FirstOrDefault();
                if (existingconact != null)
                {
                    switch (infoToUpdate)
                    {
                        case 0: existingconact.Sound = updatedValue;
                            break;
                        case 1: existingconact.Music = updatedValue;
                            break;
                        case 2: existingconact.TotalCoin = updatedValue;
                            break;
                        case 3: existingconact.Review = updatedValue;
                            break;
                        case 4: existingconact.Launch = updatedValue;
                            break;
                        case 5: existingconact.Language = updatedValue;
                            break;
                    }

                    dbConn.RunInTransaction(() =>
                                            {
                                                dbConn.Update(existingconact);
                                            });
                }
            }
        }

        /// <summary>
        /// Overwrites all six value fields of row id at once. GamePower1 to GamePower5 map in order
        /// to Language, Launch, Music, Review and Sound, and TotalCoins goes to TotalCoin.
        /// </summary>
        public void UpdatePowerInfoFromServer(int id, string GamePower1, string GamePower2, string GamePower3,
                                              string GamePower4, string GamePower5, string TotalCoins)
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where ID =" + id).FirstOrDefault();
                if (existingconact != null)
                {
                    existingconact.Language  = GamePower1;
                    existingconact.Launch    = GamePower2;
                    existingconact.Music     = GamePower3;
                    existingconact.Review    = GamePower4;
                    existingconact.Sound     = GamePower5;
                    existingconact.TotalCoin = TotalCoins;
                }

                dbConn.RunInTransaction(() =>
                                        {
                                            dbConn.Update(existingconact);
                                        });
            }
        }

        /// <summary>
        /// Sets every value field of the row with Id 3 to "1". CreateDatabase does not seed that
        /// row, so nothing changes unless it was inserted elsewhere.
        /// </summary>
        public void EnableLevelPagePowers()
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where ID =" + 3).FirstOrDefault();
                if (existingconact != null)
                {
                    existingconact.Language  = "1";
                    existingconact.Launch    = "1";
                    existingconact.Music     = "1";
                    existingconact.Review    = "1";
                    existingconact.Sound     = "1";
                    existingconact.TotalCoin = "1";

                    dbConn.RunInTransaction(() =>
                                            {
                                                dbConn.Update(existingconact);
                                            });
                }
            }
        }

        /// <summary>
        /// Copies the four given values into Level, Sound, Music and Review of row Id 1. Launch,
        /// Language and TotalCoin are left as they are.
        /// </summary>
        public void UpdateInfoFromServer(string MaxMainLevel, string SoundValue, string MusicValue,
                                         string ReviewStatus)
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                var existingconact = dbConn.Query<tblScore>("select * from tblScore where ID =" + 1).FirstOrDefault();
                if (existingconact != null)
                {
                    existingconact.Level  = MaxMainLevel;
                    existingconact.Sound  = SoundValue;
                    existingconact.Music  = MusicValue;
                    existingconact.Review = ReviewStatus;

                    dbConn.RunInTransaction(() =>
                                            {
                                                dbConn.Update(existingconact);
                                            });
                }
            }
        }

        /// <summary>
        /// Loads every tblStar row into a new collection after the connection has closed, like
        /// ReadModeInformation does for modes.
        /// </summary>
        public ObservableCollection<tblStar> ReadLevelInformation()
        {
            ObservableCollection<tblStar> _contacts;
            using (var connection = new SQLiteConnection(DB_PATH, true))
            {
                var contacts = connection.Table<tblStar>().ToList();
                _contacts = new ObservableCollection<tblStar>(contacts);
            }

            return _contacts;
        }

        /// <summary>
        /// Keeps the best result for a level rather than the latest: the highest Star and the
        /// lowest Moves and Time. For example, a stored row of 2 stars, 30 moves and 60 time,
        /// updated with (3, 35, 50), becomes 3 stars, 30 moves and 50 time.
        /// </summary>
        public void UpdateLevelInfo(string levelNumber, int Star, int moves, int time)
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                var existingconact = dbConn.Query<tblStar>("select * from tblStar where Level = ?", levelNumber)
                                           .FirstOrDefault();
                if (existingconact != null)
                {
                    // Reached only after the query matched a row, so this conversion rewrites the
                    // same level number as an int.
                    existingconact.Level = Convert.ToInt32(levelNumber);
                    if (existingconact.Star < Star)
                        existingconact.Star = Star;
                    if (existingconact.Moves > moves)
                        existingconact.Moves = moves;
                    if (existingconact.Time > time)
                        existingconact.Time = time;
                    dbConn.RunInTransaction(() => { dbConn.Update(existingconact); });
                }
            }
        }

        /// <summary>
        /// Saves one new star row in its own transaction. The autoincrement Id is assigned by the
        /// table.
        /// </summary>
        public void Insert(tblStar newcontact)
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                dbConn.RunInTransaction(() => { dbConn.Insert(newcontact); });
            }
        }

        public void Insert(tblMode newcontact)
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                dbConn.RunInTransaction(() => { dbConn.Insert(newcontact); });
            }
        }

        /// <summary>
        /// Inserts the whole list inside one transaction, so the batch is committed once rather
        /// than row by row.
        /// </summary>
        public void InsertMultipleRows(List<tblStar> newcontacts)
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                dbConn.RunInTransaction(() =>
                                        {
                                            dbConn.InsertAll(newcontacts);
                                        });
            }
        }

        /// <summary>
        /// Also used by CreateDatabase to seed the first score row, which becomes Id 1 in the
        /// freshly created table.
        /// </summary>
        public void Insert(tblScore lastLevelCoins)
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                dbConn.RunInTransaction(() => { dbConn.Insert(lastLevelCoins); });
            }
        }

        /// <summary>
        /// Looks up the row by its primary key Id, not by Level. An unknown Id deletes nothing.
        /// </summary>
        public void DeleteContact(int Id)
        {
            using (dbConn = new SQLiteConnection(DB_PATH, true))
            {
                var deletecontact = dbConn.Query<tblStar>("select * from tblStar where Id =" + Id).FirstOrDefault();
                if (deletecontact != null)
                {
                    dbConn.RunInTransaction(() => { dbConn.Delete(deletecontact); });
                }
            }
        }

        /// <summary>
        /// Clears all star results by dropping the tblStar table and creating an empty one.
        /// Autoincrement numbering restarts, and tblScore and tblMode are left untouched.
        /// </summary>
        public void DeleteAllContact()
        {
            using (var conn = new SQLiteConnection(DB_PATH, true))
            {
                conn.DropTable<tblStar>();
                conn.CreateTable<tblStar>();
                conn.Dispose();
                conn.Close();
            }
        }
    }

    /// <summary>
    /// Stores one row of settings and totals. Every value, including levels and coins, is kept as a
    /// string, so callers must parse numbers themselves.
    /// </summary>
    public class tblScore
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string Level      { get; set; }
        public string Sound      { get; set; }
        public string Music      { get; set; }
        public string Launch     { get; set; }
        public string Review     { get; set; }
        public string Language   { get; set; }
        public string TotalCoin  { get; set; }
        public string EnableAds  { get; set; }

        /// <summary>
        /// sqlite-net needs this parameterless constructor to build rows when reading query
        /// results.
        /// </summary>
        public tblScore()
        {
        }

        /// <summary>
        /// Seeds a new row at the given level. Language starts at "-1" and every other value starts
        /// at "0".
        /// </summary>
        public tblScore(string _level)
        {
            Level      = _level;
            Launch     = "0";
            Music      = "0";
            Sound      = "0";
            Review     = "0";
            Language   = "-1";
            TotalCoin  = "0";
            EnableAds  = "0";
        }
    }
    /// <summary>
    /// Holds one row per play mode, recording that mode's current level as a string.
    /// </summary>
    public class tblMode
    {
        [PrimaryKey, AutoIncrement]
        public int    Id         { get; set; }
        public string ModeNumber { get; set; }
        public string Level      { get; set; }

        public tblMode()
        {
        }

        public tblMode(string mode, string level)
        {
            ModeNumber = mode;
            Level      = level;
        }
    }

    /// <summary>
    /// Holds the stored result for one level. All fields are ints, unlike the string columns of
    /// tblScore, and UpdateLevelInfo keeps only the best Star, Moves and Time.
    /// </summary>
    public class tblStar
    {
        [PrimaryKey, AutoIncrement]
        public int Id    { get; set; }
        public int Level { get; set; }
        public int Moves { get; set; }
        public int Time  { get; set; }
        public int Star  { get; set; }

        public tblStar()
        {
        }

        public tblStar(int _level, int _star, int moves, int _time)
        {
            Level = _level;
            Star  = _star;
            Moves = moves;
            Time  = _time;
        }
    }
}
