/*
 * Row classes for two SQLite tables: tblInfo keeps app settings and the coin total as strings, and
 * tblGameInfo keeps cleared levels and earned stars for each game name.
 */
using SQLite;

namespace Shared
{
    public class tblInfo
    {
        /// <summary>
        /// Id is the primary key, assigned by SQLite on insert.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Sound { get; set; }
        public string Music { get; set; }
        public string Review { get; set; }
        public string Launch { get; set; }
        public string Language { get; set; }
        public string TotalCoins { get; set; }
        public string AdStatus { get; set; }

        /// <summary>
        /// New settings rows start with every field "0" except Language, which is "-1".
        /// </summary>
        public tblInfo()
        {
            Language = "-1";
            Launch = "0";
            Music = "0";
            Sound = "0";
            Review = "0";
            TotalCoins = "0";
            AdStatus = "0";
        }
    }

    public class tblGameInfo
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string GameName { get; set; }
        public int ClearedLevels { get; set; }
        public int EarnedStars { get; set; }

        /// <summary>
        /// The parameterless constructor lets the SQLite library build rows when reading; the other
        /// one starts a named game with no progress.
        /// </summary>
        public tblGameInfo() { }
        public tblGameInfo(string game)
        {
            GameName = game;
            ClearedLevels = 0;
            EarnedStars = 0;
        }
    }

}
