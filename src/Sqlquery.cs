/*
 * Wraps one shared SQLite connection to a database file at a fixed path under the start-up
 * directory and exposes query, insert, update and count helpers for songs, playlists, sync times
 * and settings. Each helper rebuilds the connection string, opens the connection, runs its command
 * and closes the connection in a finally block, so nothing stays open between calls. Every helper
 * catches its own failures in a try block. It shows a MessageBox and, except in connClose, reports
 * the function name and message through ws.clientException with UserInfo.user_id. It then returns
 * null, false or 0 instead of throwing. The last filled table is also kept in the shared dt field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ObreZa.com.obreza;
using System.Data;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data.SQLite;
using MetroFramework.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace ObreZa
{
    public class Sqlquery //Easy Database
    {
        /// <summary>
        /// The one connection that every method reuses. Calls on the same instance therefore open
        /// and close the same object in turn.
        /// </summary>
        private SQLiteConnection conn = new SQLiteConnection();
        /// <summary>
        /// This is the working directory when the object is created. The database path is built
        /// from it, so the file has to sit in db/db081017.s3db under the directory the process was
        /// started from.
        /// </summary>
        private string workingDirectory = System.Environment.CurrentDirectory;
        private acarws ws = new acarws();

        /// <summary>
        /// Last result table from verigetir or islemYap, also reset to null in some catch blocks.
        /// It is the same object that was returned to the caller.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Runs a query and returns its rows as a DataTable, or null after any exception.
        /// functionName is used only in the error report, together with the SQL text.
        /// </summary>
        public DataTable verigetir(string sqlkomut, string functionName)
        {
            try
            {
                // For example, a start-up directory of C:\App gives "Data
                // Source=C:\App\db\db081017.s3db;".
                conn.ConnectionString = "Data Source=" + System.IO.Path.Combine(workingDirectory, "db", "db081017.s3db") + ";";
                conn.Open();
                SQLiteDataAdapter da = new SQLiteDataAdapter();
                da.SelectCommand = new SQLiteCommand(sqlkomut, conn);
                DataSet ds = new DataSet();
                // The table name is only the key used to pull the result back out of ds. It has no
                // link to any database table.
                da.Fill(ds, "employee");
                dt = ds.Tables["employee"];
                return dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERR: verigetir()" + ex.Message);
                ws.clientException(UserInfo.user_id, functionName + "\n" + sqlkomut + "\n\n" + ex.Message, "WinDesktop");
                return null;
            }
            finally
            {
                // Runs after the return as well. The DataTable is still usable because Fill has
                // already copied the rows into memory.
                connClose();
            }
        }

        /// <summary>
        /// Opens only from the Closed state. Failures are shown and reported but swallowed, so
        /// callers carry on and hit their own catch when they execute.
        /// </summary>
        public void connOpen()
        {
            try
            {
                conn.ConnectionString = "Data Source=" + System.IO.Path.Combine(workingDirectory, "db", "db081017.s3db") + ";";
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERR: Database_Conn_Open" + ex.Message);
                ws.clientException(UserInfo.user_id, "connOpen \n" + ex.Message, "WinDesktop");
            }
        }

        /// <summary>
        /// Failures here are only shown, not sent through ws.clientException.
        /// </summary>
        public void connClose()
        {
            try
            {
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: Database_Conn_Close" + ex.Message);
            }
        }

        /// <summary>
        /// Wraps the text in a command with no connection; the private overload attaches conn
        /// before running it.
        /// </summary>
        public DataTable islemYap(string sqlkomut, string functionName)
        {
            return islemYap(new SQLiteCommand(sqlkomut), functionName);
        }

        /// <summary>
        /// Runs any command through a data adapter's Fill, so non-SELECT statements such as
        /// sarkiUpdateWS's UPDATE also execute here. SQLite errors and other errors are reported
        /// with different messages, and both return null.
        /// </summary>
        private DataTable islemYap(SQLiteCommand komut, string functionName)
        {
            try
            {
                conn.ConnectionString = "Data Source=" + System.IO.Path.Combine(workingDirectory, "db", "db081017.s3db") + ";";
                conn.Open();
                SQLiteDataAdapter da = new SQLiteDataAdapter();
                komut.Connection = conn;
                da.SelectCommand = komut;
                DataSet ds = new DataSet();
                da.Fill(ds, "results");
                dt = ds.Tables["results"];
                return dt;
            }
            catch (SQLiteException sqlex)
            {
                MessageBox.Show("Err: SQLExcIslemYap. \n" + sqlex.Message, "ObreZa");
                ws.clientException(UserInfo.user_id, functionName + "\n" + sqlex.Message + "\n " + komut.CommandText, "WinDesktop");
                return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("If you keep getting this error, please contact ObreZa support\nError: " + ex.Message);
                dt = null;
                ws.clientException(UserInfo.user_id, functionName + "\n" + ex.Message, "WinDesktop");
                return null;
            }
            finally
            {
                connClose();
            }
        }

        /// <summary>
        /// Turns null into an empty string so that optional text fields are stored as "" rather
        /// than as database nulls. For example, dbText(null) gives "" and dbText("Am") gives "Am".
        /// </summary>
        private static object dbText(string value)
        {
            return value ?? "";
        }


        /// <summary>
        /// Inserts a live song and returns the new rowid from SQLite, or null when the insert fails.
        /// title must not be null, because Trim() runs before the try block and its exception
        /// reaches the caller.
        /// </summary>
        public object sarkiADD(string title, string artist, string genre, string tempo, string tuning, string timesign, string additional, string text1, string text2, string text3, string text4, string text5, string text6, string timestamp, int ifshare, int frompool, int fontsize)
        {
            // ifdelsong is always written as 1, which is the value countSongTable filters on, so
            // every row inserted here is counted there.
            string sqlSongAdd = "INSERT OR REPLACE INTO song (ifdelsong, title, artist, genre, tempo, tuning, timesign, additional, text1,text2,text3,text4,text5,text6,timestamp, ifshare, frompool, fontsize) values (1, "
                                + "@title, @artist, @genre, @tempo, @tuning, @timesign, @additional, @text1, @text2, @text3, @text4, @text5, @text6, @timestamp, @ifshare, @frompool, @fontsize)";
            SQLiteCommand addCmd = new SQLiteCommand(sqlSongAdd, conn);
            addCmd.Parameters.AddWithValue("@title", title.Trim());
            addCmd.Parameters.AddWithValue("@artist", dbText(artist));
            addCmd.Parameters.AddWithValue("@genre", dbText(genre));
            addCmd.Parameters.AddWithValue("@tempo", dbText(tempo));
            addCmd.Parameters.AddWithValue("@tuning", dbText(tuning));
            addCmd.Parameters.AddWithValue("@timesign", dbText(timesign));
            addCmd.Parameters.AddWithValue("@additional", dbText(additional));
            addCmd.Parameters.AddWithValue("@text1", dbText(text1));
            addCmd.Parameters.AddWithValue("@text2", dbText(text2));
            addCmd.Parameters.AddWithValue("@text3", dbText(text3));
            addCmd.Parameters.AddWithValue("@text4", dbText(text4));
            addCmd.Parameters.AddWithValue("@text5", dbText(text5));
            addCmd.Parameters.AddWithValue("@text6", dbText(text6));
            addCmd.Parameters.AddWithValue("@timestamp", dbText(timestamp));
            addCmd.Parameters.AddWithValue("@ifshare", ifshare);
            addCmd.Parameters.AddWithValue("@frompool", frompool);
            addCmd.Parameters.AddWithValue("@fontsize", fontsize);
            try
            {
                // The command was built with conn before this point, so opening here is enough for
                // it to run.
                connOpen();
                addCmd.ExecuteNonQuery();
                //Get Last Inserted song_id
                string sql = "select Last_Insert_Rowid() from song";
                SQLiteCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
            catch (SQLiteException sqlex)
            {
                MessageBox.Show("Err: SQLExcIslemYap. \n" + sqlex.Message, "ObreZa");
                dt = null;
                ws.clientException(UserInfo.user_id, "SarkiAdd\n" + sqlex.Message + "\n " + sqlSongAdd, "WinDesktop");
                return null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("If you keep getting this error, please contact ObreZa support\nError: " + ex.Message);
                dt = null;
                ws.clientException(UserInfo.user_id, "SarkiAdd\n" + ex.Message, "WinDesktop");
                return null;
            }
            finally
            {
                connClose();
            }
        }

        /// <summary>
        /// Rewrites every editable field of the row whose song_id equals songid and sets ifdelsong
        /// back to 1. The bool from sqlKomutExecute is dropped, so the caller never learns whether
        /// the update ran. title must not be null because Trim() runs before any error handling.
        /// </summary>
        public void sarkiUpdate(string title, string artist, string genre, string tempo, string tuning, string timesign, string additional, int songid,
                               string text1, string text2, string text3, string text4, string text5, string text6, string timestamp, int ifshare, int fontsize)
        {
            SQLiteCommand updateCmd = new SQLiteCommand("update song set ifdelsong = 1, title = @title, artist = @artist, genre = @genre, tempo = @tempo, " +
                " tuning = @tuning, timesign = @timesign, additional = @additional, text1 = @text1, text2 = @text2, " +
                "text3 = @text3, text4 = @text4, text5 = @text5, text6 = @text6, timestamp = @timestamp, ifshare = @ifshare, fontsize = @fontsize where song_id = @songid");
            updateCmd.Parameters.AddWithValue("@title", title.Trim());
            updateCmd.Parameters.AddWithValue("@artist", dbText(artist));
            updateCmd.Parameters.AddWithValue("@genre", dbText(genre));
            updateCmd.Parameters.AddWithValue("@tempo", dbText(tempo));
            updateCmd.Parameters.AddWithValue("@tuning", dbText(tuning));
            updateCmd.Parameters.AddWithValue("@timesign", dbText(timesign));
            updateCmd.Parameters.AddWithValue("@additional", dbText(additional));
            updateCmd.Parameters.AddWithValue("@text1", dbText(text1));
            updateCmd.Parameters.AddWithValue("@text2", dbText(text2));
            updateCmd.Parameters.AddWithValue("@text3", dbText(text3));
            updateCmd.Parameters.AddWithValue("@text4", dbText(text4));
            updateCmd.Parameters.AddWithValue("@text5", dbText(text5));
            updateCmd.Parameters.AddWithValue("@text6", dbText(text6));
            updateCmd.Parameters.AddWithValue("@timestamp", dbText(timestamp));
            updateCmd.Parameters.AddWithValue("@ifshare", ifshare);
            updateCmd.Parameters.AddWithValue("@fontsize", fontsize);
            updateCmd.Parameters.AddWithValue("@songid", songid);
            sqlKomutExecute(updateCmd, "sarkiUpdate");
        }

        /// <summary>
        /// Matches the row by title rather than by id. The untrimmed title is the search key and
        /// the trimmed title is the new value, so for example "Intro " finds a row titled "Intro "
        /// and renames it "Intro". ifdelsong, ifshare and fontsize are left unchanged.
        /// </summary>
        public void sarkiUpdateWS(string title, string artist, string genre, string tempo, string tuning, string timesign, string additional,
                                  string text1, string text2, string text3, string text4, string text5, string text6, string timestamp)
        {
            SQLiteCommand updateCmd = new SQLiteCommand("update song set " +
                     "title = @title, artist = @artist, genre = @genre, tempo = @tempo, " +
                     "tuning = @tuning, timesign = @timesign, additional = @additional, text1 = @text1, text2 = @text2, " +
                     "text3 = @text3, text4 = @text4, text5 = @text5, text6 = @text6, timestamp = @timestamp where " +
                     "title = @oldtitle");
            updateCmd.Parameters.AddWithValue("@title", title.Trim());
            updateCmd.Parameters.AddWithValue("@artist", dbText(artist));
            updateCmd.Parameters.AddWithValue("@genre", dbText(genre));
            updateCmd.Parameters.AddWithValue("@tempo", dbText(tempo));
            updateCmd.Parameters.AddWithValue("@tuning", dbText(tuning));
            updateCmd.Parameters.AddWithValue("@timesign", dbText(timesign));
            updateCmd.Parameters.AddWithValue("@additional", dbText(additional));
            updateCmd.Parameters.AddWithValue("@text1", dbText(text1));
            updateCmd.Parameters.AddWithValue("@text2", dbText(text2));
            updateCmd.Parameters.AddWithValue("@text3", dbText(text3));
            updateCmd.Parameters.AddWithValue("@text4", dbText(text4));
            updateCmd.Parameters.AddWithValue("@text5", dbText(text5));
            updateCmd.Parameters.AddWithValue("@text6", dbText(text6));
            updateCmd.Parameters.AddWithValue("@timestamp", dbText(timestamp));
            updateCmd.Parameters.AddWithValue("@oldtitle", title);
            islemYap(updateCmd, "sarkiUpdateWS");
        }

        /// <summary>
        /// Finds titles that occur more than once and, for each, renames the row with the highest
        /// song_id to title + " - 1". For example, rows 4 and 9 both titled "Intro" leave row 9 as
        /// "Intro - 1". A title held by three rows still has two rows with the same title after one
        /// pass.
        /// </summary>
        [Obsolete("Artık Kullanılmıyor...")]
        public void sqlCiftKayıtBulma()
        {
            int sarkiAdedi = 0;
            System.Collections.ArrayList sarkiADlari = new System.Collections.ArrayList();
            DataTable dtCiftler = islemYap("SELECT title, COUNT(title) AS CIFTLER FROM song GROUP BY title HAVING(COUNT(title) > 1)", "sqlCiftKayıtBulma");
            if (dtCiftler != null && dtCiftler.Rows.Count > 0)
            {
                foreach (DataRow dr in dtCiftler.Rows)
                {
                    sarkiADlari.Add(dr["title"].ToString());
                    sarkiAdedi++;

                }

                for (int i = 0; i < sarkiADlari.Count; i++)
                {
                    SQLiteCommand maxCmd = new SQLiteCommand("select MAX (song_id) from song where title = @title");
                    maxCmd.Parameters.AddWithValue("@title", sarkiADlari[i]);
                    dtCiftler = islemYap(maxCmd, "sqlCiftKayıtBulma-For");
                    foreach (DataRow dr in dtCiftler.Rows)
                    {
                        ListViewItem listeViewItem = new ListViewItem();
                        // The ListViewItem only carries the song_id text from the first column
                        // into the rename parameter.
                        listeViewItem.Text = dr[0].ToString();
                        SQLiteCommand renameCmd = new SQLiteCommand("update song set title = @title where song_id = @songid");
                        renameCmd.Parameters.AddWithValue("@title", sarkiADlari[i].ToString() + " - 1");
                        renameCmd.Parameters.AddWithValue("@songid", listeViewItem.Text);
                        sqlKomutExecute(renameCmd, "sqlCiftKayıtBulma-Foreach");
                    }
                }
            }
        }



        /// <summary>
        /// Returns true whenever no exception is thrown. The number of affected rows is not
        /// checked, so an UPDATE that matches no rows still returns true.
        /// </summary>
        public bool sqlKomutExecute(string komut, string functionName)
        {
            return sqlKomutExecute(new SQLiteCommand(komut), functionName);
        }

        /// <summary>
        /// Attaches the shared connection to a command that may have been built without one.
        /// connOpen runs first so the command executes on an open connection.
        /// </summary>
        private bool sqlKomutExecute(SQLiteCommand komut, string functionName)
        {
            try
            {
                connOpen();
                komut.Connection = conn;
                komut.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("HATA: sqlKomutExecute ()" + ex.Message);
                ws.clientException(UserInfo.user_id, functionName + "\n" + komut.CommandText + "\n\n" + ex.Message, "WinDesktop");
                return false;
            }
            finally
            {
                connClose();
            }
        }



        /// <summary>
        /// Counts only rows with ifdelsong = 1. Returns 0 when the query fails, so a failure looks
        /// the same as an empty table.
        /// </summary>
        public int countSongTable()
        {
            // Opened outside the try, but connOpen handles its own exceptions.
            connOpen();
            int result = 0;
            try
            {
                result = Convert.ToInt32(new SQLiteCommand("select COUNT(song_id) as \"sayi\" from song WHERE ifdelsong = 1", conn).ExecuteScalar());
            }
            catch (Exception ex)
            {
                ws.clientException(UserInfo.user_id, "countSongTable \n" + ex.Message, "WinDesktop");
                MessageBox.Show("Err: sqlCount");
            }
            finally
            {
                connClose();
            }
            return result;
        }

        /// <summary>
        /// Counts only playlists with ifdelpl = 1 and returns 0 on failure, in the same way as
        /// countSongTable.
        /// </summary>
        public int countPlaylists()
        {
            connOpen();
            int result = 0;
            try
            {
                result = Convert.ToInt32(new SQLiteCommand("select COUNT(*) from playlist WHERE ifdelpl = 1", conn).ExecuteScalar());
            }
            catch (Exception ex)
            {
                ws.clientException(UserInfo.user_id, "countPlaylists \n" + ex.Message, "WinDesktop");
                MessageBox.Show("Err: sqlPlaylist");
            }
            finally
            {
                connClose();
            }
            return result;
        }



        /// <summary>
        /// With a single MAX aggregate, SQLite takes the bare timestamp and timesenkron columns
        /// from the row holding the highest ts_id, giving one row for the latest sync. An empty
        /// table yields one row of NULLs. Only SQLiteException is caught; other exceptions leave
        /// after the connection is closed.
        /// </summary>
        public DataTable getSyncTime()
        {
            connOpen();
            try
            {
                string sql = "select MAX(ts_id), timestamp, timesenkron from sync_time";
                SQLiteDataAdapter da = new SQLiteDataAdapter();
                da.SelectCommand = new SQLiteCommand(sql, conn);
                DataSet ds = new DataSet();
                da.Fill(ds, "employee");
                return ds.Tables["employee"];
            }
            catch (SQLiteException ex)
            {
                ws.clientException(UserInfo.user_id, "getSyncTime \n" + ex.Message, "WinDesktop");
                MessageBox.Show("Error: sqlGetTimeStamp ()" + ex.Message);
                return null;
            }
            finally
            {
                connClose();
            }
        }

        /// <summary>
        /// Returns true when the first settings row has userguide "0" and then sets userguide to
        /// '1' on all settings rows, so only the first call sees true. Returns false for any other
        /// value.
        /// </summary>
        public bool checkDemoSongs()
        {
            // Stays true if reading the settings throws, for example when the table has no rows
            // and Rows[0] fails.
            bool firstLaunch = true;
            connOpen();
            try
            {
                string sql = "select userguide from settings";
                SQLiteDataAdapter da = new SQLiteDataAdapter();
                da.SelectCommand = new SQLiteCommand(sql, conn);
                DataSet ds = new DataSet();
                da.Fill(ds, "employee");
                if (ds.Tables["employee"].Rows[0]["userguide"].ToString().Equals("0"))
                {
                    firstLaunch = true;
                    string sql2 = "update settings set userguide = '1'";
                    // The UPDATE runs through the adapter's Fill, which executes it even though it
                    // returns no rows.
                    da.SelectCommand = new SQLiteCommand(sql2, conn);
                    DataSet ds2 = new DataSet();
                    da.Fill(ds2, "employee");
                }
                else
                {
                    firstLaunch = false;
                }
            }
            catch (Exception ex)
            {
                ws.clientException(UserInfo.user_id, "checkDemoSongs \n" + ex.Message, "WinDesktop");
                MessageBox.Show("Error: sqlGetTimeStamp ()" + ex.Message);
            }
            finally
            {
                connClose();
            }
            return firstLaunch;
        }


    }
}
