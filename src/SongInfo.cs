/*
 * A mutable value type that bundles one song's details with its owner and sharing data. Most of
 * its properties share names with columns of the song table that Sqlquery writes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ObreZa
{
    public struct SongInfo
    {
        public int song_id { get; set; }
        public string username { get; set; }
        public string title { get; set; }
        public string artist { get; set; }
        public string genre { get; set; }
        public string timesign { get; set; }
        public string tempo { get; set; }
        public string tuning { get; set; }
        public string additional { get; set; }
        public string text1 { get; set; }
        public string text2 { get; set; }
        public string text3 { get; set; }
        public string text4 { get; set; }
        public string text5 { get; set; }
        public string text6 { get; set; }
        /// <summary>
        /// Stored as a string here, while Sqlquery.sarkiADD and sarkiUpdate pass ifshare, and
        /// sarkiADD passes frompool, as int.
        /// </summary>
        public string ifshare { get; set; }
        public string frompool { get; set; }
        public int shcount { get; set; }
        public float score { get; set; }
    }
}
