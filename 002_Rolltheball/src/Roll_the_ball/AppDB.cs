/*
 * Defines two SQLite table row types. tblInfo keeps every setting as a string column in one wide
 * row, while tblNewInfo stores settings as name/value pairs, one row each. In both, Id is an
 * auto-increment primary key, so a row gets its Id when it is inserted.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using SQLite;
using Microsoft.Xna.Framework;

namespace Roll_the_ball
{
    public class tblInfo
    {

        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Sound { get; set; }
        public string Music { get; set; }
        public string Review { get; set; }
        public string Launch { get; set; }
        public string Language { get; set; }
        public string TotalCoin { get; set; }
        public string SelectedBall { get; set; }
        /// <summary>
        /// Every setting starts as the string "0" except Language, which starts at "-1"; values are
        /// kept as text, so callers parse them.
        /// </summary>
        public tblInfo()
        {
            Language = "-1";
            Launch = "0";
            Music = "0";
            Sound = "0";
            Review = "0";
            TotalCoin = "0";
            SelectedBall = "0";
        }
    }//tblInfo
    public class tblNewInfo
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public tblNewInfo(string name, string _value)
        {
            Name = name;
            Value = _value;
        }
        public tblNewInfo()
        {
           
        }
    }//tblNewInfo
}//namespace
