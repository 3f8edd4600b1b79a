// Stands in for the program's web-service client proxy. Each call is sent as a form-encoded POST
// to <ServiceUrl><method> (appSettings "ServiceUrl" in the config file, the local stand-in server
// in stubs/Server) and returns the server's text; an unreachable server throws WebException.
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;

namespace ObreZa.com.obreza
{
    public class acarws
    {
        private static string call(string method, params object[] nameValues)
        {
            var form = new NameValueCollection();
            for (int i = 0; i < nameValues.Length; i += 2)
                form.Add((string)nameValues[i], nameValues[i + 1]?.ToString());
            using (var client = new WebClient())
                return Encoding.UTF8.GetString(client.UploadValues(ConfigurationManager.AppSettings["ServiceUrl"] + method, form));
        }

        public string tknQuery(string tokencc) => call("tknQuery", "tokencc", tokencc);

        public int sessionUpd_v2(int userId, string token, string machine) =>
            int.Parse(call("sessionUpd_v2", "user_id", userId, "token", token, "machine", machine));

        public string clientException(int userId, string text, string device) =>
            call("clientException", "user_id", userId, "text", text, "device", device);

        public string getTS() => call("getTS");

        public string veriCekSong(int userId, string token, string time) =>
            call("veriCekSong", "user_id", userId, "token", token, "time", time);

        public string playlistGetir(int userId, string time) => call("playlistGetir", "user_id", userId, "time", time);

        public string plSongGetir(int userId, string time) => call("plSongGetir", "user_id", userId, "time", time);

        public string veriIsle(string add, string playlists, string plSongs, string del, string playlistDel, string plSongDel, int userId, string token) =>
            call("veriIsle", "add", add, "playlists", playlists, "plsongs", plSongs, "del", del, "playlistdel", playlistDel,
                "plsongdel", plSongDel, "user_id", userId, "token", token);

        public bool sayiKontrolu(int userId, int songCount, int playlistCount, string device) =>
            call("sayiKontrolu", "user_id", userId, "songs", songCount, "playlists", playlistCount, "device", device) == "true";

        public string reverseSync(string songs, string playlists, string plSongs, int userId, string token) =>
            call("reverseSync", "songs", songs, "playlists", playlists, "plsongs", plSongs, "user_id", userId, "token", token);

        public string songSearch(string title, string artist) => call("songSearch", "title", title, "artist", artist);

        public string increaseSongDLCount(int songId, int score) => call("increaseSongDLCount", "song_id", songId, "score", score);

        public string feedback(int userId, int subject, string message, string device) =>
            call("feedback", "user_id", userId, "subject", subject, "message", message, "device", device);
    }
}
