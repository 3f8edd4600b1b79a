namespace ObreZa
{
    partial class StageScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StageScreen));
            this.richTextBoxPrintCtrl2 = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            this.richTextBoxPrintCtrl1 = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new MetroFramework.Controls.MetroTile();
            this.btnPageRIGHT = new MetroFramework.Controls.MetroTile();
            this.labelPageNo2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelPageNo1 = new System.Windows.Forms.Label();
            this.btnPageLEFT = new MetroFramework.Controls.MetroTile();
            this.btnZoomOut = new MetroFramework.Controls.MetroTile();
            this.btnZoomIn = new MetroFramework.Controls.MetroTile();
            this.btnTransposeDown = new MetroFramework.Controls.MetroTile();
            this.btnTransposeUp = new MetroFramework.Controls.MetroTile();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPreviousSongInPlaylist = new MetroFramework.Controls.MetroTile();
            this.btnNextSongInPlaylist = new MetroFramework.Controls.MetroTile();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelCurrentSong = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelNextSong = new System.Windows.Forms.Label();
            this.lblPlaylistName = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBoxPrintCtrl2
            // 
            this.richTextBoxPrintCtrl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.richTextBoxPrintCtrl2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxPrintCtrl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxPrintCtrl2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.richTextBoxPrintCtrl2.Location = new System.Drawing.Point(559, 3);
            this.richTextBoxPrintCtrl2.Name = "richTextBoxPrintCtrl2";
            this.richTextBoxPrintCtrl2.ReadOnly = true;
            this.richTextBoxPrintCtrl2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.richTextBoxPrintCtrl2.Size = new System.Drawing.Size(551, 530);
            this.richTextBoxPrintCtrl2.TabIndex = 2;
            this.richTextBoxPrintCtrl2.Text = "";
            // 
            // richTextBoxPrintCtrl1
            // 
            this.richTextBoxPrintCtrl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.richTextBoxPrintCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxPrintCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxPrintCtrl1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.richTextBoxPrintCtrl1.ForeColor = System.Drawing.SystemColors.Info;
            this.richTextBoxPrintCtrl1.Location = new System.Drawing.Point(3, 3);
            this.richTextBoxPrintCtrl1.Name = "richTextBoxPrintCtrl1";
            this.richTextBoxPrintCtrl1.ReadOnly = true;
            this.richTextBoxPrintCtrl1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.richTextBoxPrintCtrl1.Size = new System.Drawing.Size(550, 530);
            this.richTextBoxPrintCtrl1.TabIndex = 3;
            this.richTextBoxPrintCtrl1.Text = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.richTextBoxPrintCtrl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.richTextBoxPrintCtrl2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1113, 536);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(20, 30);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.29165F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.70835F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1119, 607);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 545);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1113, 59);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Controls.Add(this.btnPageRIGHT);
            this.flowLayoutPanel1.Controls.Add(this.labelPageNo2);
            this.flowLayoutPanel1.Controls.Add(this.label7);
            this.flowLayoutPanel1.Controls.Add(this.labelPageNo1);
            this.flowLayoutPanel1.Controls.Add(this.btnPageLEFT);
            this.flowLayoutPanel1.Controls.Add(this.btnZoomOut);
            this.flowLayoutPanel1.Controls.Add(this.btnZoomIn);
            this.flowLayoutPanel1.Controls.Add(this.btnTransposeDown);
            this.flowLayoutPanel1.Controls.Add(this.btnTransposeUp);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(559, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(551, 53);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.ActiveControl = null;
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(203)))), ((int)(((byte)(231)))));
            this.btnClose.Location = new System.Drawing.Point(498, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 40);
            this.btnClose.TabIndex = 25;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.TileImage = global::ObreZa.Properties.Resources.icon_close;
            this.btnClose.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnClose.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btnClose.UseCustomBackColor = true;
            this.btnClose.UseCustomForeColor = true;
            this.btnClose.UseSelectable = true;
            this.btnClose.UseTileImage = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPageRIGHT
            // 
            this.btnPageRIGHT.ActiveControl = null;
            this.btnPageRIGHT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.btnPageRIGHT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(203)))), ((int)(((byte)(231)))));
            this.btnPageRIGHT.Location = new System.Drawing.Point(442, 3);
            this.btnPageRIGHT.Name = "btnPageRIGHT";
            this.btnPageRIGHT.Size = new System.Drawing.Size(50, 40);
            this.btnPageRIGHT.TabIndex = 24;
            this.btnPageRIGHT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPageRIGHT.TileImage = global::ObreZa.Properties.Resources.RightPage2_w;
            this.btnPageRIGHT.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPageRIGHT.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnPageRIGHT.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btnPageRIGHT.UseCustomBackColor = true;
            this.btnPageRIGHT.UseCustomForeColor = true;
            this.btnPageRIGHT.UseSelectable = true;
            this.btnPageRIGHT.UseTileImage = true;
            this.btnPageRIGHT.Click += new System.EventHandler(this.btnPageRIGHT_Click);
            // 
            // labelPageNo2
            // 
            this.labelPageNo2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPageNo2.AutoSize = true;
            this.labelPageNo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelPageNo2.ForeColor = System.Drawing.Color.White;
            this.labelPageNo2.Location = new System.Drawing.Point(423, 16);
            this.labelPageNo2.Name = "labelPageNo2";
            this.labelPageNo2.Size = new System.Drawing.Size(13, 13);
            this.labelPageNo2.TabIndex = 23;
            this.labelPageNo2.Text = "2";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(403, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 20);
            this.label7.TabIndex = 22;
            this.label7.Text = "|";
            // 
            // labelPageNo1
            // 
            this.labelPageNo1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelPageNo1.AutoSize = true;
            this.labelPageNo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelPageNo1.ForeColor = System.Drawing.Color.White;
            this.labelPageNo1.Location = new System.Drawing.Point(384, 16);
            this.labelPageNo1.Name = "labelPageNo1";
            this.labelPageNo1.Size = new System.Drawing.Size(13, 13);
            this.labelPageNo1.TabIndex = 21;
            this.labelPageNo1.Text = "1";
            // 
            // btnPageLEFT
            // 
            this.btnPageLEFT.ActiveControl = null;
            this.btnPageLEFT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.btnPageLEFT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(203)))), ((int)(((byte)(231)))));
            this.btnPageLEFT.Location = new System.Drawing.Point(328, 3);
            this.btnPageLEFT.Name = "btnPageLEFT";
            this.btnPageLEFT.Size = new System.Drawing.Size(50, 40);
            this.btnPageLEFT.TabIndex = 20;
            this.btnPageLEFT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPageLEFT.TileImage = global::ObreZa.Properties.Resources.Left_Page1_w;
            this.btnPageLEFT.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPageLEFT.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnPageLEFT.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btnPageLEFT.UseCustomBackColor = true;
            this.btnPageLEFT.UseCustomForeColor = true;
            this.btnPageLEFT.UseSelectable = true;
            this.btnPageLEFT.UseTileImage = true;
            this.btnPageLEFT.Click += new System.EventHandler(this.btnPageLEFT_Click);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.ActiveControl = null;
            this.btnZoomOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.btnZoomOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(203)))), ((int)(((byte)(231)))));
            this.btnZoomOut.Location = new System.Drawing.Point(272, 3);
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Size = new System.Drawing.Size(50, 40);
            this.btnZoomOut.TabIndex = 27;
            this.btnZoomOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZoomOut.TileImage = global::ObreZa.Properties.Resources.zoom_out;
            this.btnZoomOut.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZoomOut.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnZoomOut.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btnZoomOut.UseCustomBackColor = true;
            this.btnZoomOut.UseCustomForeColor = true;
            this.btnZoomOut.UseSelectable = true;
            this.btnZoomOut.UseTileImage = true;
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.ActiveControl = null;
            this.btnZoomIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.btnZoomIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(203)))), ((int)(((byte)(231)))));
            this.btnZoomIn.Location = new System.Drawing.Point(216, 3);
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Size = new System.Drawing.Size(50, 40);
            this.btnZoomIn.TabIndex = 26;
            this.btnZoomIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZoomIn.TileImage = global::ObreZa.Properties.Resources.zoom_in;
            this.btnZoomIn.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnZoomIn.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnZoomIn.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btnZoomIn.UseCustomBackColor = true;
            this.btnZoomIn.UseCustomForeColor = true;
            this.btnZoomIn.UseSelectable = true;
            this.btnZoomIn.UseTileImage = true;
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            // 
            // btnTransposeDown
            // 
            this.btnTransposeDown.ActiveControl = null;
            this.btnTransposeDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.btnTransposeDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(203)))), ((int)(((byte)(231)))));
            this.btnTransposeDown.Location = new System.Drawing.Point(160, 3);
            this.btnTransposeDown.Name = "btnTransposeDown";
            this.btnTransposeDown.Size = new System.Drawing.Size(50, 40);
            this.btnTransposeDown.TabIndex = 29;
            this.btnTransposeDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTransposeDown.TileImage = global::ObreZa.Properties.Resources.Transpose_Down_w;
            this.btnTransposeDown.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTransposeDown.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnTransposeDown.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btnTransposeDown.UseCustomBackColor = true;
            this.btnTransposeDown.UseCustomForeColor = true;
            this.btnTransposeDown.UseSelectable = true;
            this.btnTransposeDown.UseTileImage = true;
            this.btnTransposeDown.Click += new System.EventHandler(this.btnTransposeDown_Click);
            // 
            // btnTransposeUp
            // 
            this.btnTransposeUp.ActiveControl = null;
            this.btnTransposeUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.btnTransposeUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(203)))), ((int)(((byte)(231)))));
            this.btnTransposeUp.Location = new System.Drawing.Point(104, 3);
            this.btnTransposeUp.Name = "btnTransposeUp";
            this.btnTransposeUp.Size = new System.Drawing.Size(50, 40);
            this.btnTransposeUp.TabIndex = 28;
            this.btnTransposeUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTransposeUp.TileImage = global::ObreZa.Properties.Resources.Transpose_Up_w1;
            this.btnTransposeUp.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTransposeUp.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnTransposeUp.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btnTransposeUp.UseCustomBackColor = true;
            this.btnTransposeUp.UseCustomForeColor = true;
            this.btnTransposeUp.UseSelectable = true;
            this.btnTransposeUp.UseTileImage = true;
            this.btnTransposeUp.Click += new System.EventHandler(this.btnTransposeUp_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnPreviousSongInPlaylist);
            this.flowLayoutPanel2.Controls.Add(this.btnNextSongInPlaylist);
            this.flowLayoutPanel2.Controls.Add(this.groupBox1);
            this.flowLayoutPanel2.Controls.Add(this.groupBox2);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(550, 53);
            this.flowLayoutPanel2.TabIndex = 1;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // btnPreviousSongInPlaylist
            // 
            this.btnPreviousSongInPlaylist.ActiveControl = null;
            this.btnPreviousSongInPlaylist.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnPreviousSongInPlaylist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.btnPreviousSongInPlaylist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(203)))), ((int)(((byte)(231)))));
            this.btnPreviousSongInPlaylist.Location = new System.Drawing.Point(3, 6);
            this.btnPreviousSongInPlaylist.Name = "btnPreviousSongInPlaylist";
            this.btnPreviousSongInPlaylist.Size = new System.Drawing.Size(50, 40);
            this.btnPreviousSongInPlaylist.TabIndex = 25;
            this.btnPreviousSongInPlaylist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPreviousSongInPlaylist.TileImage = global::ObreZa.Properties.Resources.Left_Page1_w;
            this.btnPreviousSongInPlaylist.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPreviousSongInPlaylist.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnPreviousSongInPlaylist.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btnPreviousSongInPlaylist.UseCustomBackColor = true;
            this.btnPreviousSongInPlaylist.UseCustomForeColor = true;
            this.btnPreviousSongInPlaylist.UseSelectable = true;
            this.btnPreviousSongInPlaylist.UseTileImage = true;
            this.btnPreviousSongInPlaylist.Click += new System.EventHandler(this.btnPreviousSongInPlaylist_Click);
            // 
            // btnNextSongInPlaylist
            // 
            this.btnNextSongInPlaylist.ActiveControl = null;
            this.btnNextSongInPlaylist.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnNextSongInPlaylist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.btnNextSongInPlaylist.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(203)))), ((int)(((byte)(231)))));
            this.btnNextSongInPlaylist.Location = new System.Drawing.Point(59, 6);
            this.btnNextSongInPlaylist.Name = "btnNextSongInPlaylist";
            this.btnNextSongInPlaylist.Size = new System.Drawing.Size(50, 40);
            this.btnNextSongInPlaylist.TabIndex = 26;
            this.btnNextSongInPlaylist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextSongInPlaylist.TileImage = global::ObreZa.Properties.Resources.RightPage2_w;
            this.btnNextSongInPlaylist.TileImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextSongInPlaylist.TileTextFontSize = MetroFramework.MetroTileTextSize.Small;
            this.btnNextSongInPlaylist.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btnNextSongInPlaylist.UseCustomBackColor = true;
            this.btnNextSongInPlaylist.UseCustomForeColor = true;
            this.btnNextSongInPlaylist.UseSelectable = true;
            this.btnNextSongInPlaylist.UseTileImage = true;
            this.btnNextSongInPlaylist.Click += new System.EventHandler(this.btnNextSongInPlaylist_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.labelCurrentSong);
            this.flowLayoutPanel2.SetFlowBreak(this.groupBox1, true);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.ForeColor = System.Drawing.Color.Gray;
            this.groupBox1.Location = new System.Drawing.Point(115, 3);
            this.groupBox1.MaximumSize = new System.Drawing.Size(240, 46);
            this.groupBox1.MinimumSize = new System.Drawing.Size(120, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(120, 46);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Current Song";
            // 
            // labelCurrentSong
            // 
            this.labelCurrentSong.AutoSize = true;
            this.labelCurrentSong.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelCurrentSong.ForeColor = System.Drawing.Color.White;
            this.labelCurrentSong.Location = new System.Drawing.Point(6, 20);
            this.labelCurrentSong.Name = "labelCurrentSong";
            this.labelCurrentSong.Size = new System.Drawing.Size(11, 14);
            this.labelCurrentSong.TabIndex = 28;
            this.labelCurrentSong.Text = "-";
            this.labelCurrentSong.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.groupBox2.AutoSize = true;
            this.groupBox2.Controls.Add(this.labelNextSong);
            this.flowLayoutPanel2.SetFlowBreak(this.groupBox2, true);
            this.groupBox2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox2.ForeColor = System.Drawing.Color.Gray;
            this.groupBox2.Location = new System.Drawing.Point(241, 3);
            this.groupBox2.MaximumSize = new System.Drawing.Size(240, 46);
            this.groupBox2.MinimumSize = new System.Drawing.Size(120, 46);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(120, 46);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Next Song";
            // 
            // labelNextSong
            // 
            this.labelNextSong.AutoSize = true;
            this.labelNextSong.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelNextSong.ForeColor = System.Drawing.Color.White;
            this.labelNextSong.Location = new System.Drawing.Point(6, 19);
            this.labelNextSong.Name = "labelNextSong";
            this.labelNextSong.Size = new System.Drawing.Size(11, 14);
            this.labelNextSong.TabIndex = 36;
            this.labelNextSong.Text = "-";
            this.labelNextSong.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPlaylistName
            // 
            this.lblPlaylistName.AutoSize = true;
            this.lblPlaylistName.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblPlaylistName.ForeColor = System.Drawing.Color.White;
            this.lblPlaylistName.Location = new System.Drawing.Point(23, 13);
            this.lblPlaylistName.Name = "lblPlaylistName";
            this.lblPlaylistName.Size = new System.Drawing.Size(0, 15);
            this.lblPlaylistName.TabIndex = 3;
            // 
            // StageScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(46)))), ((int)(((byte)(46)))));
            this.ClientSize = new System.Drawing.Size(1159, 657);
            this.Controls.Add(this.lblPlaylistName);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "StageScreen";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Text = "StageScreen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.StageScreen_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBoxPrintCtrl2;
        public RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBoxPrintCtrl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile btnZoomIn;
        private MetroFramework.Controls.MetroTile btnZoomOut;
        private MetroFramework.Controls.MetroTile btnClose;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private MetroFramework.Controls.MetroTile btnPreviousSongInPlaylist;
        private MetroFramework.Controls.MetroTile btnNextSongInPlaylist;
        public System.Windows.Forms.Label labelCurrentSong;
        private MetroFramework.Controls.MetroTile btnTransposeUp;
        private MetroFramework.Controls.MetroTile btnTransposeDown;
        public MetroFramework.Controls.MetroTile btnPageRIGHT;
        public System.Windows.Forms.Label labelPageNo2;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label labelPageNo1;
        public MetroFramework.Controls.MetroTile btnPageLEFT;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Label labelNextSong;
        private System.Windows.Forms.Label lblPlaylistName;
    }
}
