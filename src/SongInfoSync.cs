/*
 * Value type carrying one song's fields for syncing: a numeric id and int flags alongside title,
 * artist, genre, time signature, tempo, tuning, an extra note and six text slots. Being a struct,
 * each assignment copies every field.
 */
namespace ObreZa
{
    public struct SongInfoSync
    {
        public int song_id { get; set; }

        public int ifdel { get; set; }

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

        public int ifshare { get; set; }

        public int frompool { get; set; }

    }
}
