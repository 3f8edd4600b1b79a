namespace ObreZa
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtSearch = new MetroFramework.Controls.MetroTextBox();
            this.lblSyncStatus = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnArtist = new System.Windows.Forms.ColumnHeader();
            this.columnTitle = new System.Windows.Forms.ColumnHeader();
            this.columnGenre = new System.Windows.Forms.ColumnHeader();
            this.columnTempo = new System.Windows.Forms.ColumnHeader();
            this.columnTimesign = new System.Windows.Forms.ColumnHeader();
            this.columnTuning = new System.Windows.Forms.ColumnHeader();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.listViewPlaylists = new System.Windows.Forms.ListView();
            this.columnPlaylist = new System.Windows.Forms.ColumnHeader();
            this.listViewPlSongs = new System.Windows.Forms.ListView();
            this.columnPlTitle = new System.Windows.Forms.ColumnHeader();
            this.btnStageMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnSongpool = new DevExpress.XtraEditors.SimpleButton();
            this.btnSync = new DevExpress.XtraEditors.SimpleButton();
            this.btnSettings = new DevExpress.XtraEditors.SimpleButton();
            this.btnFeedback = new DevExpress.XtraEditors.SimpleButton();
            this.btnLogout = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new System.Drawing.Font("Calibri", 12F);
            this.txtSearch.Location = new System.Drawing.Point(20, 15);
            this.txtSearch.MaxLength = 100;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(260, 25);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.WaterMark = "Search";
            this.txtSearch.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtSearch.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // lblSyncStatus
            // 
            this.lblSyncStatus.AutoSize = true;
            this.lblSyncStatus.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblSyncStatus.Location = new System.Drawing.Point(555, 19);
            this.lblSyncStatus.Name = "lblSyncStatus";
            this.lblSyncStatus.Size = new System.Drawing.Size(0, 19);
            this.lblSyncStatus.TabIndex = 1;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnArtist,
            this.columnTitle,
            this.columnGenre,
            this.columnTempo,
            this.columnTimesign,
            this.columnTuning});
            this.listView1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listView1.ForeColor = System.Drawing.Color.Black;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(20, 45);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(520, 260);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnArtist
            // 
            this.columnArtist.Text = "Artist";
            this.columnArtist.Width = 110;
            // 
            // columnTitle
            // 
            this.columnTitle.Text = "Title";
            this.columnTitle.Width = 150;
            // 
            // columnGenre
            // 
            this.columnGenre.Text = "Genre";
            this.columnGenre.Width = 80;
            // 
            // columnTempo
            // 
            this.columnTempo.Text = "Tempo";
            this.columnTempo.Width = 45;
            // 
            // columnTimesign
            // 
            this.columnTimesign.Text = "Time Sign.";
            this.columnTimesign.Width = 55;
            // 
            // columnTuning
            // 
            this.columnTuning.Text = "Tuning";
            this.columnTuning.Width = 75;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.richTextBox1.Location = new System.Drawing.Point(555, 45);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(345, 435);
            this.richTextBox1.TabIndex = 5;
            this.richTextBox1.Text = "";
            this.richTextBox1.WordWrap = false;
            // 
            // listViewPlaylists
            // 
            this.listViewPlaylists.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnPlaylist});
            this.listViewPlaylists.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listViewPlaylists.FullRowSelect = true;
            this.listViewPlaylists.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewPlaylists.HideSelection = false;
            this.listViewPlaylists.Location = new System.Drawing.Point(20, 315);
            this.listViewPlaylists.MultiSelect = false;
            this.listViewPlaylists.Name = "listViewPlaylists";
            this.listViewPlaylists.Size = new System.Drawing.Size(200, 165);
            this.listViewPlaylists.TabIndex = 3;
            this.listViewPlaylists.UseCompatibleStateImageBehavior = false;
            this.listViewPlaylists.View = System.Windows.Forms.View.Details;
            this.listViewPlaylists.SelectedIndexChanged += new System.EventHandler(this.listViewPlaylists_SelectedIndexChanged);
            // 
            // columnPlaylist
            // 
            this.columnPlaylist.Text = "Playlist";
            this.columnPlaylist.Width = 175;
            // 
            // listViewPlSongs
            // 
            this.listViewPlSongs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnPlTitle});
            this.listViewPlSongs.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listViewPlSongs.FullRowSelect = true;
            this.listViewPlSongs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewPlSongs.HideSelection = false;
            this.listViewPlSongs.Location = new System.Drawing.Point(230, 315);
            this.listViewPlSongs.MultiSelect = false;
            this.listViewPlSongs.Name = "listViewPlSongs";
            this.listViewPlSongs.Size = new System.Drawing.Size(310, 165);
            this.listViewPlSongs.TabIndex = 4;
            this.listViewPlSongs.UseCompatibleStateImageBehavior = false;
            this.listViewPlSongs.View = System.Windows.Forms.View.Details;
            // 
            // columnPlTitle
            // 
            this.columnPlTitle.Text = "Title";
            this.columnPlTitle.Width = 285;
            // 
            // btnStageMode
            // 
            this.btnStageMode.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.btnStageMode.Appearance.Options.UseFont = true;
            this.btnStageMode.Location = new System.Drawing.Point(20, 495);
            this.btnStageMode.Name = "btnStageMode";
            this.btnStageMode.Size = new System.Drawing.Size(141, 38);
            this.btnStageMode.TabIndex = 6;
            this.btnStageMode.Text = "Stage Mode";
            this.btnStageMode.Click += new System.EventHandler(this.btnStageMode_Click);
            // 
            // btnSongpool
            // 
            this.btnSongpool.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.btnSongpool.Appearance.Options.UseFont = true;
            this.btnSongpool.Location = new System.Drawing.Point(167, 495);
            this.btnSongpool.Name = "btnSongpool";
            this.btnSongpool.Size = new System.Drawing.Size(141, 38);
            this.btnSongpool.TabIndex = 7;
            this.btnSongpool.Text = "Song Pool";
            this.btnSongpool.Click += new System.EventHandler(this.btnSongpool_Click);
            // 
            // btnSync
            // 
            this.btnSync.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.btnSync.Appearance.Options.UseFont = true;
            this.btnSync.Location = new System.Drawing.Point(314, 495);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(141, 38);
            this.btnSync.TabIndex = 8;
            this.btnSync.Text = "Synchronization";
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.btnSettings.Appearance.Options.UseFont = true;
            this.btnSettings.Location = new System.Drawing.Point(461, 495);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(141, 38);
            this.btnSettings.TabIndex = 9;
            this.btnSettings.Text = "Settings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnFeedback
            // 
            this.btnFeedback.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.btnFeedback.Appearance.Options.UseFont = true;
            this.btnFeedback.Location = new System.Drawing.Point(608, 495);
            this.btnFeedback.Name = "btnFeedback";
            this.btnFeedback.Size = new System.Drawing.Size(141, 38);
            this.btnFeedback.TabIndex = 10;
            this.btnFeedback.Text = "Feedback";
            this.btnFeedback.Click += new System.EventHandler(this.btnFeedback_Click);
            // 
            // btnLogout
            // 
            this.btnLogout.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.btnLogout.Appearance.Options.UseFont = true;
            this.btnLogout.Location = new System.Drawing.Point(755, 495);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(141, 38);
            this.btnLogout.TabIndex = 11;
            this.btnLogout.Text = "Logout / Exit";
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 548);
            this.Controls.Add(this.btnLogout);
            this.Controls.Add(this.btnFeedback);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnSync);
            this.Controls.Add(this.btnSongpool);
            this.Controls.Add(this.btnStageMode);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.listViewPlSongs);
            this.Controls.Add(this.listViewPlaylists);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.lblSyncStatus);
            this.Controls.Add(this.txtSearch);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.White;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroTextBox txtSearch;
        private System.Windows.Forms.Label lblSyncStatus;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnArtist;
        private System.Windows.Forms.ColumnHeader columnTitle;
        private System.Windows.Forms.ColumnHeader columnGenre;
        private System.Windows.Forms.ColumnHeader columnTempo;
        private System.Windows.Forms.ColumnHeader columnTimesign;
        private System.Windows.Forms.ColumnHeader columnTuning;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ListView listViewPlaylists;
        private System.Windows.Forms.ColumnHeader columnPlaylist;
        private System.Windows.Forms.ListView listViewPlSongs;
        private System.Windows.Forms.ColumnHeader columnPlTitle;
        private DevExpress.XtraEditors.SimpleButton btnStageMode;
        private DevExpress.XtraEditors.SimpleButton btnSongpool;
        private DevExpress.XtraEditors.SimpleButton btnSync;
        private DevExpress.XtraEditors.SimpleButton btnSettings;
        private DevExpress.XtraEditors.SimpleButton btnFeedback;
        private DevExpress.XtraEditors.SimpleButton btnLogout;
    }
}
