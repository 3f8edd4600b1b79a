/*
 * Drives the main window. It loads settings, songs, playlist entries and playlists from the local
 * database into DataTables and fills the three list views from them. Searching, sorting and
 * previewing then work on those tables in memory. Each dialog that can change data (song pool,
 * sync, settings) is followed by listeleriYukle, which reads every table again. The static _plName
 * carries the chosen playlist to and from stage mode, and the playlist selection and its song list
 * are kept in step with it. InitializeComponent must run before loadLanguage, which writes into
 * the controls it creates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObreZa.Utilities;

namespace ObreZa
{
    /// <summary>
    /// Main window after login: the local songs with search and preview, the playlists with their
    /// songs, and the buttons that open the other screens.
    /// </summary>
    public partial class Form1 : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// The chosen playlist; stage mode clears it when it is closed with Esc or Ctrl+Space.
        /// </summary>
        public static string _plName;
        /// <summary>
        /// Starts false, so every newly opened window shows the not-up-to-date message. This form
        /// sets it true only after the sync dialog returns OK.
        /// </summary>
        public bool SYNC_STATUS;
        private readonly Sqlquery _conn = new Sqlquery();
        /// <summary>
        /// One sorter is kept for the life of the form, so the column and order from the last
        /// header click are still known at the next click.
        /// </summary>
        private readonly sirala _sirala = new sirala(0);
        /// <summary>
        /// Holds the listed songs with the extra title_latin and artist_latin columns that the
        /// search compares against. Its rows are also put on the list items as Tag.
        /// </summary>
        private DataTable _dtSongs;
        /// <summary>
        /// Holds the entries of every playlist at once. The song list of the chosen playlist is
        /// filtered from it in memory.
        /// </summary>
        private DataTable _dtPlSongs;
        private DataTable _dtSettings;
        private string messageLogout;

        public Form1()
        {
            InitializeComponent();
            loadLanguage();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            CC_Time ccTime = new CC_Time();
            ccTime.set_ts();
            // checkDemoSongs is true only once per database, so the demo songs are added once.
            if (_conn.checkDemoSongs())
            {
                _conn.sqlKomutExecute(DemoSongs.demoSongsQuery, "Form1_Load demoSongs");
                MessageBox.Show(Language.hashLanguages["demosarki_context"].ToString(), Language.hashLanguages["demosarki_title"].ToString());
            }
            syncDurumu();
            listeleriYukle();
        }

        private void syncDurumu()
        {
            // For example, before any successful sync this shows the not-up-to-date text in dark
            // red; after an OK sync it shows the up-to-date text in green.
            lblSyncStatus.Text = Language.hashLanguages[SYNC_STATUS ? "FORM1_message_uptodate" : "FORM1_message_not_uptodate"].ToString();
            lblSyncStatus.ForeColor = SYNC_STATUS ? Color.Green : Color.FromArgb(192, 0, 0);
        }

        /// <summary>
        /// Reads songs, playlist entries, playlists and colours again; the chosen playlist stays
        /// chosen while it exists.
        /// </summary>
        private void listeleriYukle()
        {
            // Settings are read again on every reload, so colours saved in the settings dialog
            // take effect without a restart.
            _dtSettings = _conn.islemYap("SELECT * FROM settings", "Form1 settings");
            // Only songs whose ifdelsong is 1 are loaded.
            _dtSongs = HelperMethods.DatatableLatinkelimeEkle(_conn.islemYap("SELECT * FROM song WHERE ifdelsong = 1", "Form1 songs"));
            // The same rows and order as the stage screen's playlist query, for every playlist.
            _dtPlSongs = _conn.islemYap("SELECT plname, song.song_id, song.title FROM song, pl_song WHERE ifdel = 1 AND song.title = pl_song.title ORDER BY seqno ASC", "Form1 pl_song");
            sarkilariGoster();

            // Selecting an item can run the selection handler, which rewrites _plName, so the name
            // is saved in secili before the list is cleared.
            string secili = _plName;
            listViewPlaylists.Items.Clear();
            foreach (DataRow dr in _conn.islemYap("SELECT playlist FROM playlist WHERE ifdelpl = 1", "Form1 playlists").Rows)
            {
                ListViewItem item = listViewPlaylists.Items.Add(dr["playlist"].ToString());
                // If the saved playlist no longer exists, nothing is selected here. The call below
                // then sets _plName to an empty string and empties the song list.
                if (item.Text == secili)
                    item.Selected = true;
            }
            // Called directly so the playlist's songs are refilled from the new _dtPlSongs even
            // when no selection event fired.
            listViewPlaylists_SelectedIndexChanged(null, null);
        }

        private void sarkilariGoster()
        {
            // Both sides are folded the same way, so "cafe" finds "Café".
            string ara = HelperMethods.RemoveDiacritics(txtSearch.Text.Trim()).ToLower();
            listView1.Items.Clear();
            // The preview is cleared because the refilled list has no selected item.
            richTextBox1.Clear();
            foreach (DataRow dr in _dtSongs.Rows)
            {
                // Only title and artist are searched. An empty or blank search lists every song,
                // because every string contains the empty string.
                if (!dr["title_latin"].ToString().Contains(ara) && !dr["artist_latin"].ToString().Contains(ara))
                    continue;
                ListViewItem item = new ListViewItem(dr["artist"].ToString());
                item.SubItems.Add(dr["title"].ToString());
                item.SubItems.Add(dr["genre"].ToString());
                item.SubItems.Add(dr["tempo"].ToString());
                item.SubItems.Add(dr["timesign"].ToString());
                item.SubItems.Add(dr["tuning"].ToString());
                // The whole row goes on the Tag, so the preview and stage mode can read the text
                // columns that the list does not show.
                item.Tag = dr;
                listView1.Items.Add(item);
            }
        }

        private string ayar(string kolon)
        {
            // Only the first row of settings is read. With no rows, Rows[0] throws.
            return _dtSettings.Rows[0][kolon].ToString();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change of the text; it filters the in-memory table and does not query
            // the database again.
            sarkilariGoster();
        }

        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The same column again turns the order around; another column starts ascending.
            _sirala.Order = _sirala.Column == e.Column && _sirala.Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            _sirala.Column = e.Column;
            listView1.ListViewItemSorter = _sirala;
            listView1.Sort();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the old item is deselected, with nothing selected.
            // Returning here avoids reading a missing item and keeps the last preview.
            if (listView1.SelectedItems.Count == 0)
                return;
            // A song chosen here is what stage mode shows, not the playlist's chosen song.
            listViewPlSongs.SelectedItems.Clear();
            DataRow dr = (DataRow)listView1.SelectedItems[0].Tag;
            // The joined text is split back into lines. Text is drawn in black and chords in the
            // colour named by the fontcolourchord setting.
            new Song(sarkiMetni(dr).Split('\n')).displaySong(richTextBox1, Color.Black, Color.FromName(ayar("fontcolourchord")), FontStyle.Regular, FontStyle.Bold);
        }

        private static string sarkiMetni(DataRow dr)
        {
            // Blank sections are dropped before joining. For example, additional "Capo 2", text1
            // "A" and text2 "  " give "Capo 2\nA" with no empty lines.
            return string.Join("\n", new[] { "additional", "text1", "text2", "text3", "text4", "text5", "text6" }.Select(k => dr[k].ToString()).Where(t => t.Trim() != ""));
        }

        private void listViewPlaylists_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no playlist selected, _plName becomes an empty string and no entry can match,
            // so the song list stays empty.
            _plName = listViewPlaylists.SelectedItems.Count > 0 ? listViewPlaylists.SelectedItems[0].Text : "";
            listViewPlSongs.Items.Clear();
            foreach (DataRow dr in _dtPlSongs.Rows)
            {
                if (dr["plname"].ToString() == _plName)
                    listViewPlSongs.Items.Add(dr["title"].ToString()).Tag = dr["song_id"].ToString();
            }
        }

        private void btnStageMode_Click(object sender, EventArgs e)
        {
            StageScreen fmStage;
            string stageChord = ayar("stagechord");
            string stageText = ayar("stagetext");
            // The playlist is shown when one of its songs is chosen, or when no song of the list is.
            if (!string.IsNullOrEmpty(_plName) && listViewPlSongs.Items.Count > 0 && (listViewPlSongs.SelectedItems.Count > 0 || listView1.SelectedItems.Count == 0))
            {
                // Without a chosen song the playlist starts at its first song.
                string songId = listViewPlSongs.SelectedItems.Count > 0 ? (string)listViewPlSongs.SelectedItems[0].Tag : null;
                fmStage = new StageScreen(_plName, songId)
                {
                    settingsColourChordStage = stageChord,
                    settingsColourTextStage = stageText
                };
            }
            else if (listView1.SelectedItems.Count > 0)
            {
                DataRow dr = (DataRow)listView1.SelectedItems[0].Tag;
                // The single song's texts are copied straight from the row into the stage
                // controls.
                fmStage = new StageScreen(null)
                {
                    labelCurrentSong = { Text = dr["title"].ToString() },
                    settingsColourChordStage = stageChord,
                    settingsColourTextStage = stageText,
                    stage_rtf1 = { Text = dr["text1"].ToString() },
                    stage_rtf2 = { Text = dr["text2"].ToString() },
                    stage_rtf3 = { Text = dr["text3"].ToString() },
                    stage_rtf4 = { Text = dr["text4"].ToString() },
                    stage_rtf5 = { Text = dr["text5"].ToString() },
                    stage_rtf6 = { Text = dr["text6"].ToString() }
                };
                fmStage.richTextBoxPrintCtrl1.Text = dr["text1"].ToString();
                fmStage.richTextBoxPrintCtrl2.Text = dr["text2"].ToString();
            }
            else
                return;
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after it returns.
            fmStage.ShowDialog();
            fmStage.Dispose();
            // Stage mode may have cleared _plName. The selection is then cleared and the handler
            // called so the lists match the empty name.
            if (string.IsNullOrEmpty(_plName))
            {
                listViewPlaylists.SelectedItems.Clear();
                listViewPlaylists_SelectedIndexChanged(null, null);
            }
        }

        private void btnSongpool_Click(object sender, EventArgs e)
        {
            new SongpoolPage().ShowDialog();
            // The reload shows what the dialog saved. The chosen playlist stays chosen if it still
            // exists.
            listeleriYukle();
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
            Synchro fmSync = new Synchro();
            if (fmSync.ShowDialog() == DialogResult.OK)
            {
                fmSync.sayiKontrolu();
                // Cancelling the dialog leaves the status as it was, but the tables are reloaded
                // in both cases.
                SYNC_STATUS = true;
                syncDurumu();
            }
            listeleriYukle();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            Settings fmSettings = new Settings();
            // The dialog starts from the stored colour names, and share counts as checked only
            // when it is exactly "1". The reload afterwards rereads the settings for the next
            // preview.
            fmSettings.colorChords.Color = Color.FromName(ayar("fontcolourchord"));
            fmSettings.colorStageChords.Color = Color.FromName(ayar("stagechord"));
            fmSettings.colorStageText.Color = Color.FromName(ayar("stagetext"));
            fmSettings.checkBox_share.Checked = ayar("share") == "1";
            fmSettings.ShowDialog();
            listeleriYukle();
        }

        private void btnFeedback_Click(object sender, EventArgs e)
        {
            new Feedback().ShowDialog();
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(messageLogout, btnLogout.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // As on the login screen: only the remember marker goes, so the next start opens
                // the web login.
                _conn.sqlKomutExecute("delete from userlogin where id < 0", "Form1 btnLogout_Click");
                // Environment.Exit ends the process at once, without closing the open forms in the
                // normal way.
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Every key must have a value, because ToString is called on each lookup result; a missing
        /// key stops the constructor with an exception.
        /// </summary>
        private void loadLanguage()
        {
            btnStageMode.Text = Language.hashLanguages["FORM1_stage_mode"].ToString();
            btnSongpool.Text = Language.hashLanguages["FORM1_song_search_song"].ToString();
            btnSync.Text = Language.hashLanguages["FORM1_options_synchronization"].ToString();
            btnSettings.Text = Language.hashLanguages["FORM1_options_settings"].ToString();
            btnFeedback.Text = Language.hashLanguages["FORM1_help_feedback"].ToString();
            btnLogout.Text = Language.hashLanguages["FORM1_options_logoutexit"].ToString();
            txtSearch.WaterMark = Language.hashLanguages["FORM1_search"].ToString();
            columnArtist.Text = Language.hashLanguages["FORM1_labels_artist"].ToString();
            columnTitle.Text = Language.hashLanguages["FORM1_labels_title"].ToString();
            columnGenre.Text = Language.hashLanguages["FORM1_labels_genre"].ToString();
            columnTempo.Text = Language.hashLanguages["FORM1_labels_tempo"].ToString();
            columnTimesign.Text = Language.hashLanguages["FORM1_labels_timesign"].ToString();
            columnTuning.Text = Language.hashLanguages["FORM1_labels_tuning"].ToString();
            columnPlaylist.Text = Language.hashLanguages["FORM1_tab_playlist"].ToString();
            // Reuses the title key, so both song lists have the same header.
            columnPlTitle.Text = Language.hashLanguages["FORM1_labels_title"].ToString();
            messageLogout = Language.hashLanguages["FORM1_message_logout_click"].ToString();
        }
    }
}
