/*
 * Two-way sync of songs, playlists and playlist entries between the local SQL database and the web
 * service in ws. SyncMethods reads local rows changed since CC_Time.CC_TS, flagged live by 1 or
 * deleted by -1, and serializes them to JSON for upload. The Synchro form runs seknronCalis on its
 * BackgroundWorker. seknronCalis downloads server changes since the last sync time and writes each
 * table with one batched INSERT OR REPLACE. It then uploads local changes through insertSongToWS,
 * which records the server's new timestamp in sync_time. syncState is set true before a run and
 * cleared by failed writes, service rejections or exceptions, and it picks the closing message and
 * dialog result.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ObreZa.com.obreza;

namespace ObreZa
{
    /// <summary>
    /// Builds the upload JSON from local tables. Each method appends to one of the list fields
    /// below and serializes the whole list, so a list keeps rows from earlier calls for as long as
    /// the instance lives.
    /// </summary>
    internal class SyncMethods
    {
        private Sqlquery _conn = new Sqlquery();

        /// <summary>
        /// Shared by getJsonAllSongs and getJsonAddData, so calling both on one instance serializes
        /// the rows of both.
        /// </summary>
        private List<SongInfo> listJsonAdd = new List<SongInfo>();

        private List<SongInfo> listJsonEdit = new List<SongInfo>();

        private List<string> listJsonDel = new List<string>();

        /// <summary>
        /// Shared by getJsonAllPlSongs and getJsonPLSong.
        /// </summary>
        private List<Song_PL> listJsonPL = new List<Song_PL>();
        //Playlist sync fields
        private List<Song_PL2> listJsonPlDel = new List<Song_PL2>();

        /// <summary>
        /// Shared by getJsonAllPlaylists and getJsonPlaylist.
        /// </summary>
        private List<string> listJsonPlaylist = new List<string>();

        private List<string> listJsonPlaylistDel = new List<string>();

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. rock 'n' roll
        /// becomes rock ''n'' roll; null becomes an empty string.
        /// </summary>
        private static string escapeSqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Serializes every live song (ifdelsong = 1) whatever its timestamp, for reverseSync;
        /// returns an empty string, not an empty JSON array, when there are no live rows.
        /// </summary>
        public string getJsonAllSongs()
        {
            System.Data.DataTable dt;
            string jsonData = "";

            dt = _conn.verigetir("SELECT * FROM song WHERE ifdelsong = 1", "getJsonAllSongs");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var si = new SongInfo();
                    si.title = dt.Rows[i]["title"].ToString();
                    si.artist = dt.Rows[i]["artist"].ToString();
                    si.genre = dt.Rows[i]["genre"].ToString();
                    si.timesign = dt.Rows[i]["timesign"].ToString();
                    si.tempo = dt.Rows[i]["tempo"].ToString();
                    si.tuning = dt.Rows[i]["tuning"].ToString();
                    si.additional = dt.Rows[i]["additional"].ToString();
                    si.text1 = dt.Rows[i]["text1"].ToString();
                    si.text2 = dt.Rows[i]["text2"].ToString();
                    si.text3 = dt.Rows[i]["text3"].ToString();
                    si.text4 = dt.Rows[i]["text4"].ToString();
                    si.text5 = dt.Rows[i]["text5"].ToString();
                    si.text6 = dt.Rows[i]["text6"].ToString();
                    si.ifshare = dt.Rows[i]["ifshare"].ToString();
                    si.frompool = dt.Rows[i]["frompool"].ToString();
                    listJsonAdd.Add(si);
                }
                jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(listJsonAdd);
            }
            return jsonData;
        }

        /// <summary>
        /// Names of all live playlists (ifdelpl = 1) as a JSON string array, or an empty string
        /// when there are none.
        /// </summary>
        public string getJsonAllPlaylists()
        {
            var jsonData = "";
            System.Data.DataTable dt = _conn.islemYap("SELECT playlist FROM playlist WHERE ifdelpl = 1", "getJsonAllPlaylists");
            if (dt.Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    listJsonPlaylist.Add(dr["playlist"].ToString());
                }
                jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(listJsonPlaylist);
            }
            return jsonData;
        }
        /// <summary>
        /// All live playlist entries with their order; a seqno whose text is not an integer,
        /// including an empty value, makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        public string getJsonAllPlSongs()
        {
            var jsonData = "";
            System.Data.DataTable dt = _conn.islemYap("SELECT title, plname, seqno FROM pl_song WHERE ifdel = 1", "getJsonAllPlSongs");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Song_PL si = new Song_PL();
                    si.title = dt.Rows[i]["title"].ToString();
                    si.playlist = dt.Rows[i]["plname"].ToString();
                    si.seqno = Convert.ToInt32(dt.Rows[i]["seqno"].ToString());
                    listJsonPL.Add(si);
                }
                jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(listJsonPL);
            }
            return jsonData;
        }

        /// <summary>
        /// Live songs whose timestamp is at or after CC_Time.CC_TS, that is, added or edited since
        /// the last recorded sync; the row mapping is the same as in getJsonAllSongs.
        /// </summary>
        public string getJsonAddData()
        {
            System.Data.DataTable dt;
            string jsonData = "";
            dt = _conn.verigetir("select * from song where ifdelsong = 1 AND timestamp >= '" + escapeSqlText(CC_Time.CC_TS) + "'" , "getJsonAddData");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    SongInfo si = new SongInfo();
                    si.title = dt.Rows[i]["title"].ToString();
                    si.artist = dt.Rows[i]["artist"].ToString();
                    si.genre = dt.Rows[i]["genre"].ToString();
                    si.timesign = dt.Rows[i]["timesign"].ToString();
                    si.tempo = dt.Rows[i]["tempo"].ToString();
                    si.tuning = dt.Rows[i]["tuning"].ToString();
                    si.additional = dt.Rows[i]["additional"].ToString();
                    si.text1 = dt.Rows[i]["text1"].ToString();
                    si.text2 = dt.Rows[i]["text2"].ToString();
                    si.text3 = dt.Rows[i]["text3"].ToString();
                    si.text4 = dt.Rows[i]["text4"].ToString();
                    si.text5 = dt.Rows[i]["text5"].ToString();
                    si.text6 = dt.Rows[i]["text6"].ToString();
                    si.ifshare = dt.Rows[i]["ifshare"].ToString();
                    si.frompool = dt.Rows[i]["frompool"].ToString();
                    listJsonAdd.Add(si);
                }
                jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(listJsonAdd);
            }
            return jsonData;
        }

        /// <summary>
        /// Titles of songs flagged deleted (-1) since the last sync; only the title is sent for a
        /// deleted song.
        /// </summary>
        public string getJsonDelData()
        {
            var jsonData = "";

            System.Data.DataTable dt = _conn.islemYap("select title from song where ifdelsong = -1 AND timestamp >= '" + escapeSqlText(CC_Time.CC_TS) + "'" , "getJsonDelData");
            if (dt.Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    listJsonDel.Add(dr["title"].ToString());
                }
                jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(listJsonDel);
            }
            return jsonData;
        }
        //playlist del json
        public string getJsonPlaylistDelData()
        {
            var jsonData = "";

            // Playlist names flagged deleted since the last sync.
            System.Data.DataTable dt = _conn.islemYap("select playlist from playlist where ifdelpl = -1 AND timestamp >= '" + escapeSqlText(CC_Time.CC_TS) + "'" , "getJsonPlaylistDelData");
            if (dt.Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    listJsonPlaylistDel.Add(dr["playlist"].ToString());
                }
                jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(listJsonPlaylistDel);
            }
            return jsonData;
        }
        //pl_song del json
        public string getJsonPl_SongDelData()
        {
            var jsonData = "";

            // Playlist entries flagged deleted since the last sync, filtered on pltimestamp rather
            // than timestamp; no seqno is sent for a removal.
            System.Data.DataTable dt = _conn.islemYap("select title, plname from pl_song WHERE ifdel = -1 AND pltimestamp >= '" +
                                 escapeSqlText(CC_Time.CC_TS) + "'"  , "getJsonPl_songDelData");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Song_PL2 si = new Song_PL2();
                    si.title = dt.Rows[i]["title"].ToString();
                    si.playlist = dt.Rows[i]["plname"].ToString();
                    listJsonPlDel.Add(si);
                }
                jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(listJsonPlDel);
            }
            return jsonData;
        }

        //PLAYLIST SYNC CODES
        //Add a playlist name
        public string getJsonPlaylist()
        {
            var jsonData = "";
            // Live playlists changed since the last sync; the result list is shared with
            // getJsonAllPlaylists.
            System.Data.DataTable dt = _conn.islemYap("select playlist from playlist where ifdelpl = 1 AND timestamp >= '" +
                                 escapeSqlText(CC_Time.CC_TS) + "'" , "getJsonPlaylist");
            if (dt.Rows.Count > 0)
            {
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    listJsonPlaylist.Add(dr["playlist"].ToString());
                }
                jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(listJsonPlaylist);
            }
            return jsonData;
        }
        //Add song to playlist     
        public string getJsonPLSong()
        {
            var jsonData = "";
            // Live playlist entries changed since the last sync, with their seqno position.
            System.Data.DataTable dt = _conn.islemYap("Select title, plname, seqno from pl_song WHERE ifdel = 1 AND pltimestamp >= '" +
                        escapeSqlText(CC_Time.CC_TS) + "'" , "getJsonPlSong");
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Song_PL si = new Song_PL();
                    si.title = dt.Rows[i]["title"].ToString();
                    si.playlist = dt.Rows[i]["plname"].ToString();
                    si.seqno = Convert.ToInt32(dt.Rows[i]["seqno"].ToString());
                    listJsonPL.Add(si);
                }
                jsonData = Newtonsoft.Json.JsonConvert.SerializeObject(listJsonPL);
            }
            return jsonData;
        }
    }

    public partial class Synchro : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Server song changes, fetched by songTveriCek_TS and written by songTableContentWrite.
        /// </summary>
        private List<SongInfoSync> listSongcontent;

        /// <summary>
        /// Server playlist changes, fetched and applied by playlistCek.
        /// </summary>
        private List<Playlists> listPlaylist;

        /// <summary>
        /// Server playlist entries, fetched and written by plsongCek.
        /// </summary>
        private List<SongPlSync> listSongPlSync;

        /// <summary>
        /// Last sync time read from sync_time; sent to the service as the lower bound of the
        /// download.
        /// </summary>
        private string _time;

        /// <summary>
        /// Timestamp put on every row written from the download; the DELETE statements in the write
        /// methods match on it, so they remove only the rows flagged -1 in the current batch.
        /// </summary>
        private string _restoreTime;

        private string _usern;

        private string _usertkn;

        private int _userid;

        /// <summary>
        /// Running progress value shared by DoWork and seknronCalis.
        /// </summary>
        private int progressBarValue;

        /// <summary>
        /// Replaced as a whole by the deserialized answer in reverseSync.
        /// </summary>
        public List<string> listEsitlenmemisDegerler = new List<string>(); //Werden während der normalen Synchronisierung nicht synchronisierte Songs angezeigt.
        /// <summary>
        /// True while a run has not failed. btn_1_Click or offlineLoad sets it before a run, and
        /// the completion handler and the close button read it.
        /// </summary>
        private bool syncState;

        /// <summary>
        /// Web-service proxy used for every download, upload and error-report call.
        /// </summary>
        private com.obreza.acarws ws = new com.obreza.acarws();

        /// <summary>
        /// Used only by reverseSync, so its lists accumulate across repeated reverseSync calls on
        /// the same form.
        /// </summary>
        private SyncMethods syncMet = new SyncMethods();

        private Sqlquery _conn = new Sqlquery();

        /// <summary>
        /// Localized texts, filled by loadLanguage.
        /// </summary>
        private string messageNoInternet;
        private string messsage_usrSyncDisabled;
        private string message_demouserLimitExceed;
        private string message_syncConnProblem;
        private string message_someSongsNotSync;
        private string message_synchronized;
        private string message_tryAgain;

        /// <summary>
        /// Reads the signed-in user from UserInfo once; playlistCek and plsongCek read
        /// UserInfo.user_id directly instead of _userid.
        /// </summary>
        public Synchro()
        {
            //Warnung wegen Threading im Backend hierdurch eliminieren
            Control.CheckForIllegalCrossThreadCalls = false;
            //Kullanıcı bilgilerini al
            _userid = UserInfo.user_id;
            _usern = UserInfo.user_name;
            _usertkn = UserInfo.user_token;
            // loadLanguage writes into the controls, so it has to follow InitializeComponent.
            InitializeComponent();
            //Diller yükleniyor...
            loadLanguage();
            // With the control box hidden, metroTile1 is the way to close, and it sets
            // DialogResult from syncState.
            ControlBox = false;
        }

        /// <summary>
        /// syncState starts false, so closing without a sync gives Cancel; the start button is
        /// enabled only when Session.internetKontrol reports a connection.
        /// </summary>
        private void BackUp_Load(object sender, EventArgs e)
        {
            progressBar1.Show();
            syncState = false;
            //Internet kontrolü
            if (Session.internetKontrol())
            {
                label3.BackColor = System.Drawing.Color.Chartreuse;
                btn_1.Enabled = true;
            }
            else
            {
                label3.BackColor = System.Drawing.Color.Red;
                MessageBox.Show(messageNoInternet, "INFO");
                btn_1.Enabled = false;
            }
        }

        /// <summary>
        /// Prepares a sync without the dialog. It sets syncState true so later failures can clear
        /// it and, when Session.HAS_CONNECTION is set, loads the stored sync times and sets
        /// CC_Time.CC_TS. It returns true even when sync_time has no row, which leaves _time empty
        /// so seknronCalis uses its fixed start value.
        /// </summary>
        public bool offlineLoad()
        {
            syncState = true;
            //internetkontrolu
            if (Session.HAS_CONNECTION)
            {
                //zaman bilgisini al, son ne zaman yapılmış
                var dt = _conn.getSyncTime();
                if (dt.Rows.Count > 0)
                {
                    _time = dt.Rows[0]["timestamp"].ToString();
                    _restoreTime = dt.Rows[0]["timesenkron"].ToString();
                    CC_Time.CC_TS = _time;
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Worker-thread entry started by btn_1_Click; the cross-thread check turned off in the
        /// constructor lets it set progressBar1 directly. It drops the bool from seknronCalis, so
        /// the outcome reaches RunWorkerCompleted only through syncState.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            progressBarValue = 10;
            progressBar1.Value = progressBarValue;
            var dt = _conn.getSyncTime();
            if (dt.Rows.Count > 0)
            {
                _time = dt.Rows[0]["timestamp"].ToString();
                _restoreTime = dt.Rows[0]["timesenkron"].ToString();
            }
            seknronCalis();
        }


        /// <summary>
        /// Compares the local song and playlist counts with the service. On a mismatch it uploads
        /// all local data through reverseSync and reports the six JSON strings from the last
        /// insertSongToWS on this instance; if that never ran they are null and concatenate as
        /// empty text.
        /// </summary>
        public bool sayiKontrolu()
        {
            if (ws.sayiKontrolu(_userid, _conn.countSongTable(), _conn.countPlaylists(), "WINDOWS " + System.Environment.MachineName))
            {
                return true;
            }
            else
            {
                reverseSync();
                //exceptiondan gönder.
                var hatalı_json_alanlar = "dataADD :\n" + jsonDataAdd
                                + "\n-----\n" + "playlistADD :\n" + jsonDataPlaylist
                                + "\n-----\n" + "plSongADD :\n" + jsonDataPL
                                + "\n-----\n" + "dataDEL :\n" + jsonDataDel
                                + "\n-----\n" + "playlistDEL :\n" + jsonDataPlaylistDel
                                + "\n-----\n" + "plSongDEL :\n" + jsonDataPlSongDel;
                ws.clientException(_userid, hatalı_json_alanlar, "WINDOWS " + System.Environment.MachineName);
                return false;
            }
        }

        /// <summary>
        /// Sends every live song, playlist and playlist entry with the user token; the service
        /// answers with a JSON string array.
        /// </summary>
        private void reverseSync()
        {
            var jsonFromClientDB = syncMet.getJsonAllSongs();
            var jsonPlaylistsClient = syncMet.getJsonAllPlaylists();
            var jsonPlaylistSongsClient = syncMet.getJsonAllPlSongs();
            var jsonResult = ws.reverseSync(jsonFromClientDB, jsonPlaylistsClient, jsonPlaylistSongsClient, _userid, _usertkn);
            listEsitlenmemisDegerler = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(jsonResult);
        }


        /// <summary>
        /// Runs one full sync in a fixed order: download and write songs, then playlists, then
        /// playlist entries, and upload local changes last. Returns false only on an exception;
        /// failed SQL writes and service rejections show only in syncState.
        /// </summary>
        private bool seknronCalis()
        {
            try
            {
                // With no stored sync time the download starts from a fixed start value, and
                // _restoreTime is set one day earlier, so rows written from this download fall
                // below the CC_TS filter used by the upload.
                if (String.IsNullOrEmpty(_time))
                {
                    _time = "2017 - 07 - 07 00:00:00";
                    CC_Time.CC_TS = _time;
                    _restoreTime = "2017 - 07 - 06 00:00:00";
                    songTveriCek_TS();
                }
                else
                {
                    songTveriCek_TS();
                }
                // The steps add 20, 20, 20, 10 and 20 to the 10 set in DoWork, reaching 100, the
                // ProgressBar default Maximum.
                progressBarValue += 20;
                progressBar1.Value = progressBarValue;
                // songTableContentWrite builds its VALUES list from this list, so it is skipped
                // when the download returned nothing or JSON null.
                if (listSongcontent != null && listSongcontent.Count > 0)
                {
                    songTableContentWrite();
                }
                progressBarValue += 20;
                progressBar1.Value = progressBarValue;


                playlistCek();
                progressBarValue += 20;
                progressBar1.Value = progressBarValue;


                plsongCek();
                progressBarValue += 10;
                progressBar1.Value = progressBarValue;

                insertSongToWS();
                progressBarValue += 20;
                progressBar1.Value = progressBarValue;

                return true;
            }
            catch (Exception e)
            {
                // Any exception in a step ends the run here, for example a null list from the
                // service or a null text field reaching Replace; syncState is cleared and the
                // error is reported to the service.
                syncState = false;
                MessageBox.Show("ERR: Windows - func: seknronCalis() \n" + e.Message);
                ws.clientException(_userid, e.ToString(), "Win Desktop");
                return false;
            }
        }

        /// <summary>
        /// Downloads the songs changed since _time for this user and token; the list is null when
        /// the service returns JSON null.
        /// </summary>
        private void songTveriCek_TS()
        {
            //json alma
            string jsonData = ws.veriCekSong(_userid, _usertkn, _time);
            //json deserialize

            listSongcontent = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SongInfoSync>>(jsonData);
        }

        /// <summary>
        /// Applies each server playlist change at once. A -1 flag deletes the playlist's entries
        /// and then the playlist itself; any other flag inserts or replaces the name, stamped with
        /// _restoreTime. The sqlKomutExecute results are not folded into syncState here.
        /// </summary>
        private void playlistCek()
        {
            //Playlist'lerden çek ve yaz
            string jsonPlaylist = ws.playlistGetir(UserInfo.user_id, _time);
            listPlaylist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Playlists>>(jsonPlaylist);
            foreach (Playlists pSong in listPlaylist)
            {
                // Quotes are doubled by hand for the literals below; a null name throws, and
                // seknronCalis catches it.
                string playlist = pSong.playlist.Replace("'", "''");
                if (pSong.ifdel == -1)
                {
                    _conn.sqlKomutExecute("delete from pl_song where plname = '" + playlist + "'", "playlistCek 1");
                    _conn.sqlKomutExecute("delete from playlist where playlist = '" + playlist + "'" , "playlistCek 2");
                }
                else
                {
                    _conn.sqlKomutExecute("INSERT OR REPLACE INTO playlist (playlist, timestamp) VALUES ('" + playlist + "', '" + escapeSqlText(_restoreTime) + "')", "playlistCek 3");
                }
            }
        }


        /// <summary>
        /// Writes server playlist entries with one multi-row INSERT OR REPLACE, then deletes the
        /// entries that came flagged -1.
        /// </summary>
        private void plsongCek()
        {
            string jsonPlSong = ws.plSongGetir(UserInfo.user_id, _time);
            listSongPlSync = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SongPlSync>>(jsonPlSong);
            string query = "";
            string plsongKey = "";
            string song = "";
            string playlist = "";
            int seqno = 0;
            string sqlKomutText = "";
            string restoreTime = escapeSqlText(_restoreTime);
            System.Text.StringBuilder plsongsb = new System.Text.StringBuilder();
            int kontrol = 0;
            // An empty answer or an empty JSON array ends the method before any SQL is built; the
            // deserialization above has already run by then.
            if (String.IsNullOrEmpty(jsonPlSong) || jsonPlSong == "[]")
                return;
            for (int i = 0; i < listSongPlSync.Count; i++)
            {
                int ifdel = listSongPlSync[i].ifdel;
                kontrol++;
                song = listSongPlSync[i].title.Replace("'", "''");
                playlist = listSongPlSync[i].playlist.Replace("'", "''");
                // The row key is the playlist followed by the title, e.g. playlist Live and title
                // Intro give LiveIntro, so a later row for the same pair replaces the earlier one.
                plsongKey = playlist + song;
                seqno = listSongPlSync[i].seqno;
                // kontrol counts rows so that only the first tuple is written without a leading
                // comma; two rows give (row1), (row2).
                if (kontrol == 1)
                {
                    plsongsb.Append("('" + plsongKey + "', '" + song + "', '" + playlist +
                                                "', " + seqno + ", " + ifdel + ", '" + restoreTime + "')");
                }
                else
                {
                    plsongsb.Append(", ('" + plsongKey + "', '" + song + "', '" + playlist +
                                                "', " + seqno + ", " + ifdel + ", '" + restoreTime + "')");
                }

            }
            // Each tuple carries its ifdel flag and restoreTime, so deletions are first written
            // over any local row with the same key.
            sqlKomutText = "INSERT OR REPLACE INTO pl_song(IDNo, title, plname, seqno, ifdel, pltimestamp) VALUES " + plsongsb;
            // syncState keeps a failure of either command.
            syncState &= _conn.sqlKomutExecute(sqlKomutText, "plSongCek 1");
            //delete item.
            sqlKomutText = "DELETE FROM pl_song WHERE ifdel = -1 AND pltimestamp = '" + restoreTime + "'";
            // Removes exactly the -1 rows this batch stamped with restoreTime; bool &= does not
            // short-circuit, so this command runs even after the insert failed.
            syncState &= _conn.sqlKomutExecute(sqlKomutText, "plSongCek 2");
        }

        /// <summary>
        /// Writes every downloaded song with one INSERT OR REPLACE of 17 values per tuple, in the
        /// order of the column list below. Text fields are quote-doubled and quoted; ifdel, ifshare
        /// and frompool go in as bare integers.
        /// </summary>
        private void songTableContentWrite()
        {
            string song = "", artist = "", genre = "", timesign = "", tempo = "",
                tuning = "", additional = "", text1 = "", text2 = "",
                text3 = "", text4 = "", text5 = "", text6 = "";
            int ifdel = 0;
            int kontrol = 0;
            int ifshare = -1;
            int frompool = 0;
            string sqlKomutText = "";
            string restoreTime = escapeSqlText(_restoreTime);
            System.Text.StringBuilder songsb = new System.Text.StringBuilder();
            // Called only when listSongcontent has at least one item, so the VALUES list is never
            // empty.
            for (int i = 0; i < listSongcontent.Count; i++)
            {
                kontrol++;
                song = listSongcontent[i].title.Replace("'", "''");
                artist = listSongcontent[i].artist.Replace("'", "''");
                genre = listSongcontent[i].genre.Replace("'", "''");
                timesign = listSongcontent[i].timesign.Replace("'", "''");
                tempo = listSongcontent[i].tempo.Replace("'", "''");
                tuning = listSongcontent[i].tuning.Replace("'", "''");
                additional = listSongcontent[i].additional.Replace("'", "''");
                text1 = listSongcontent[i].text1.Replace("'", "''");
                text2 = listSongcontent[i].text2.Replace("'", "''");
                text3 = listSongcontent[i].text3.Replace("'", "''");
                text4 = listSongcontent[i].text4.Replace("'", "''");
                text5 = listSongcontent[i].text5.Replace("'", "''");
                text6 = listSongcontent[i].text6.Replace("'", "''");
                ifdel = listSongcontent[i].ifdel;
                ifshare = listSongcontent[i].ifshare;
                frompool = listSongcontent[i].frompool;
                // Same first-tuple rule as in plsongCek: only the first tuple has no leading
                // comma.
                if (kontrol == 1)
                {
                    songsb.Append("(" + ifdel + ",'" + song + "', '" + artist + "','" + genre + "', '" + timesign + "','"
                                                + tempo + "','" + tuning + "', '" + additional + "', '" + text1 + "','" + text2 + "','" +
                                                text3 + "','" + text4 + "','" + text5 + "','" + text6 + "', '" + restoreTime + "', " + ifshare + ", " + frompool + ")");
                }
                else
                {
                    songsb.Append(", (" + ifdel + ",'" + song + "', '" + artist + "','" + genre + "', '" + timesign + "','"
                                                + tempo + "','" + tuning + "', '" + additional + "', '" + text1 + "','" + text2 + "','" +
                                                text3 + "','" + text4 + "','" + text5 + "','" + text6 + "', '" + restoreTime + "', " + ifshare + ", " + frompool + ")");
                }
            }

            sqlKomutText = "INSERT OR REPLACE INTO song (ifdelsong, title, artist, genre, timesign, tempo, tuning, additional, text1, text2, text3, text4, text5, text6, timestamp, ifshare, frompool) VALUES "
                                + songsb;
            syncState &= _conn.sqlKomutExecute(sqlKomutText, "songTableContentWrite 1");
            //delete item.
            sqlKomutText = "DELETE FROM song WHERE ifdelsong = -1 AND timestamp = '" + restoreTime + "'";
            // Songs downloaded as deletions were just written with ifdelsong -1 and this run's
            // restoreTime, replacing any matching local row, and are removed here.
            syncState &= _conn.sqlKomutExecute(sqlKomutText, "songTableContentWrite 2");
        }

        /// <summary>
        /// Uploads local changes since CC_Time.CC_TS and moves the sync time forward. When all six
        /// JSON strings are empty nothing is sent, and the server time from getTS becomes the new
        /// sync time. Otherwise the veriIsle reply decides: -8, -9 and -7 show their messages and
        /// clear syncState, a reply that parses as a date becomes the new sync time, and any other
        /// reply is shown as text.
        /// </summary>
        public void insertSongToWS()
        {
            // A fresh SyncMethods starts with empty lists, so rows from earlier uploads are not
            // sent again.
            SyncMethods syncMet = new SyncMethods();
            jsonDataAdd = syncMet.getJsonAddData();
            jsonDataDel = syncMet.getJsonDelData();
            jsonDataPL = syncMet.getJsonPLSong();

            jsonDataPlaylist = syncMet.getJsonPlaylist();
            jsonDataPlaylistDel = syncMet.getJsonPlaylistDelData();
            jsonDataPlSongDel = syncMet.getJsonPl_SongDelData();
            string result;
            // Each getter returns an empty string when it finds no rows, so an empty concatenation
            // means there is nothing to upload.
            if (String.IsNullOrEmpty(jsonDataAdd + jsonDataPlaylist + jsonDataPL + jsonDataDel + jsonDataPlaylistDel + jsonDataPlSongDel))
            {
                //güncel zamanı al sql sync_time tablosuna i_u
                string tS = ws.getTS();
                CC_Time.CC_TS = tS;
                _conn.sqlKomutExecute("insert into sync_time (timestamp) VALUES ('" + escapeSqlText(tS) + "')", "insertSongToWS 0");
                return;
            }
            result = ws.veriIsle(jsonDataAdd, jsonDataPlaylist, jsonDataPL, jsonDataDel, jsonDataPlaylistDel,
                                jsonDataPlSongDel, _userid, _usertkn);

            if (result == "-8")
            {
                MessageBox.Show(messsage_usrSyncDisabled, "ObreZa");
                syncState = false;
                return;
            }
            if (result == "-9")
            {
                MessageBox.Show(message_demouserLimitExceed, "ObreZa");
                syncState = false;
                return;
            }
            if (result == "-7")
            {
                MessageBox.Show(message_syncConnProblem,"ObreZa");
                syncState = false;
                return;
            }
            //Hata bilgisi burada dönüyormuş !!
            try
            {
                DateTime tS;
                // Only a reply that parses as a DateTime counts as success; the reply text itself,
                // not a reformatted date, is stored and becomes the next filter value.
                if (DateTime.TryParse(result, out tS))
                {
                    //DateTime result bekleniyor !!
                    //güncel zamanı al sql sync_time tablosuna i_u
                    _conn.sqlKomutExecute("insert into sync_time (timestamp) VALUES ('" + escapeSqlText(result) + "')", "insertSongToWs 1");
                    CC_Time.CC_TS = result;
                    //element deleted?
                    _conn.sqlKomutExecute("delete from song where ifdelsong = -1", "insertSongToWs 2");
                    _conn.sqlKomutExecute("delete from playlist where ifdelpl = -1", "insertSongToWs 3");
                    _conn.sqlKomutExecute("delete from pl_song where ifdel = -1", "insertSongToWs 4");
                }
                else
                {
                    // The new sync time is not recorded on this path, so the same rows are picked
                    // up again on the next run.
                    MessageBox.Show(message_someSongsNotSync + "\n" + result);
                    syncState = false;
                }


            }
            catch (Exception exc)
            {
                // Reached when a statement in the success branch throws; the service reply is
                // shown with the error.
                MessageBox.Show("ERR: syncInsert() \n" + exc.Message + "\nWS log: \n" + result);
                syncState = false;
            }
        }

        /// <summary>
        /// JSON strings from the latest insertSongToWS, kept as fields so sayiKontrolu can put them
        /// in its error report.
        /// </summary>
        public string jsonDataAdd;

        public string jsonDataDel;

        public string jsonDataPL;

        public string jsonDataPlaylist;

        public string jsonDataPlaylistDel;

        public string jsonDataPlSongDel;


        /// <summary>
        /// Runs after DoWork ends. It enables the close button again; when syncState is true it
        /// fills the bar to Maximum and shows the success text, otherwise it shows the retry text.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            metroTile1.Enabled = true;
            if (syncState)
            {
                progressBar1.Value = progressBar1.Maximum;
                label1.Text = message_synchronized;
            }
            else
            {
                label1.Text = message_tryAgain;
            }
        }


        /// <summary>
        /// Returns OK when the last run kept syncState true, and Cancel when no sync ran or any
        /// step failed.
        /// </summary>
        private void metroTile1_Click(object sender, EventArgs e)
        {
            if (syncState)
                this.DialogResult = DialogResult.OK;
            else
                this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// syncState is set true before the start so that the &amp;= writes and error paths can
        /// only clear it; closing stays disabled until RunWorkerCompleted.
        /// </summary>
        private void btn_1_Click(object sender, EventArgs e)
        {
            metroTile1.Enabled = false;
            syncState = true;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs the sync on the caller's thread without the worker; its result ignores failed
        /// writes and service rejections, which only clear syncState.
        /// </summary>
        public bool performSync()
        {
            return seknronCalis();
        }

        /// <summary>
        /// Starts an upload on a new thread when Session.internetKontrol reports a connection; the
        /// caller does not wait for it.
        /// </summary>
        public static void otoSenkronCagir()
        {
            if (Session.internetKontrol())
            {
                Thread threadSenkron = new Thread(new ThreadStart(otoSenkronBaslat));
                //yeni thread özelinde çalışıyor
                threadSenkron.Start();
            }
        }

        /// <summary>
        /// Builds a Synchro that is never shown and runs only its upload step, so nothing is
        /// downloaded and the filter uses whatever CC_Time.CC_TS already holds.
        /// </summary>
        public static void otoSenkronBaslat()
        {
            var otoSenkron = new Synchro();
            otoSenkron.insertSongToWS();
        }

        /// <summary>
        /// Same quote doubling as SyncMethods.escapeSqlText, kept as a separate private copy in
        /// this class.
        /// </summary>
        private static string escapeSqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Fills the button and label texts and the message fields from Language.hashLanguages by
        /// fixed keys; ToString is called on each lookup, so every key must be present.
        /// </summary>
        private void loadLanguage()
        {
            this.btn_1.Text = Language.hashLanguages["sync_btn_sync"].ToString();
            this.metroTile1.Text = Language.hashLanguages["sync_btn_close"].ToString();
            this.label2.Text = Language.hashLanguages["sync_lbl_text"].ToString();
            this.messageNoInternet = Language.hashLanguages["sync_M1"].ToString();
            this.messsage_usrSyncDisabled = Language.hashLanguages["sync_M2"].ToString();
            this.message_demouserLimitExceed = Language.hashLanguages["sync_M3"].ToString();
            this.message_syncConnProblem = Language.hashLanguages["sync_M4"].ToString();
            this.message_someSongsNotSync = Language.hashLanguages["sync_M5"].ToString();
            this.message_synchronized = Language.hashLanguages["sync_M6"].ToString();
            this.message_tryAgain = Language.hashLanguages["sync_M7"].ToString();

        }
    }
}
