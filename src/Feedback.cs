/*
 * Shows a form where the user picks a subject and types a message, then sends both with the user
 * id and machine name through ws. The constructor builds the controls and then fills the form and
 * button captions and all message strings from Language.hashLanguages. The Load handler puts the
 * subject strings into the combo box afterwards, so loadLanguage must run first. Sending checks
 * the connection, the subject and the message length, then maps the service's string reply to a
 * message.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using RichTextBoxPrintCtrl;
using MetroFramework.Forms;
using ObreZa.com.obreza;
using DevExpress.XtraEditors;

namespace ObreZa
{
    public partial class Feedback : MetroForm
    {
        #region constructor
        public Feedback()
        {
            // Controls must exist before loadLanguage writes button captions into them.
            InitializeComponent();
            this.loadLanguage();
        }
        #endregion

        #region variable
        /// <summary>
        /// Service object for the single feedback call in btn_send_Click; one instance lives as
        /// long as the form.
        /// </summary>
        acarws ws = new acarws();

        #region messages
        private String messageEmptySubject; //choose a subject
        private String messageLeastTenChar; //message at least 10 ch
        private String messageSendSuccess; //message sent
        private String messageSendProblem; //message couldn't be sent
        private String messageWS_connProblem; //WS Connection problem
        private String messageWS_unexpectedErr; //WS An unexpected error occured
        private String messageNoInternet;
        #endregion

        #region combobox values
        private string comboBoxChooseSubject;
        private string comboBoxTechnical;
        private string comboboxRequest;
        private string comboboxOther;

        #endregion
        #endregion

        #region events
        private void Feedback_Load(object sender, EventArgs e)
        {
            // The placeholder sits at index 0, which btn_send_Click treats as no subject chosen.
            // The other three become indexes 1 to 3, and that index is what gets sent as the
            // subject.
            cmb_subject.Items.Insert(0, comboBoxChooseSubject);
            cmb_subject.Items.Add(comboBoxTechnical);
            cmb_subject.Items.Add(comboboxRequest);
            cmb_subject.Items.Add(comboboxOther);
            cmb_subject.SelectedIndex = 0;
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            // Two checks must both pass: the Session.HAS_CONNECTION flag and then
            // Session.internetKontrol(). Either failing shows the same no-internet message.
            if (!Session.HAS_CONNECTION)
            {
                MessageBox.Show(messageNoInternet, "ObreZa", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
           
            if (Session.internetKontrol())
            {
                if (cmb_subject.SelectedIndex == 0) //is subject null?
                {
                    MessageBox.Show(messageEmptySubject, "ObreZa");
                    return;
                }

                //mesaj
                String temp_mesaj = txt_message.Text.Replace("'", "''");
                // Length is counted on the text as typed, before quotes are doubled. A full
                // 2000-character box can grow up to 4000 when sent.
                if ((temp_mesaj == null || temp_mesaj.Equals("")) || (txt_message.Text.Length < 10))
                {
                    // Reached when the typed text is under 10 characters, so 9 are rejected and 10
                    // pass; the quote-doubled copy is what gets sent, e.g. it's goes out as it''s.
                    MessageBox.Show(messageLeastTenChar, "ObreZa");
                    return;
                }

                //gönderim işlemi
                String t = ws.feedback(UserInfo.user_id, cmb_subject.SelectedIndex, temp_mesaj, Environment.MachineName);
                // Only the exact reply "true" closes the form; "false", "-7" and any other reply
                // show a message and keep the typed text for another try.
                if (t == "true")
                {
                    MessageBox.Show(messageSendSuccess, "ObreZa");
                    this.Close();
                }
                else if (t == "false") //gönderilemedi
                {
                    MessageBox.Show(messageSendProblem, "ObreZa");
                    return;
                }
                else if (t == "-7") //connection problem
                {
                    MessageBox.Show(messageWS_connProblem, "ObreZa");
                    return;
                }
                else //beklenmedik hatalar
                {
                    MessageBox.Show(messageWS_unexpectedErr, "ObreZa");
                    return;
                }
            }
            else
            {
                MessageBox.Show(messageNoInternet, "ObreZa", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }
        #endregion

        #region procedures

        /// <summary>
        /// Resets the components of the form.
        /// </summary>
        private void btn_cln_Click(object sender, EventArgs e)
        {
            txt_message.Text = "";
            // Selecting the placeholder again means the next send is refused until a real subject
            // is chosen.
            cmb_subject.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs from the constructor, before Load; each field filled here is read later by
        /// Feedback_Load or btn_send_Click.
        /// </summary>
        private void loadLanguage()
        {
            this.Text = Language.hashLanguages["FORM1_help_feedback"].ToString();

            btn_cln.Text = Language.hashLanguages["feedback_btn1"].ToString();
            btn_send.Text = Language.hashLanguages["feedback_btn2"].ToString();

            //messages
            comboBoxChooseSubject = Language.hashLanguages["feedback_M1"].ToString();
            messageEmptySubject = Language.hashLanguages["feedback_M2"].ToString();
            messageLeastTenChar = Language.hashLanguages["feedback_M3"].ToString();
            messageSendSuccess = Language.hashLanguages["feedback_M4"].ToString();
            messageSendProblem = Language.hashLanguages["feedback_M5"].ToString();
            messageWS_connProblem = Language.hashLanguages["feedback_M6"].ToString();
            messageWS_unexpectedErr = Language.hashLanguages["feedback_M7"].ToString();
            // The no-internet text uses a sync_ key rather than a feedback_ one.
            messageNoInternet = Language.hashLanguages["sync_M1"].ToString();


            //combobox
            comboBoxTechnical = Language.hashLanguages["feedback_chk1"].ToString();
            comboboxRequest = Language.hashLanguages["feedback_chk2"].ToString();
            comboboxOther = Language.hashLanguages["feedback_chk3"].ToString();
        }
        #endregion
    }
}
