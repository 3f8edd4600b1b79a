/*
 * Shows a playlist's songs full screen, two text pages side by side, with keys and tiles for
 * paging, changing song, zoom and transpose. On load the playlist's rows are read into a
 * DataTable, the chosen row's six text fields go into six in-memory RichTextBox buffers, and the
 * visible pair of controls gets copies of two neighbouring buffers. The current page number lives
 * only in the text of labelPageNo1 and labelPageNo2, and every page, song, zoom or transpose step
 * goes through richtextGoster or ScanChordsBuyutKucult to refill and recolour the visible pair.
 * Transposing works on Song objects built from the buffers by ScanChordsClick, so each song change
 * must rebuild them.
 */
using MetroFramework.Forms;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ObreZa
{
    public partial class StageScreen : Form
    {
        private string _plName;
        /// <summary>
        /// Rows of the playlist in seqno order; _dtSelectedRow indexes the shown song and
        /// _dtNextSelectedRow is kept one higher.
        /// </summary>
        private System.Data.DataTable _dt;
        private int _plContentCount;
        private int _dtSelectedRow;
        private Sqlquery _conn = new Sqlquery();
        private string nextTitle, title, text1, text2, text3, text4, text5, text6, additional;
        /// <summary>
        /// Font size shared by both visible controls, starting at the designer's 12 pt; zoom keeps
        /// it between 4 and 46.
        /// </summary>
        public float stageSizeholder = 12;
        /// <summary>
        /// Buffers for pages one to six of the current song; page n shows buffer n on the left and
        /// buffer n+1 on the right.
        /// </summary>
        public RichTextBox stage_rtf1 = new RichTextBox();
        public RichTextBox stage_rtf2 = new RichTextBox();
        public RichTextBox stage_rtf3 = new RichTextBox();
        public RichTextBox stage_rtf4 = new RichTextBox();
        public RichTextBox stage_rtf5 = new RichTextBox();
        public RichTextBox stage_rtf6 = new RichTextBox();
        /// <summary>
        /// Starts at 1 so that, without a song id, row 0 is current and row 1 is next.
        /// </summary>
        private int _dtNextSelectedRow = 1;
        private string _songID;

        public StageScreen(string playlistName,string songid)
        {
            InitializeComponent();
            _plName = playlistName;
            _songID = songid;
            // labelPageNo1 already reads "1" from the designer, so a restricted user gets both
            // page tiles disabled here.
            demoKisitlama();
        }

        public StageScreen(string playlistName)
        {
            InitializeComponent();
            _plName = playlistName;
            // Without a song id, _songID stays null and Load starts at the first row.
            demoKisitlama();
        }

        private void StageScreen_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_plName))
            {
                lblPlaylistName.Text = _plName;
              
                // Single quotes in the name are doubled so the name stays inside the quoted
                // literal; the join on title keeps only song rows with ifdel = 1.
                _dt = _conn.islemYap("select song.song_id, song.title, text1, text2, text3, text4,text5,text6, additional from song, pl_song where plname = '" + _plName.Replace("'", "''") + "' AND ifdel = 1 AND song.title = pl_song.title ORDER BY seqno ASC", "StageScreen_Load");
                _plContentCount = _dt.Rows.Count;

                if(_songID != null)
                {
                    // Takes the first row whose song_id matches and makes its position current.
                    // Example: with three rows and the id on the second, current becomes 1 and
                    // next 2.
                    DataRow selrow = _dt.Select("song_id = " + _songID)[0];
                    int indx = _dt.Rows.IndexOf(selrow);

                    _dtSelectedRow = indx;
                    _dtNextSelectedRow = _dtSelectedRow +1;
                }

                // Example: a one-row playlist has current 0 and next 1, so both song tiles are
                // disabled; an empty playlist also disables both.
                if (_dtSelectedRow == 0) //if its first song 
                    btnPreviousSongInPlaylist.Enabled = false;
                if (_dtNextSelectedRow >= _plContentCount) // if its last song
                    btnNextSongInPlaylist.Enabled = false;
                if (_dtNextSelectedRow < _plContentCount)
                    nextTitle = _dt.Rows[_dtNextSelectedRow]["title"].ToString();
                
                // A playlist without live songs opens with empty pages.
                if (_plContentCount > 0)
                {
                    title = _dt.Rows[_dtSelectedRow]["title"].ToString();
                    text1 = _dt.Rows[_dtSelectedRow]["text1"].ToString();
                    text2 = _dt.Rows[_dtSelectedRow]["text2"].ToString();
                    text3 = _dt.Rows[_dtSelectedRow]["text3"].ToString();
                    text4 = _dt.Rows[_dtSelectedRow]["text4"].ToString();
                    text5 = _dt.Rows[_dtSelectedRow]["text5"].ToString();
                    text6 = _dt.Rows[_dtSelectedRow]["text6"].ToString();
                    additional = _dt.Rows[_dtSelectedRow]["additional"].ToString();
                }

                // Only this load path puts the additional text ahead of text1; the song-change
                // handlers set the first buffer to text1 alone.
                stage_rtf1.Text = additional + "\n" + text1;
                stage_rtf2.Text = text2;
                stage_rtf3.Text = text3;
                stage_rtf4.Text = text4;
                stage_rtf5.Text = text5;
                stage_rtf6.Text = text6;

                // Assigning Text copies plain text only, so the colouring is applied afterwards
                // through the page handlers.
                richTextBoxPrintCtrl1.Text = stage_rtf1.Text;
                richTextBoxPrintCtrl2.Text = stage_rtf2.Text;

                labelCurrentSong.Text = title;
                labelNextSong.Text = nextTitle;

            }
            else
            {
               
                btnPreviousSongInPlaylist.Enabled = false;
                btnNextSongInPlaylist.Enabled = false;
                labelCurrentSong.Visible = true;

            }
            // Song objects must exist before any transpose, which checks song1 for null.
            ScanChordsClick();
            // Moving right and then left returns the labels to 1 and 2, shows page 1 through
            // richtextGoster, disables the left tile and enables the right one.
            btnPageRIGHT_Click(null, null);
            btnPageLEFT_Click(null, null);

            // Run again because the two page calls just re-enabled the right tile.
            demoKisitlama();
        }

        /// <summary>
        /// Users with user_db 0 or 2 lose both page tiles while page 1 is shown; the arrow keys
        /// check Enabled, so they are blocked too.
        /// </summary>
        private void demoKisitlama()
        {
            if (UserInfo.user_db == 2 || UserInfo.user_db == 0)
            {
                
                if (labelPageNo1.Text == "1") //bu kısıtlama deneme amaçlı
                {
                    btnPageRIGHT.Enabled = false;
                    btnPageLEFT.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Handled keys return true so the focused text control never receives them; other keys go
        /// to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+Space or Escape clears Form1._plName before closing the form.
            if ((keyData == (Keys.Space | Keys.Control) || keyData == Keys.Escape) )
            {
                Form1._plName = "";
                Close();
                return true;
            }
            // Arrow keys obey the same Enabled state as the tiles, so first, last and restricted
            // limits hold for the keyboard as well.
            if (keyData == Keys.Right)
            {
                if (btnPageRIGHT.Enabled)
                {
                    btnPageRIGHT_Click(null, null);
                }
                return true;
            }
            if (keyData == Keys.Left)
            {
                if (btnPageLEFT.Enabled)
                {
                    btnPageLEFT_Click(null, null);
                }
                return true;
            }
            if (keyData == Keys.Up)
            {
                if (btnPreviousSongInPlaylist.Enabled)
                {
                    btnPreviousSongInPlaylist_Click(null, null);
                }
                return true;
            }
            if (keyData == Keys.Down)
            {
                if (btnNextSongInPlaylist.Enabled)
                {
                    btnNextSongInPlaylist_Click(null, null);
                }
                return true;
            }
            // Ctrl+A and Ctrl+S zoom out and in; Ctrl+D and Ctrl+F transpose down and up.
            if (keyData == (Keys.A | Keys.Control))
            {
                btnZoomOut_Click(null, null);
                return true;
            }
            if (keyData == (Keys.S | Keys.Control))
            {
                btnZoomIn_Click(null, null);
                return true;
            }
            if (keyData == (Keys.D | Keys.Control))
            {
                btnTransposeDown_Click(null, null);
                return true;
            }
            if (keyData == (Keys.F | Keys.Control))
            {
                btnTransposeUp_Click(null, null);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Both labels move together, so labelPageNo2 always reads one more than labelPageNo1.
        /// Example: from page 4 the labels become 5 and 6, the right tile is disabled because page
        /// 5 shows the last pair, and the left tile is enabled.
        /// </summary>
        private void btnPageRIGHT_Click(object sender, EventArgs e)
        {
            labelPageNo1.Text = Convert.ToString(Convert.ToInt32(labelPageNo1.Text) + 1);
            labelPageNo2.Text = Convert.ToString(Convert.ToInt32(labelPageNo2.Text) + 1);
            if (Convert.ToInt32(labelPageNo1.Text) > 1)
                btnPageLEFT.Enabled = true;
            else
                btnPageLEFT.Enabled = false;
            if (Convert.ToInt32(labelPageNo1.Text) == 5)
                btnPageRIGHT.Enabled = false;
            else
                btnPageRIGHT.Enabled = true;
            richtextGoster(Convert.ToInt32(labelPageNo1.Text));
        }

        /// <summary>
        /// Clicks left once per page above 1. Example: from page 3 the loop runs for i = 3 and 2,
        /// ending on page 1.
        /// </summary>
        private void setToFirstSong()
        {
           
                for (int i = Convert.ToInt16(labelPageNo1.Text); i > 1; i--)
                {
                    btnPageLEFT_Click(null, null);
                    
                }
        }

        /// <summary>
        /// Both indexes advance together. Example: with three rows, moving from current 1 to 2
        /// makes next 3, which equals the count, so the next title is blank and the next tile is
        /// disabled.
        /// </summary>
        private void btnNextSongInPlaylist_Click(object sender, EventArgs e)
        {

            _dtSelectedRow++;
            _dtNextSelectedRow++;
            if (_dtSelectedRow < _plContentCount)
            {
                if (_dtNextSelectedRow == _plContentCount)
                {
                    nextTitle = "";
                }
                else
                {
                    nextTitle = _dt.Rows[_dtNextSelectedRow]["title"].ToString();
                }
                title = _dt.Rows[_dtSelectedRow]["title"].ToString();
                text1 = _dt.Rows[_dtSelectedRow]["text1"].ToString();
                text2 = _dt.Rows[_dtSelectedRow]["text2"].ToString();
                text3 = _dt.Rows[_dtSelectedRow]["text3"].ToString();
                text4 = _dt.Rows[_dtSelectedRow]["text4"].ToString();
                text5 = _dt.Rows[_dtSelectedRow]["text5"].ToString();
                text6 = _dt.Rows[_dtSelectedRow]["text6"].ToString();

                // Reloading the buffers from the row drops any earlier transposition, and
                // ScanChordsClick below rebuilds the Song objects from the new text.
                stage_rtf1.Text = text1;
                stage_rtf2.Text = text2;
                stage_rtf3.Text = text3;
                stage_rtf4.Text = text4;
                stage_rtf5.Text = text5;
                stage_rtf6.Text = text6;

                richTextBoxPrintCtrl1.Text = stage_rtf1.Text;
                richTextBoxPrintCtrl2.Text = stage_rtf2.Text;

                labelCurrentSong.Text = title;
                labelNextSong.Text = nextTitle;

                // Resets the view to page 1 and recolours it before the Song objects are rebuilt.
                btnPageRIGHT_Click(null, null);
                btnPageLEFT_Click(null, null);

                btnPreviousSongInPlaylist.Enabled = true;

                if (_dtNextSelectedRow == _plContentCount) // if its last song
                    btnNextSongInPlaylist.Enabled = false;

                ScanChordsClick();
            }
            else _dtSelectedRow = _plContentCount;
            setToFirstSong();
        }

        /// <summary>
        /// Mirror of the next-song handler; after the decrement the next index is current plus one,
        /// which is always a valid row while current is at least 0.
        /// </summary>
        private void btnPreviousSongInPlaylist_Click(object sender, EventArgs e)
        {

            _dtSelectedRow--;
            _dtNextSelectedRow--;
            if (_dtSelectedRow >= 0)
            {
                nextTitle = _dt.Rows[_dtNextSelectedRow]["title"].ToString();
                title = _dt.Rows[_dtSelectedRow]["title"].ToString();
                text1 = _dt.Rows[_dtSelectedRow]["text1"].ToString();
                text2 = _dt.Rows[_dtSelectedRow]["text2"].ToString();
                text3 = _dt.Rows[_dtSelectedRow]["text3"].ToString();
                text4 = _dt.Rows[_dtSelectedRow]["text4"].ToString();
                text5 = _dt.Rows[_dtSelectedRow]["text5"].ToString();
                text6 = _dt.Rows[_dtSelectedRow]["text6"].ToString();

                stage_rtf1.Text = text1;
                stage_rtf2.Text = text2;
                stage_rtf3.Text = text3;
                stage_rtf4.Text = text4;
                stage_rtf5.Text = text5;
                stage_rtf6.Text = text6;

                richTextBoxPrintCtrl1.Text = stage_rtf1.Text;
                richTextBoxPrintCtrl2.Text = stage_rtf2.Text;

                labelCurrentSong.Text = title;
                labelNextSong.Text = nextTitle;

                btnPageRIGHT_Click(null, null);
                btnPageLEFT_Click(null, null);

                btnNextSongInPlaylist.Enabled = true;

                if (_dtSelectedRow == 0) //ilk sarkı
                    btnPreviousSongInPlaylist.Enabled = false;

                ScanChordsClick();
            }
            else _dtSelectedRow = 0;
            
            setToFirstSong();
        }

        /// <summary>
        /// The right tile is always re-enabled because a step left can never be on page 5.
        /// </summary>
        private void btnPageLEFT_Click(object sender, EventArgs e)
        {
            labelPageNo1.Text = Convert.ToString(Convert.ToInt32(labelPageNo1.Text) - 1);
            labelPageNo2.Text = Convert.ToString(Convert.ToInt32(labelPageNo2.Text) - 1);

            btnPageRIGHT.Enabled = true;

            if (Convert.ToInt32(labelPageNo1.Text) > 1)
                btnPageLEFT.Enabled = true;
            else
                btnPageLEFT.Enabled = false;
            richtextGoster(Convert.ToInt32(labelPageNo1.Text));
        }

        /// <summary>
        /// Fills the visible pair with buffers sayfaNo and sayfaNo+1 and recolours them; a number
        /// outside 1 to 5 leaves the view unchanged. Any exception is shown in a message box
        /// instead of being raised.
        /// </summary>
        private void richtextGoster(int sayfaNo)
        {
            try
            {
                switch (sayfaNo)
                {
                    case 1:
                        richTextBoxPrintCtrl1.Text = stage_rtf1.Text;
                        richTextBoxPrintCtrl2.Text = stage_rtf2.Text;
                        ScanChordsBuyutKucult();
                        break;
                    case 2:
                        richTextBoxPrintCtrl1.Text = stage_rtf2.Text;
                        richTextBoxPrintCtrl2.Text = stage_rtf3.Text;
                        ScanChordsBuyutKucult();
                        break;
                    case 3:
                        richTextBoxPrintCtrl1.Text = stage_rtf3.Text;
                        richTextBoxPrintCtrl2.Text = stage_rtf4.Text;
                        ScanChordsBuyutKucult();
                        break;
                    case 4:
                        richTextBoxPrintCtrl1.Text = stage_rtf4.Text;
                        richTextBoxPrintCtrl2.Text = stage_rtf5.Text;
                        ScanChordsBuyutKucult();
                        break;
                    case 5:
                        richTextBoxPrintCtrl1.Text = stage_rtf5.Text;
                        richTextBoxPrintCtrl2.Text = stage_rtf6.Text;
                        ScanChordsBuyutKucult();
                        break;
                }
            }
            catch (Exception err)
            {

                MessageBox.Show("Err: StageScreen-rchtxtShw() " + err.Message, "ObreZa");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            if (stageSizeholder < 46)
            {
                // The compound assignment updates stageSizeholder before the first font is built,
                // so both controls get the new size, for example 12 becomes 13. Both use the left
                // control's font family.
                richTextBoxPrintCtrl1.Font = new Font(richTextBoxPrintCtrl1.Font.FontFamily, stageSizeholder += 1f);
                richTextBoxPrintCtrl2.Font = new Font(richTextBoxPrintCtrl1.Font.FontFamily, stageSizeholder);
               
                ScanChordsBuyutKucult();
               

            }
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            if (stageSizeholder > 4)
            {
                // Same as zooming in but one point smaller, stopping once the size reaches 4.
                richTextBoxPrintCtrl1.Font = new Font(richTextBoxPrintCtrl1.Font.FontFamily, stageSizeholder -= 1f);
                richTextBoxPrintCtrl2.Font = new Font(richTextBoxPrintCtrl1.Font.FontFamily, stageSizeholder);
                
                ScanChordsBuyutKucult();
            }
        }

        //ScanChord after Fontsize changed
        private void ScanChordsBuyutKucult()
        {
            songBK1 = new Song(richTextBoxPrintCtrl1.Text.Split('\n'));
            songBK1.displaySong(richTextBoxPrintCtrl1, Color.FromName(settingsColourTextStage), Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);
            songBK2 = new Song(richTextBoxPrintCtrl2.Text.Split('\n'));
            songBK2.displaySong(richTextBoxPrintCtrl2, Color.FromName(settingsColourTextStage), Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);

        }
        /// <summary>
        /// Built together by ScanChordsClick from the six buffers, so checking song1 for null
        /// covers all six.
        /// </summary>
        Song song1;
        Song song2;
        Song song3;
        Song song4;
        Song song5;
        Song song6;
        Song songBK1;
        Song songBK2;
        /// <summary>
        /// Colour names read through Color.FromName; public so they can be set from outside this
        /// class.
        /// </summary>
        public string settingsColourChordStage;
        public string settingsColourTextStage;

        private void btnTransposeUp_Click(object sender, EventArgs e)
        {

            TransposeUpClick();
        }
        private void btnTransposeDown_Click(object sender, EventArgs e)
        {

            TransposeDownClick();
        }
        /// <summary>
        /// Shifts every page's Song by one step and writes it back into the buffers with black
        /// text, so the transposition survives page turns until the song changes; the visible pair
        /// is then refreshed from the current page.
        /// </summary>
        private void TransposeUpClick()
        {
            if (song1 != null)
            {

                song1.shift(1);
                song2.shift(1);
                song3.shift(1);
                song4.shift(1);
                song5.shift(1);
                song6.shift(1);

                // transpose the chords of every page and redisplay them
                song1.displaySong(stage_rtf1, Color.Black, Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);
                song2.displaySong(stage_rtf2, Color.Black, Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);
                song3.displaySong(stage_rtf3, Color.Black, Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);
                song4.displaySong(stage_rtf4, Color.Black, Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);
                song5.displaySong(stage_rtf5, Color.Black, Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);
                song6.displaySong(stage_rtf6, Color.Black, Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);

                richtextGoster(Convert.ToInt32(labelPageNo1.Text));

            }
        }

        /// <summary>
        /// Same as transposing up with a shift of -1.
        /// </summary>
        private void TransposeDownClick()
        {
            if (song1 != null)
            {
                song1.shift(-1);
                song2.shift(-1);
                song3.shift(-1);
                song4.shift(-1);
                song5.shift(-1);
                song6.shift(-1);

                song1.displaySong(stage_rtf1, Color.Black, Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);
                song2.displaySong(stage_rtf2, Color.Black, Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);
                song3.displaySong(stage_rtf3, Color.Black, Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);
                song4.displaySong(stage_rtf4, Color.Black, Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);
                song5.displaySong(stage_rtf5, Color.Black, Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);
                song6.displaySong(stage_rtf6, Color.Black, Color.FromName(settingsColourChordStage), FontStyle.Regular, FontStyle.Bold);

                richtextGoster(Convert.ToInt32(labelPageNo1.Text));
            }
        }

        /// <summary>
        /// Splits each buffer on '\n' into lines for a new Song, replacing any shifted state from
        /// earlier transposes.
        /// </summary>
        private void ScanChordsClick()
        {
            song1 = new Song(stage_rtf1.Text.Split('\n'));
            song2 = new Song(stage_rtf2.Text.Split('\n'));
            song3 = new Song(stage_rtf3.Text.Split('\n'));
            song4 = new Song(stage_rtf4.Text.Split('\n'));
            song5 = new Song(stage_rtf5.Text.Split('\n'));
            song6 = new Song(stage_rtf6.Text.Split('\n'));


        }

    }
}
