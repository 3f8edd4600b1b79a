namespace ObreZa
{
    partial class SongpoolPage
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SongpoolPage));
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.lbl_Info = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.txtboxTITLE = new MetroFramework.Controls.MetroTextBox();
            this.txtboxARTIST = new MetroFramework.Controls.MetroTextBox();
            this.cmbScore = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label_songlimit = new System.Windows.Forms.Label();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnFullPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.richTextBox1.Location = new System.Drawing.Point(560, 141);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(329, 381);
            this.richTextBox1.TabIndex = 6;
            this.richTextBox1.Text = "";
            // 
            // lbl_Info
            // 
            this.lbl_Info.AutoSize = true;
            this.lbl_Info.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.lbl_Info.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_Info.ForeColor = System.Drawing.Color.FromArgb(32, 46, 59);
            this.lbl_Info.Location = new System.Drawing.Point(24, 543);
            this.lbl_Info.Name = "lbl_Info";
            this.lbl_Info.Size = new System.Drawing.Size(0, 17);
            this.lbl_Info.TabIndex = 5;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listView1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.listView1.ForeColor = System.Drawing.Color.Black;
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(23, 141);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(531, 381);
            this.listView1.TabIndex = 3;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Title";
            this.columnHeader1.Width = 160;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Artist";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Genre";
            this.columnHeader3.Width = 75;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "User";
            this.columnHeader4.Width = 68;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "DL Count";
            this.columnHeader5.Width = 66;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Score";
            // 
            // txtboxTITLE
            // 
            this.txtboxTITLE.CustomButton.Image = null;
            this.txtboxTITLE.CustomButton.Location = new System.Drawing.Point(261, 1);
            this.txtboxTITLE.CustomButton.Name = "";
            this.txtboxTITLE.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtboxTITLE.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtboxTITLE.CustomButton.TabIndex = 1;
            this.txtboxTITLE.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtboxTITLE.CustomButton.UseSelectable = true;
            this.txtboxTITLE.CustomButton.Visible = false;
            this.txtboxTITLE.Lines = new string[0];
            this.txtboxTITLE.Location = new System.Drawing.Point(128, 63);
            this.txtboxTITLE.MaxLength = 100;
            this.txtboxTITLE.Name = "txtboxTITLE";
            this.txtboxTITLE.PasswordChar = '\0';
            this.txtboxTITLE.PromptText = "Title";
            this.txtboxTITLE.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtboxTITLE.SelectedText = "";
            this.txtboxTITLE.SelectionLength = 0;
            this.txtboxTITLE.SelectionStart = 0;
            this.txtboxTITLE.ShortcutsEnabled = true;
            this.txtboxTITLE.Size = new System.Drawing.Size(285, 25);
            this.txtboxTITLE.TabIndex = 0;
            this.txtboxTITLE.UseSelectable = true;
            this.txtboxTITLE.WaterMark = "Title";
            this.txtboxTITLE.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtboxTITLE.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtboxTITLE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtboxTITLE_KeyDown);
            // 
            // txtboxARTIST
            // 
            this.txtboxARTIST.CustomButton.Image = null;
            this.txtboxARTIST.CustomButton.Location = new System.Drawing.Point(261, 1);
            this.txtboxARTIST.CustomButton.Name = "";
            this.txtboxARTIST.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtboxARTIST.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtboxARTIST.CustomButton.TabIndex = 1;
            this.txtboxARTIST.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtboxARTIST.CustomButton.UseSelectable = true;
            this.txtboxARTIST.CustomButton.Visible = false;
            this.txtboxARTIST.Lines = new string[0];
            this.txtboxARTIST.Location = new System.Drawing.Point(128, 94);
            this.txtboxARTIST.MaxLength = 100;
            this.txtboxARTIST.Name = "txtboxARTIST";
            this.txtboxARTIST.PasswordChar = '\0';
            this.txtboxARTIST.PromptText = "Artist";
            this.txtboxARTIST.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtboxARTIST.SelectedText = "";
            this.txtboxARTIST.SelectionLength = 0;
            this.txtboxARTIST.SelectionStart = 0;
            this.txtboxARTIST.ShortcutsEnabled = true;
            this.txtboxARTIST.Size = new System.Drawing.Size(285, 25);
            this.txtboxARTIST.TabIndex = 1;
            this.txtboxARTIST.UseSelectable = true;
            this.txtboxARTIST.WaterMark = "Artist";
            this.txtboxARTIST.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtboxARTIST.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtboxARTIST.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtboxARTIST_KeyDown);
            // 
            // cmbScore
            // 
            this.cmbScore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScore.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbScore.ForeColor = System.Drawing.Color.Black;
            this.cmbScore.FormattingEnabled = true;
            this.cmbScore.Items.AddRange(new object[] {
            "5",
            "4",
            "3",
            "2",
            "1"});
            this.cmbScore.Location = new System.Drawing.Point(493, 537);
            this.cmbScore.MaxDropDownItems = 4;
            this.cmbScore.Name = "cmbScore";
            this.cmbScore.Size = new System.Drawing.Size(61, 27);
            this.cmbScore.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(395, 543);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "Your Vote:";
            // 
            // label_songlimit
            // 
            this.label_songlimit.AutoSize = true;
            this.label_songlimit.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_songlimit.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label_songlimit.Location = new System.Drawing.Point(25, 543);
            this.label_songlimit.Name = "label_songlimit";
            this.label_songlimit.Size = new System.Drawing.Size(237, 19);
            this.label_songlimit.TabIndex = 54;
            this.label_songlimit.Text = "You have reached your song limit";
            this.label_songlimit.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Location = new System.Drawing.Point(438, 63);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(116, 56);
            this.btnSearch.TabIndex = 56;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnFullPreview
            // 
            this.btnFullPreview.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.btnFullPreview.Appearance.Options.UseFont = true;
            this.btnFullPreview.Location = new System.Drawing.Point(773, 82);
            this.btnFullPreview.Name = "btnFullPreview";
            this.btnFullPreview.Size = new System.Drawing.Size(116, 37);
            this.btnFullPreview.TabIndex = 57;
            this.btnFullPreview.Text = "Full Preview";
            this.btnFullPreview.Click += new System.EventHandler(this.btnFullPreview_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(651, 531);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 37);
            this.btnSave.TabIndex = 58;
            this.btnSave.Text = "Save Song";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(773, 531);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(116, 37);
            this.btnClose.TabIndex = 59;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ObreZa.Properties.Resources.ObreZa_eski_logo_yeni_renk;
            this.pictureBox1.Location = new System.Drawing.Point(26, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(88, 92);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 55;
            this.pictureBox1.TabStop = false;
            // 
            // SongpoolPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 583);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnFullPreview);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_songlimit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbScore);
            this.Controls.Add(this.txtboxARTIST);
            this.Controls.Add(this.txtboxTITLE);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.lbl_Info);
            this.Controls.Add(this.richTextBox1);
            this.DisplayHeader = false;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SongpoolPage";
            this.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.White;
            this.Text = "ObreZa";
            this.Load += new System.EventHandler(this.SearchPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label lbl_Info;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private MetroFramework.Controls.MetroTextBox txtboxTITLE;
        private MetroFramework.Controls.MetroTextBox txtboxARTIST;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ComboBox cmbScore;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label_songlimit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnFullPreview;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.Timer timer1;
    }
}
