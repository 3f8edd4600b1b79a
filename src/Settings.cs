/*
 * Lets the user pick three display colours, a default sharing flag and an interface language, and
 * writes them to the settings table through Sqlquery. The constructor builds the controls, labels
 * them from Language.hashLanguages and selects the combo entry that matches LoginPage._lang. Load
 * then records that language in _dil and the starting index in _cmbBoxSelectedIndex. Changing the
 * combo only updates _dil; the language is written only when Save finds _dil differs from
 * LoginPage._lang and the user confirms the warning.
 */
using DevExpress.XtraEditors;
using MetroFramework.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObreZa
{
    public class Settings : MetroForm
    {
        private Sqlquery _conn = new Sqlquery();
        /// <summary>
        /// Language code for the current combo selection, kept in the same form as LoginPage._lang
        /// so Save can compare the two.
        /// </summary>
        private string _dil;
        private string _dilDegisimUyarisi;
        /// <summary>
        /// Combo index at load time, put back when the user cancels the language change warning.
        /// </summary>
        private int _cmbBoxSelectedIndex;

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Label lblChordColor;
        private Label lblTextColour;
        private Label lblChordColourStage;
        private Label lblShareInPool;
        public CheckBox checkBox_share;
        private SimpleButton btnSAVE;
        private SimpleButton btnClose;
        private ComboBox comboBox_language;
        private ColorDialog colorDialog1;
        public ColorEdit colorChords;
        public ColorEdit colorStageText;
        public ColorEdit colorStageChords;

        public Settings()
        {
            InitializeComponent();
            loadLanguage();
            // InitializeComponent has already attached the SelectedIndexChanged handler, so
            // selecting an index here also sets _dil; Load later resets _dil from LoginPage._lang.
            getLanguage();
        }

        private void Settings_Load(object sender, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.None;
            _dil = LoginPage._lang;
            _cmbBoxSelectedIndex = comboBox_language.SelectedIndex;
        }

        private void btnSAVE_Click(object sender, EventArgs e)
        {
            // Color.Name gives a known colour's name, or the hex ARGB value for any other colour,
            // and that string is stored as it is.
            string fontColorChords = colorChords.Color.Name;
            string fontColorStageChords = colorStageChords.Color.Name;
            string fontColorStageText = colorStageText.Color.Name;

            int share;

            if (checkBox_share.Checked == true)
                share = 1;
            else
                share = 0;

            // Colours and the sharing flag are written on every click, before the language check.
            _conn.sqlKomutExecute("UPDATE settings SET share = " + share + ",fontcolourchord = '" + fontColorChords + "', stagechord ='" + fontColorStageChords + "', stagetext = '" + fontColorStageText + "'",
                "Settings - btnSAVE_Click");

            // The form closes with OK only when the language is unchanged.
            if (_dil != LoginPage._lang)
            {
                if (MessageBox.Show(_dilDegisimUyarisi, "ObreZa", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    // Case numbers follow the item order "EN", "DE", "TR" set in
                    // InitializeComponent; getLanguage and the change handler use the same
                    // mapping.
                    switch (comboBox_language.SelectedIndex)
                    {
                        case 0: _conn.sqlKomutExecute("update settings set lang = 'en-US'", "comboBox_language_selectedIntexChanged");
                            _dil = "en-US";
                            break;

                        case 1:
                            _conn.sqlKomutExecute("update settings set lang = 'de-DE'", "comboBox_language_selectedIntexChanged");
                            _dil = "de-DE";
                            break;

                        case 2:
                            _conn.sqlKomutExecute("update settings set lang = 'tr-TR'", "comboBox_language_selectedIntexChanged");
                            _dil = "tr-TR";
                            break;

                        default: _conn.sqlKomutExecute("update settings set lang = 'en-US'", "comboBox_language_selectedIntexChanged");
                            break;
                    }
                }
                else
                {
                    // Restores the load-time entry; if the index actually changes, the change
                    // handler sets _dil from it again.
                    comboBox_language.SelectedIndex = _cmbBoxSelectedIndex;
                }
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }


        private void getLanguage()
        {
            // Any unrecognised code selects the first entry, EN.
            switch (LoginPage._lang)
            {
                case "en-US": comboBox_language.SelectedIndex = 0;
                    break;

                case "de-DE": comboBox_language.SelectedIndex = 1;
                    break;

                case "tr-TR": comboBox_language.SelectedIndex = 2;
                    break;

                default: comboBox_language.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Positions outside 0 to 2, such as -1 when nothing is selected, give "en-US".
        /// </summary>
        private void comboBox_language_SelectedIndexChange(object sender, EventArgs e)
        {
            switch (comboBox_language.SelectedIndex)
            {
                case 0: _dil = "en-US";
                    break;

                case 1: _dil = "de-DE";
                    break;

                case 2: _dil = "tr-TR";
                    break;

                default: _dil = "en-US";
                    break;
            }
        }
        #region Dil

        private void loadLanguage()
        {
            // Replaces the English designer texts with strings for the current language;
            // _dilDegisimUyarisi holds the confirmation text shown on Save.
            this.Text = Language.hashLanguages["FORM1_options_settings"].ToString();
            lblChordColor.Text = Language.hashLanguages["settingsL1"].ToString();
            lblChordColourStage.Text = Language.hashLanguages["settingsL2"].ToString();
            lblTextColour.Text = Language.hashLanguages["settingsL3"].ToString();
            lblShareInPool.Text = Language.hashLanguages["settingsL4"].ToString();
            btnSAVE.Text = Language.hashLanguages["settingsB1"].ToString();
            btnClose.Text = Language.hashLanguages["settingsB2"].ToString();
            _dilDegisimUyarisi = Language.hashLanguages["settingsM1"].ToString();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion Dil

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            panel1 = new Panel();
            colorStageText = new ColorEdit();
            colorStageChords = new ColorEdit();
            colorChords = new ColorEdit();
            btnClose = new SimpleButton();
            btnSAVE = new SimpleButton();
            lblShareInPool = new Label();
            checkBox_share = new CheckBox();
            lblTextColour = new Label();
            lblChordColourStage = new Label();
            lblChordColor = new Label();
            comboBox_language = new ComboBox();
            colorDialog1 = new ColorDialog();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)colorStageText.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)colorStageChords.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)colorChords.Properties).BeginInit();
            SuspendLayout();

            panel1.Controls.Add(colorStageText);
            panel1.Controls.Add(colorStageChords);
            panel1.Controls.Add(colorChords);
            panel1.Controls.Add(btnClose);
            panel1.Controls.Add(btnSAVE);
            panel1.Controls.Add(lblShareInPool);
            panel1.Controls.Add(checkBox_share);
            panel1.Controls.Add(lblTextColour);
            panel1.Controls.Add(lblChordColourStage);
            panel1.Controls.Add(lblChordColor);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(30, 102);
            panel1.Name = "panel1";
            panel1.Size = new Size(414, 212);
            panel1.TabIndex = 0;

            colorStageText.EditValue = Color.Empty;
            colorStageText.Location = new Point(358, 92);
            colorStageText.Name = "colorStageText";
            colorStageText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            colorStageText.Properties.ShowColorDialog = false;
            colorStageText.Properties.ShowCustomColors = false;
            colorStageText.Properties.ShowSystemColors = false;
            colorStageText.Size = new Size(50, 20);
            colorStageText.TabIndex = 41;

            colorStageChords.EditValue = Color.Empty;
            colorStageChords.Location = new Point(358, 58);
            colorStageChords.Name = "colorStageChords";
            colorStageChords.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            colorStageChords.Properties.ShowColorDialog = false;
            colorStageChords.Properties.ShowCustomColors = false;
            colorStageChords.Properties.ShowSystemColors = false;
            colorStageChords.Size = new Size(50, 20);
            colorStageChords.TabIndex = 40;

            colorChords.EditValue = Color.Empty;
            colorChords.Location = new Point(358, 24);
            colorChords.Name = "colorChords";
            colorChords.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            colorChords.Properties.ShowColorDialog = false;
            colorChords.Properties.ShowCustomColors = false;
            colorChords.Properties.ShowSystemColors = false;
            colorChords.Size = new Size(50, 20);
            colorChords.TabIndex = 39;

            btnClose.Location = new Point(275, 166);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(133, 45);
            btnClose.TabIndex = 30;
            btnClose.Text = "Close";
            btnClose.Click += new EventHandler(btnClose_Click);

            btnSAVE.Location = new Point(129, 166);
            btnSAVE.Name = "btnSAVE";
            btnSAVE.Size = new Size(133, 45);
            btnSAVE.TabIndex = 29;
            btnSAVE.Text = "Save";
            btnSAVE.Click += new EventHandler(btnSAVE_Click);

            lblShareInPool.AutoSize = true;
            lblShareInPool.ForeColor = Color.Black;
            lblShareInPool.Location = new Point(13, 122);
            lblShareInPool.Name = "lblShareInPool";
            lblShareInPool.Size = new Size(249, 20);
            lblShareInPool.TabIndex = 36;
            lblShareInPool.Text = "Standard value for \"Share in Pool\"";

            checkBox_share.AutoSize = true;
            checkBox_share.Location = new Point(393, 126);
            checkBox_share.Name = "checkBox_share";
            checkBox_share.Size = new Size(15, 14);
            checkBox_share.TabIndex = 35;
            checkBox_share.UseVisualStyleBackColor = true;

            lblTextColour.AutoSize = true;
            lblTextColour.ForeColor = Color.Black;
            lblTextColour.Location = new Point(13, 90);
            lblTextColour.Name = "lblTextColour";
            lblTextColour.Size = new Size(197, 20);
            lblTextColour.TabIndex = 32;
            lblTextColour.Text = "Text colour for stage mode";

            lblChordColourStage.AutoSize = true;
            lblChordColourStage.ForeColor = Color.Black;
            lblChordColourStage.Location = new Point(13, 56);
            lblChordColourStage.Name = "lblChordColourStage";
            lblChordColourStage.Size = new Size(218, 20);
            lblChordColourStage.TabIndex = 31;
            lblChordColourStage.Text = "Chords colour for stage mode";

            lblChordColor.AutoSize = true;
            lblChordColor.ForeColor = Color.Black;
            lblChordColor.Location = new Point(13, 22);
            lblChordColor.Name = "lblChordColor";
            lblChordColor.Size = new Size(107, 20);
            lblChordColor.TabIndex = 25;
            lblChordColor.Text = "Chords colour";

            comboBox_language.Font = new Font("Calibri", 12F);
            comboBox_language.FormattingEnabled = true;
            comboBox_language.Items.AddRange(new object[] { "EN", "DE", "TR" });
            comboBox_language.Location = new Point(388, 68);
            comboBox_language.Name = "comboBox_language";
            comboBox_language.Size = new Size(50, 27);
            comboBox_language.TabIndex = 25;
            comboBox_language.SelectedIndexChanged += new EventHandler(comboBox_language_SelectedIndexChange);

            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(474, 348);
            Controls.Add(comboBox_language);
            Controls.Add(panel1);
            Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Settings";
            Padding = new Padding(30, 102, 30, 34);
            Resizable = false;
            Style = MetroFramework.MetroColorStyle.White;
            Text = "Settings";
            Load += new EventHandler(Settings_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)colorStageText.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)colorStageChords.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)colorChords.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
