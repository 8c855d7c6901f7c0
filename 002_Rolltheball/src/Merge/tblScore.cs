/*
 * Row type for the level table, with an auto-incremented key and the level held as text.
 */
namespace Merge
{
    public class tblScore
    {
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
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
