// Local stand-in for the program's web service. Each call arrives as a form-encoded POST to
// http://127.0.0.1:<port>/<method> and is answered with plain text (JSON lists where the program
// deserializes them). All data (the account, each user's songs, playlists and playlist entries with
// their time stamps, the shared pool, feedback and error reports) lives in one JSON file.
// Start: mono Server.exe [port, default 8765] [data file, default server-data.json next to the exe]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace StubServer
{
    public class Account
    {
        public int Id = 1;
        public string Username = "demo";
        public string Email = "demo@example.com";
        public string Session = "demo-session";
        public string Message = "Welcome";
    }

    public class Song
    {
        public int owner, song_id, ifshare, frompool, ifdel = 1, shcount;
        public string username, title, artist, genre, timesign, tempo, tuning, additional, text1, text2, text3, text4, text5, text6, ts;
        public List<int> votes = new List<int>();
    }

    public class Playlist { public int owner, ifdel = 1; public string playlist, ts; }

    public class PlSong { public int owner, seqno, ifdel = 1; public string title, playlist, ts; }

    public class Note { public int user; public string subject, text, device, ts; }

    public class Data
    {
        // Every account the stand-in answers is a demo account; only these fields can change.
        public Account Account = new Account();
        public List<Song> Songs = new List<Song>();
        public List<Playlist> Playlists = new List<Playlist>();
        public List<PlSong> PlSongs = new List<PlSong>();
        public List<Note> Feedback = new List<Note>();
        public List<Note> Errors = new List<Note>();
        public int NextId = 1;
        public string Last = "2000-01-01 00:00:00";
    }

    public static class Program
    {
        const int DemoLimit = 10;
        const string Format = "yyyy-MM-dd HH:mm:ss";
        static Data data;
        static string file;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server-data.json");
            data = File.Exists(file) ? JsonConvert.DeserializeObject<Data>(File.ReadAllText(file)) : new Data();
            Save();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/ with data " + Path.GetFullPath(file));
            while (true)
            {
                var ctx = listener.GetContext();
                string answer;
                int status = 200;
                try
                {
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    var form = body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(new[] { '=' }, 2))
                        .ToDictionary(p => Decode(p[0]), p => p.Length > 1 ? Decode(p[1]) : "");
                    answer = Handle(ctx.Request.Url.AbsolutePath.Trim('/'), n => form.TryGetValue(n, out var v) ? v : "");
                    Save();
                }
                catch (Exception e)
                {
                    status = 500;
                    answer = e.Message;
                }
                try
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(answer);
                    ctx.Response.StatusCode = status;
                    ctx.Response.ContentType = "text/plain; charset=utf-8";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
                catch (Exception)
                {
                    // The listener has already answered this request itself (e.g. a POST without length).
                }
            }
        }

        static string Decode(string s) => Uri.UnescapeDataString(s.Replace('+', ' '));

        static void Save() => File.WriteAllText(file, JsonConvert.SerializeObject(data, Formatting.Indented));

        // Each change gets a stamp later than every earlier one (a second apart at least), so
        // "changed since T" (text comparison) never misses or repeats a change.
        static string Stamp()
        {
            var now = DateTime.Now;
            now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond));
            var last = DateTime.ParseExact(data.Last, Format, CultureInfo.InvariantCulture);
            data.Last = (now > last ? now : last.AddSeconds(1)).ToString(Format, CultureInfo.InvariantCulture);
            return data.Last;
        }

        static List<T> Parse<T>(string json) => string.IsNullOrEmpty(json) ? new List<T>() : JsonConvert.DeserializeObject<List<T>>(json);

        static bool After(string ts, string time) => string.CompareOrdinal(ts, time) > 0;

        static string Handle(string method, Func<string, string> f)
        {
            int user = int.TryParse(f("user_id"), out var u) ? u : 0;
            var a = data.Account;
            switch (method)
            {
                case "ping":
                    return "true";
                case "tknQuery":
                    // id, db, expiry, pr, session, username, email, message: always a demo account.
                    return a == null ? "false" : a.Id + ",0,0000-00-00,0," + a.Session + "," + a.Username + "," + a.Email + "," + a.Message;
                case "sessionUpd_v2":
                    return a == null ? "0" : "1";
                case "getTS":
                    return Stamp();
                case "veriCekSong":
                    return JsonConvert.SerializeObject(data.Songs.Where(s => s.owner == user && After(s.ts, f("time"))).Select(s => new
                    {
                        s.song_id, s.ifdel, s.title, s.artist, s.genre, s.timesign, s.tempo, s.tuning, s.additional,
                        s.text1, s.text2, s.text3, s.text4, s.text5, s.text6, s.ifshare, s.frompool
                    }));
                case "playlistGetir":
                    return JsonConvert.SerializeObject(data.Playlists.Where(p => p.owner == user && After(p.ts, f("time"))).Select(p => new { p.playlist, p.ifdel }));
                case "plSongGetir":
                    return JsonConvert.SerializeObject(data.PlSongs.Where(p => p.owner == user && After(p.ts, f("time")))
                        .Select(p => new { IDNo = p.playlist + p.title, p.title, p.ifdel, p.playlist, p.seqno }));
                case "veriIsle":
                    return Push(user, Parse<Dictionary<string, string>>(f("add")), Parse<string>(f("playlists")), Parse<PlSong>(f("plsongs")),
                        Parse<string>(f("del")), Parse<string>(f("playlistdel")), Parse<PlSong>(f("plsongdel")));
                case "sayiKontrolu":
                    return (data.Songs.Count(s => s.owner == user && s.ifdel == 1) == int.Parse(f("songs"))
                        && data.Playlists.Count(p => p.owner == user && p.ifdel == 1) == int.Parse(f("playlists"))) ? "true" : "false";
                case "reverseSync":
                    return Reverse(user, Parse<Dictionary<string, string>>(f("songs")), Parse<string>(f("playlists")), Parse<PlSong>(f("plsongs")));
                case "songSearch":
                    {
                        // The program escapes ' as \' for the original database.
                        string title = f("title").Replace("\\'", "'"), artist = f("artist").Replace("\\'", "'");
                        return JsonConvert.SerializeObject(data.Songs.Where(s => s.ifshare == 1 && s.ifdel == 1
                            && (Has(s.title, title) || Has(s.artist, artist))).Select(s => new
                            {
                                s.song_id, s.username, s.title, s.artist, s.genre, s.timesign, s.tempo, s.tuning, s.additional,
                                s.text1, s.text2, s.text3, s.text4, s.text5, s.text6, ifshare = "1", frompool = s.frompool.ToString(),
                                s.shcount, score = s.votes.Count == 0 ? 0f : (float)s.votes.Average()
                            }));
                    }
                case "increaseSongDLCount":
                    {
                        var s = data.Songs.FirstOrDefault(x => x.song_id == int.Parse(f("song_id")));
                        if (s == null) return "false";
                        s.shcount++;
                        s.votes.Add(int.Parse(f("score")));
                        return "true";
                    }
                case "feedback":
                    data.Feedback.Add(new Note { user = user, subject = f("subject"), text = f("message"), device = f("device"), ts = Stamp() });
                    return "true";
                case "clientException":
                    data.Errors.Add(new Note { user = user, text = f("text"), device = f("device"), ts = Stamp() });
                    return "true";
                case "seedPool":
                    // Adds shared songs (JSON list of songs with title, artist, ... and username) to the pool.
                    foreach (var d in Parse<Dictionary<string, string>>(f("songs")))
                    {
                        var s = Fill(new Song { song_id = data.NextId++, ifshare = 1, username = "pool" }, d);
                        s.ts = Stamp();
                        data.Songs.Add(s);
                    }
                    return "true";
                case "reset":
                    // Test setup only: empty data with the demo account.
                    data = new Data { Last = data.Last };
                    return "true";
                default:
                    throw new Exception("unknown method " + method);
            }
        }

        static bool Has(string field, string part) => part.Length > 0 && (field ?? "").IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;

        static Song Fill(Song s, Dictionary<string, string> d)
        {
            string g(string k) => d.TryGetValue(k, out var v) && v != null ? v : "";
            s.title = g("title"); s.artist = g("artist"); s.genre = g("genre"); s.timesign = g("timesign"); s.tempo = g("tempo");
            s.tuning = g("tuning"); s.additional = g("additional"); s.text1 = g("text1"); s.text2 = g("text2"); s.text3 = g("text3");
            s.text4 = g("text4"); s.text5 = g("text5"); s.text6 = g("text6");
            if (int.TryParse(g("ifshare"), out var share)) s.ifshare = share;
            if (int.TryParse(g("frompool"), out var pool)) s.frompool = pool;
            if (d.ContainsKey("username")) s.username = g("username");
            s.ifdel = 1;
            return s;
        }

        static Song AddSong(int user, Dictionary<string, string> d, string ts)
        {
            var s = data.Songs.FirstOrDefault(x => x.owner == user && x.title == (d.TryGetValue("title", out var t) ? t : ""));
            if (s == null) data.Songs.Add(s = new Song { owner = user, song_id = data.NextId++, username = data.Account?.Username });
            Fill(s, d).ts = ts;
            return s;
        }

        static void Mark<T>(IEnumerable<T> rows, Action<T> change) { foreach (var r in rows.ToList()) change(r); }

        static string Push(int user, List<Dictionary<string, string>> add, List<string> playlists, List<PlSong> plsongs,
            List<string> del, List<string> playlistdel, List<PlSong> plsongdel)
        {
            var live = new HashSet<string>(data.Songs.Where(s => s.owner == user && s.ifdel == 1).Select(s => s.title));
            live.UnionWith(add.Select(d => d["title"]));
            live.ExceptWith(del);
            if (live.Count > DemoLimit) return "-9";
            string ts = Stamp();
            foreach (var d in add) AddSong(user, d, ts);
            Mark(data.Songs.Where(s => s.owner == user && del.Contains(s.title)), s => { s.ifdel = -1; s.ts = ts; });
            foreach (var name in playlists)
            {
                var p = data.Playlists.FirstOrDefault(x => x.owner == user && x.playlist == name);
                if (p == null) data.Playlists.Add(p = new Playlist { owner = user, playlist = name });
                p.ifdel = 1; p.ts = ts;
            }
            foreach (var e in plsongs)
            {
                var p = data.PlSongs.FirstOrDefault(x => x.owner == user && x.playlist == e.playlist && x.title == e.title);
                if (p == null) data.PlSongs.Add(p = new PlSong { owner = user, playlist = e.playlist, title = e.title });
                p.seqno = e.seqno; p.ifdel = 1; p.ts = ts;
            }
            // A deleted playlist takes its entries with it.
            Mark(data.Playlists.Where(p => p.owner == user && playlistdel.Contains(p.playlist)), p => { p.ifdel = -1; p.ts = ts; });
            Mark(data.PlSongs.Where(p => p.owner == user && p.ifdel == 1 && (playlistdel.Contains(p.playlist)
                || plsongdel.Any(e => e.playlist == p.playlist && e.title == p.title))), p => { p.ifdel = -1; p.ts = ts; });
            return ts;
        }

        // Takes the client's full state: adds what the server lacks (songs only up to the demo
        // limit) and re-stamps what the client lacks so its next pull brings it back. Answers the
        // titles that could not be taken over.
        static string Reverse(int user, List<Dictionary<string, string>> songs, List<string> playlists, List<PlSong> plsongs)
        {
            string ts = Stamp();
            var refused = new List<string>();
            foreach (var d in songs)
            {
                bool known = data.Songs.Any(s => s.owner == user && s.ifdel == 1 && s.title == d["title"]);
                if (!known && data.Songs.Count(s => s.owner == user && s.ifdel == 1) >= DemoLimit) refused.Add(d["title"]);
                else if (!known) AddSong(user, d, ts);
            }
            var titles = songs.Select(d => d["title"]).ToList();
            Mark(data.Songs.Where(s => s.owner == user && s.ifdel == 1 && !titles.Contains(s.title)), s => s.ts = ts);
            foreach (var name in playlists.Where(n => !data.Playlists.Any(p => p.owner == user && p.ifdel == 1 && p.playlist == n)))
                data.Playlists.Add(new Playlist { owner = user, playlist = name, ts = ts });
            Mark(data.Playlists.Where(p => p.owner == user && p.ifdel == 1 && !playlists.Contains(p.playlist)), p => p.ts = ts);
            foreach (var e in plsongs.Where(e => !data.PlSongs.Any(p => p.owner == user && p.ifdel == 1 && p.playlist == e.playlist && p.title == e.title)))
                data.PlSongs.Add(new PlSong { owner = user, playlist = e.playlist, title = e.title, seqno = e.seqno, ts = ts });
            Mark(data.PlSongs.Where(p => p.owner == user && p.ifdel == 1 && !plsongs.Any(e => e.playlist == p.playlist && e.title == p.title)), p => p.ts = ts);
            return JsonConvert.SerializeObject(refused);
        }
    }
}
