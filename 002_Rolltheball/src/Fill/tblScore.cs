/*
 * SQLite row type: Id is an auto-incremented primary key, and Level holds the level as text.
 */
using SQLite;

namespace Fill
{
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
            Level = _level;
        }
    }
}
