/*
 * Form for searching the shared song pool and copying a chosen song into the local song table. A
 * search sends the trimmed, apostrophe-escaped title and artist to the web service, deserializes
 * the JSON reply into _listSongInfo and lists it in the same order, so a row's index is also its
 * index in that list. Selecting a row stores _index and renders the song, and preview and save
 * both read _listSongInfo[_index]. Saving picks a title not yet in sarkiIsimleri, reports the
 * download with the vote and starts the automatic sync.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using ObreZa.com.obreza;
using Newtonsoft.Json;

namespace ObreZa
{
    public partial class SongpoolPage : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Web-service client used for searching and for reporting a download together with the
        /// user's vote.
        /// </summary>
        private readonly acarws ws = new acarws();
        private readonly Sqlquery _conn = new Sqlquery();
        /// <summary>
        /// Results of the latest successful search; null until then, and set back to null after a
        /// "-7" reply.
        /// </summary>
        private List<SongInfo> _listSongInfo;
        /// <summary>
        /// Local song titles, loaded on form load and extended after each save, so later saves in
        /// the same session also avoid the new name.
        /// </summary>
        private readonly List<string> sarkiIsimleri = new List<string>();
        /// <summary>
        /// Row index of the current selection, used as the index into _listSongInfo; it keeps its
        /// value when a new search clears the list.
        /// </summary>
        private int _index;
        private Song song1;
        /// <summary>
        /// These texts are filled by loadLanguage during construction, before any handler can show
        /// them.
        /// </summary>
        private string message_noRecord;
        private string message_tryAgainLater;
        private string message_tryAgain;
        private string message_leastThreeCharakter;
        private string message_saved1;
        private string message_saved2;
        private string message_noInternet;
        private string messageDemo1;
        private string messageDemo2;
        private string messageDemo3;
        private string messageChooseSong;

        public SongpoolPage()
        {
            // The controls must exist before loadLanguage writes their texts.
            InitializeComponent();
            loadLanguage();
        }


        /// <summary>
        /// Clears the save message once the timer's interval has passed; turning the timer off
        /// makes each message show only once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lbl_Info.Text = "";
            timer1.Enabled = false;
        }

        /// <summary>
        /// Enter in either search box runs the same search as the button; btnSearch_Click uses
        /// neither argument, so nulls are passed.
        /// </summary>
        private void txtboxTITLE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void txtboxARTIST_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();

            var searchbox_title = txtboxTITLE.Text.Trim();
            var searchbox_artist = txtboxARTIST.Text.Trim();
            // Each apostrophe becomes backslash-apostrophe before sending, and the length check
            // below counts the escaped text.
            searchbox_title = searchbox_title.Replace("'", "\\'"); //apostrof hatası
            searchbox_artist = searchbox_artist.Replace("'", "\\'");

            // At least one field needs three or more characters; "ab" with an empty artist shows
            // the minimum-length message and sends nothing.
            if (searchbox_title.Length > 2 || searchbox_artist.Length > 2) // en az 3 karakter girilirse aranmaıya başlanıyor
            {
                try
                {
                    string songpool = ws.songSearch(searchbox_title, searchbox_artist);
                    // An empty JSON array means no match; the list stays cleared and _listSongInfo
                    // keeps the previous results.
                    if (songpool == "[]")
                    {
                        MessageBox.Show(message_noRecord);
                        return;
                    }

                    // The service answers "-7" instead of JSON when its database connection fails,
                    // so the stored results are dropped.
                    if (songpool == "-7") //sql connectionında sıkıntı varsa
                    {
                        _listSongInfo = null;
                        MessageBox.Show(message_tryAgainLater);
                    }
                    else
                    {
                        _listSongInfo = JsonConvert.DeserializeObject<List<SongInfo>>(songpool);
                        for (var i = 0; i < _listSongInfo.Count; i++)
                        {
                            // Display numbering starts at one, so the third result reads "3 - "
                            // plus its title, while the row index stays zero-based to match
                            // _listSongInfo.
                            var item =
                       new ListViewItem
                       {
                           Text = i + 1 + @" - " +
                                            _listSongInfo[i].title
                       };
                            item.SubItems.Add(_listSongInfo[i].artist); //subItem eklenir
                            item.SubItems.Add(_listSongInfo[i].genre);
                            item.SubItems.Add(_listSongInfo[i].username);
                            item.SubItems.Add(_listSongInfo[i].shcount.ToString());
                            item.SubItems.Add(_listSongInfo[i].score.ToString());
                            listView1.Items.Add(item); //hepsi alt alta arama sonuçlarına eklenir
                        }
                    }
                }
                catch (WebException)
                {
                    // Only network failures from the service call are caught here.
                    MessageBox.Show(message_tryAgain);
                }
            }
            else
            {
                MessageBox.Show(message_leastThreeCharakter);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // _index may be left from an earlier search, so a song of this list must be chosen.
            if (_listSongInfo == null || listView1.SelectedItems.Count == 0)
            {
                MessageBox.Show(messageChooseSong);
                return;
            }

            // sarkiADD binds its values as parameters, so the texts are saved as they are.
            string yeniSarkiIsmi = _listSongInfo[_index].title;

            // Once the local song table holds the allowed count, the form closes with OK instead
            // of saving.
            if (_conn.countSongTable() >= userSongsCount.allowedSongCount)
            {
                MessageBox.Show(messageDemo1 + userSongsCount.allowedSongCount + messageDemo2, messageDemo3, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.OK;
                return;
            }

            if (listView1.SelectedItems.Count > 0)
            {
                // cmbScore is a drop-down list of five numbers, set to its first item on load
                // whenever saving is enabled.
                int score = Convert.ToInt32(cmbScore.Text);

                var yeniSarki = yeniSarkiIsmi;
                // With "Song" and "Song - 1" taken, pass 1 moves to "Song - 1", pass 2 to "Song -
                // 2", and pass 3 saves that. If the name and every suffix through 98 are taken,
                // the loop ends with nothing saved.
                for (var i = 1; i < 100; ++i)
                {
                    if (sarkiIsimleri.Contains(yeniSarki))
                    {
                        yeniSarki = yeniSarkiIsmi + @" - " + i;
                    }
                    else
                    {
                        // The new row is stamped with the shared CC_TS; the empty string and the
                        // three trailing numbers are the same for every download from the pool.
                        _conn.sarkiADD(yeniSarki,
                           _listSongInfo[_index].artist,
                           _listSongInfo[_index].genre,
                           _listSongInfo[_index].tempo,
                           _listSongInfo[_index].tuning,
                           _listSongInfo[_index].timesign, "",
                           _listSongInfo[_index].text1,
                           _listSongInfo[_index].text2,
                           _listSongInfo[_index].text3,
                           _listSongInfo[_index].text4,
                           _listSongInfo[_index].text5,
                           _listSongInfo[_index].text6,
                           CC_Time.CC_TS, -1, 1, 12);
                        // Recording the name keeps a second save of the same song from reusing it.
                        sarkiIsimleri.Add(yeniSarki);
                        lbl_Info.Text = message_saved2 + yeniSarki;
                        timer1.Enabled = true;
                        // Makes the dialog's result OK when it is closed later with the Close
                        // button.
                        btnClose.DialogResult = DialogResult.OK;
                        // The download and vote are reported only after the local insert succeeds,
                        // then the automatic sync is started.
                        ws.increaseSongDLCount(_listSongInfo[_index].song_id, score);
                        Synchro.otoSenkronCagir();
                        return;
                    }
                }
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, and then nothing is
            // redrawn.
            if (listView1.SelectedItems.Count > 0)
            {
                _index = listView1.SelectedItems[0].Index;

                ScanChordsClick();
                song1.displaySong(richTextBox1, Color.Black, Color.Blue, FontStyle.Regular, FontStyle.Bold);
            }
        }

        private void ScanChordsClick()
        {
            // Only the first text slot is parsed, split into lines at each newline.
            song1 =
               new Song(_listSongInfo[_index].text1.Split(new[] { '\n' }));
        }

        private void SearchPage_Load(object sender, EventArgs e)
        {
            // Search and save are enabled only when a connection exists, and only then are the
            // title list and the default vote loaded.
            if (Session.HAS_CONNECTION == true)
            {
                // Titles of the rows with ifdelsong = 1 make up the set that a saved song's name
                // must avoid.
                foreach (DataRow row in _conn.islemYap("SELECT title from song WHERE ifdelsong = 1", "SearchPage DT_Titles = Song-Titles").Rows)
                {
                    sarkiIsimleri.Add(row["title"].ToString());
                }
                btnSearch.Enabled = true;
                btnSave.Enabled = true;
                cmbScore.SelectedIndex = 0;
                _listSongInfo = null;
            }
            else
            {
                btnSearch.Enabled = false;
                btnSave.Enabled = false;
                MessageBox.Show(message_noInternet, "INFO");
            }
            // The limit label appears whether or not a connection exists, using the same count as
            // the save check.
            if (_conn.countSongTable() >= userSongsCount.allowedSongCount)
            {
                label_songlimit.Visible = true;
            }
        }

        private void btnFullPreview_Click(object sender, EventArgs e)
        {
            // Stage colors come from the first settings row, with Yellow and White as defaults
            // when the table is empty.
            var dtSettings =
             _conn.islemYap("SELECT * FROM settings",
                "btnFullPreview"); //settingleri çekip fontcolourlara atıyoruz 
            string colorStage_Chords, colorStage_Lyrics;

            if (dtSettings.Rows.Count > 0)
            {
                colorStage_Chords = dtSettings.Rows[0]["stagechord"].ToString();
                colorStage_Lyrics = dtSettings.Rows[0]["stagetext"].ToString();
            }
            else
            {
                colorStage_Chords = "Yellow";
                colorStage_Lyrics = "White";
            }
            try
            {
                // Before any search _listSongInfo is null, and reading it throws the
                // NullReferenceException caught below, which asks the user to choose a song.
                StageScreen fmStage =
                new StageScreen(null)
                {
                    labelCurrentSong = {Text = _listSongInfo[_index].title},
                    settingsColourChordStage = colorStage_Chords,
                    settingsColourTextStage = colorStage_Lyrics,
                    stage_rtf1 = {Text = _listSongInfo[_index].text1},
                    stage_rtf2 = {Text = _listSongInfo[_index].text2},
                    stage_rtf3 = {Text = _listSongInfo[_index].text3},
                    stage_rtf4 = {Text = _listSongInfo[_index].text4},
                    stage_rtf5 = {Text = _listSongInfo[_index].text5},
                    stage_rtf6 = {Text = _listSongInfo[_index].text6}
                };
                // The first two slots also go into the print controls, besides the stage boxes.
                fmStage.richTextBoxPrintCtrl1.Text = _listSongInfo[_index].text1;
                fmStage.richTextBoxPrintCtrl2.Text = _listSongInfo[_index].text2;
                fmStage.ShowDialog();
                // After a cancelled preview, focus returns to the result list; the preview form is
                // disposed whatever its result.
                if (fmStage.DialogResult == DialogResult.Cancel)
                {
                    this.listView1.Focus();
                }
                fmStage.Dispose();
            }
            catch (NullReferenceException)
            {
                MessageBox.Show(messageChooseSong);
            }
        }
        /// <summary>
        /// Columns are set by position, so the six keys must match the six headers added in
        /// InitializeComponent; the title and artist columns reuse the search-box prompt texts.
        /// </summary>
        private void loadLanguage() //ceviri
        {
            btnSearch.Text = Language.hashLanguages["SEARCH_search"].ToString(); // Search button
            btnSave.Text = Language.hashLanguages["SEARCH_saveSong"].ToString(); //Save Button
            btnClose.Text = Language.hashLanguages["SEARCH_close"].ToString(); // Close
            label1.Text = Language.hashLanguages["SEARCH_yourVote"].ToString(); //your vote
            btnFullPreview.Text = Language.hashLanguages["SEARCH_fullPreview"].ToString(); //full preview
            txtboxTITLE.WaterMark = Language.hashLanguages["SEARCH_txtTitle"].ToString(); //search title
            txtboxARTIST.WaterMark = Language.hashLanguages["SEARCH_txtArtist"].ToString(); // search artist
            label_songlimit.Text = Language.hashLanguages["SEARCH_labelLimit"].ToString();//song limit
            listView1.Columns[0].Text = Language.hashLanguages["SEARCH_txtTitle"].ToString(); // search title
            listView1.Columns[1].Text = Language.hashLanguages["SEARCH_txtArtist"].ToString(); // search artist
            listView1.Columns[2].Text = Language.hashLanguages["SEARCH_Genre"].ToString(); // genre
            listView1.Columns[3].Text = Language.hashLanguages["SEARCH_user"].ToString(); // user
            listView1.Columns[4].Text = Language.hashLanguages["SEARCH_downloadCount"].ToString(); // download count
            listView1.Columns[5].Text = Language.hashLanguages["SEARCH_Score"].ToString(); // score
            message_noRecord= Language.hashLanguages["SEARCH_messageNoRecord"].ToString(); //no record
            message_tryAgainLater= Language.hashLanguages["SEARCH_messageTryAgainLater"].ToString(); //try again later
            message_tryAgain= Language.hashLanguages["SEARCH_messageTryAgain"].ToString(); //try again
            message_leastThreeCharakter= Language.hashLanguages["SEARCH_messageLeastThreeCharacter"].ToString(); // least three charakter
            message_saved1= Language.hashLanguages["SEARCH_messageSaved1"].ToString(); // saved 1
            message_saved2= Language.hashLanguages["SEARCH_messageSaved2"].ToString(); // saved 2
            message_noInternet= Language.hashLanguages["SEARCH_messageNoInternet"].ToString(); //no internet
            messageDemo1 = Language.hashLanguages["SEARCH_message_demo1"].ToString();
            messageDemo2 = Language.hashLanguages["SEARCH_message_demo2"].ToString();
            messageDemo3 = Language.hashLanguages["SEARCH_message_demo3"].ToString();
            messageChooseSong= Language.hashLanguages["SEARCH_messageChooseSong"].ToString();
        }
    }
}
