/*
 * Plain property bags that pair song titles with playlist names. Song_PL adds an int seqno and
 * Song_PL2 leaves it out. Playlists and SongPlSync carry an int ifdel flag, and SongPlSync also
 * carries an IDNo string.
 */
namespace ObreZa
{
    public class Song_PL
    {
        public string title { get; set; }

        public string playlist { get; set; }

        public int seqno { get; set; }

    }

    internal class PlaylistTitle
    {

        public string title { get; set; }
 
    }

    internal class Playlists
    {

        public string playlist { get; set; }

        public int ifdel { get; set; }

    }

    public class Song_PL2
    {
        public string title { get; set; }

        public string playlist { get; set; }

    }


    public class SongPlSync
    {
        public string IDNo { get; set; }

        public string title { get; set; }

        public int ifdel { get; set; }

        public string playlist { get; set; }

        public int seqno { get; set; }

    }
}
