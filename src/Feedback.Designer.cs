namespace ObreZa
{
    partial class Feedback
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Feedback));
            this.cmb_subject = new System.Windows.Forms.ComboBox();
            this.txt_message = new System.Windows.Forms.TextBox();
            this.btn_cln = new DevExpress.XtraEditors.SimpleButton();
            this.btn_send = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // cmb_subject
            // 
            this.cmb_subject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_subject.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_subject.Location = new System.Drawing.Point(23, 113);
            this.cmb_subject.Name = "cmb_subject";
            this.cmb_subject.Size = new System.Drawing.Size(530, 27);
            this.cmb_subject.TabIndex = 2;
            // 
            // txt_message
            // 
            this.txt_message.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txt_message.Location = new System.Drawing.Point(23, 160);
            this.txt_message.MaxLength = 2000;
            this.txt_message.Multiline = true;
            this.txt_message.Name = "txt_message";
            this.txt_message.Size = new System.Drawing.Size(530, 460);
            this.txt_message.TabIndex = 0;
            // 
            // btn_cln
            // 
            this.btn_cln.Appearance.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.btn_cln.Appearance.Options.UseFont = true;
            this.btn_cln.Location = new System.Drawing.Point(23, 635);
            this.btn_cln.Name = "btn_cln";
            this.btn_cln.Size = new System.Drawing.Size(83, 45);
            this.btn_cln.TabIndex = 31;
            this.btn_cln.Text = "Clean";
            this.btn_cln.Click += new System.EventHandler(this.btn_cln_Click);
            // 
            // btn_send
            // 
            this.btn_send.Appearance.Font = new System.Drawing.Font("Calibri", 14.25F);
            this.btn_send.Appearance.Options.UseFont = true;
            this.btn_send.Location = new System.Drawing.Point(396, 635);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new System.Drawing.Size(157, 45);
            this.btn_send.TabIndex = 32;
            this.btn_send.Text = "Send";
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // Feedback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 697);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.btn_cln);
            this.Controls.Add(this.cmb_subject);
            this.Controls.Add(this.txt_message);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Feedback";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.White;
            this.Text = "Feedback";
            this.Load += new System.EventHandler(this.Feedback_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmb_subject;
        private System.Windows.Forms.TextBox txt_message;
        private DevExpress.XtraEditors.SimpleButton btn_cln;
        private DevExpress.XtraEditors.SimpleButton btn_send;
    }
}
