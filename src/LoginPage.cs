/*
 * Runs the login window. At load it makes a new token and reads the stored account from the local
 * userlogin table. If the remember row with id -1 exists, it logs in again at once; otherwise it
 * opens the web login in the browser and polls the service every two seconds for that token. Both
 * paths pass the service's comma-separated reply to loginControl, which fills UserInfo and Session
 * and stores or replaces the local account rows. formAc then runs the sync, hides this window and
 * shows Form1 modally, and closing Form1 ends the process.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace ObreZa
{
    public partial class LoginPage : Form
    {
        /// <summary>
        /// Main window created by formAc; its FormClosing handler ends the process.
        /// </summary>
        Form1 frm1;
        DataTable _dt;
        com.obreza.acarws ws = new com.obreza.acarws();

        /// <summary>
        /// Set at load when the userlogin row with id -1 exists; rememberMe writes that row and
        /// btnLogout_Click deletes it.
        /// </summary>
        bool _boolRemember;

        /// <summary>
        /// Copied from the first stored row with a positive id; they stay null when there is none,
        /// which loginControl treats as a first login.
        /// </summary>
        string _lclUsername;
        string _localEmail;
        string _lclPassword;
        string _lclExpDate;
        string invalidPass;
        string differentAccount;
        /// <summary>
        /// _token and tokenstring hold the same value, made once per load; the web login link, the
        /// poll and the stored row all use it.
        /// </summary>
        string _token;
        string tokenstring;
        string messageNoInternet;
        public static string _lang;

        int _lcluser_pr;
        int _lcluser_db;
        int _lcluser_id;
        Sqlquery _conn = new Sqlquery();


        /// <summary>
        /// getLanguage touches the controls, so it must follow InitializeComponent; setting the
        /// combo box there can already raise its change handler.
        /// </summary>
        public LoginPage()
        {
            InitializeComponent();
            getLanguage();
        }

        private void LoginPage_Load(object sender, EventArgs e)
        {
            byte[] randomBytes = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(randomBytes);
            }
            // The remainder plus one keeps the number between 1 and 24234233. For example, bytes
            // reading 30000000 give 30000000 % 24234233 = 5765767, and then 5765768. That number
            // is appended after the 20 time digits.
            int randomNumber = (int)(BitConverter.ToUInt32(randomBytes, 0) % 24234233) + 1;
            tokenstring = DateTime.Now.ToString("HHmmssyyyyMMddHHmmss").Replace(".", "").Replace(" ", "").Replace(":", "") + randomNumber.ToString();
            _token = tokenstring;
            UserInfo.user_token = tokenstring;
			

                // The id -1 remember row is skipped here; only the first row with a positive id
                // supplies the account.
                _dt = _conn.islemYap("select * from userlogin where id > 0", "LoginPage_Load");

			if (_dt.Rows.Count > 0)
			{
				_lclUsername = _dt.Rows[0]["username"].ToString();
				_localEmail = _dt.Rows[0]["useremail"].ToString();
				_lclPassword = _dt.Rows[0]["token"].ToString();
				_lclExpDate = _dt.Rows[0]["user_exp"].ToString();
				_lcluser_pr = Convert.ToInt32(_dt.Rows[0]["user_pr"].ToString());
				_lcluser_db = Convert.ToInt32(_dt.Rows[0]["user_db"].ToString());
				_lcluser_id = Convert.ToInt32(_dt.Rows[0]["id"].ToString());
			}

			// Only the existence of the id -1 row matters, not its values.
			DataTable dt_rmb = _conn.islemYap("select * from userlogin where id = '-1'", "LoginPageLoad - DataTable dt_rmb");

			if (dt_rmb.Rows.Count > 0)
			{
				_boolRemember = true;
			}
			else
			{
				_boolRemember = false;
				// The poll starts before the browser opens, so the reply for this token is picked
				// up whenever the web login completes.
				if (Session.internetKontrol())
				{
					timer1.Start();
					openUrl("https://obreza.example/web_login_v3?tokencc=" + tokenstring + "&device=" + Environment.MachineName);
				}
				else
				{
					MessageBox.Show(messageNoInternet);
				}
			}

			if (_boolRemember == true)
			{
				autoLogin();
			}



        }
        /// <summary>
        /// Offline, it opens the main form with the stored data and never asks the service. Online,
        /// sessionUpd_v2 must return 1 for the stored id, the new token and this machine; otherwise
        /// it falls back to the web login and the poll.
        /// </summary>
        private void autoLogin()
        {
			if (Session.internetKontrol())
			{
				if (ws.sessionUpd_v2(_lcluser_id, _token, Environment.MachineName) == 1)
				{
					simpleButton1.Enabled = false;

					string GetData = ws.tknQuery(tokenstring); //service
					UserInfo.user_token = tokenstring;

					// An empty reply or the text false means the service has no login for this
					// token yet.
					if (!string.IsNullOrEmpty(GetData) && GetData != "false" && loginControl(GetData))
					{
						// BeginInvoke queues formAc on the message loop, so its modal ShowDialog
						// runs after Load has returned rather than inside it.
						BeginInvoke(new MethodInvoker(formAc));
					}
					else
					{
						// The login button opens the web login again, and the poll waits for it.
						simpleButton1.Enabled = true;
						timer1.Start();
					}
				}
				else
				{
					timer1.Start();
					openUrl("http://obreza.example/web_login_v2?tokencc=" + tokenstring + "?" + Environment.MachineName);
				}
			}
			else
			{
				BeginInvoke(new MethodInvoker(formAc));
			}
	
        }

		/// <summary>
		/// Blocks in ShowDialog until Form1 closes, and Frm1_FormClosing then ends the process, so
		/// nothing after a call to formAc runs.
		/// </summary>
		private void formAc()
		{
			// The sync runs on the UI thread before Form1 exists; its result is handed to Form1 as
			// SYNC_STATUS.
			bool sync = threadSyncMethod();
			
			frm1 = new Form1();
			this.Hide();
			this.Visible = false;
			frm1.SYNC_STATUS = sync;
			frm1.FormClosing += new FormClosingEventHandler(Frm1_FormClosing);
			frm1.ShowDialog();	
		}

		/// <summary>
		/// Fires every 2000 ms while the web login is pending. On success it stays stopped, stores
		/// the remember row and opens the main form; on any other reply it restarts and asks again.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
        {
            // No tick runs while this one waits for the service or shows a message.
            timer1.Stop();
            string GetData = ws.tknQuery(tokenstring);//service
            UserInfo.user_token = tokenstring;

            if (!string.IsNullOrEmpty(GetData) && GetData != "false")
            {
                if (loginControl(GetData))
                {
                    this.BringToFront();
                    timer1.Stop();
                    // Written after loginControl, because loginControl empties the whole userlogin
                    // table when a different account logs in.
                    rememberMe();
                    formAc();
                    return;
                }
            }
            timer1.Start();
        }

        /// <summary>
        /// Opens the web login again for the same token; it does not start the poll itself.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (Session.internetKontrol())
            {
                openUrl("http://obreza.example/web_login_v2?tokencc=" + tokenstring + "?" + Environment.MachineName);
            }
            else
            {
                MessageBox.Show(messageNoInternet);
            }
        }

        private static void openUrl(string url)
        {
            // Mono on Linux cannot start a URL by itself: xdg-open opens it in the browser there.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", url);
            else
                Process.Start(url);
        }

        /// <summary>
        /// Deleting the id -1 row ends the remembered login, so the next start goes to the web
        /// login; the process then exits at once.
        /// </summary>
        private void btnLogout_Click(object sender, EventArgs e)
        {
            _conn.sqlKomutExecute("delete from userlogin where id < 0", "btnLogout_Click");
            Environment.Exit(0);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// &amp;&amp; skips performSync when offlineLoad returns false; either false makes the
        /// result false.
        /// </summary>
        private bool threadSyncMethod()
        {
			Synchro synch = new Synchro();
			return synch.offlineLoad() && synch.performSync();
		}

        /// <summary>
        /// Only this row's existence is read back, at load, so its values are fixed.
        /// </summary>
        private void rememberMe()
        {
            _conn.sqlKomutExecute("INSERT OR REPLACE INTO userlogin (id, username, token, user_pr, session) values ('-1', ' rrm','rrm', '-1', '1')", "rememberMe");
        }

        /// <summary>
        /// Doubles single quotes for the quoted SQL literals built here, e.g. it's becomes it''s.
        /// Null stays null, and concatenating it leaves the quotes empty.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false for the text false, for an expiry that will not parse, and for any
        /// exception, such as a reply with fewer than eight fields or a non-numeric id; that last
        /// case shows the message and enables the logout button.
        /// </summary>
        private bool loginControl(string logDaten)
        {
            string expDate = "";
            
            DialogResult dr = DialogResult.No;
            try
            {
                #region service blockty
                if (logDaten == "false")
                {
                    return false;
                }

                // Fields by position: id, database, expiry, user_pre, session, name, email,
                // message. A comma inside any field shifts all later ones.
                String[] m_arrData = logDaten.Split(',');
                UserInfo.user_id = Int32.Parse(m_arrData[0]);
                UserInfo.user_db = Int32.Parse(m_arrData[1]);

                if (!string.IsNullOrWhiteSpace(m_arrData[2]))
                {
                    // This value is stored as DEMO; a blank expiry leaves expDate empty and
                    // UserInfo.user_exp unchanged.
                    if (m_arrData[2] == "0000-00-00")
                    {
                        UserInfo.user_exp = "DEMO";
                        expDate = "DEMO";
                    }
                    else
                    {
                        try
                        {
                            // DateTime.Parse uses the current culture; the stored form is always
                            // dd.MM.yyyy.
                            expDate = DateTime.Parse(m_arrData[2]).Date.ToString("dd.MM.yyyy");
                            UserInfo.user_exp = expDate;
                        }
                        catch (Exception e)
                        {
                            ws.clientException(UserInfo.user_id, "DateTimeParseError \n" + e.Message, "WinDesktop");
                            MessageBox.Show("Unexpected DateTimeParseError:  " + e.Message + "\n Try Again or Contact ObreZa Team");
                            return false;
                        }
                    } 
                }

                UserInfo.user_pre = Int32.Parse(m_arrData[3]);
                string session = m_arrData[4];
                Session.sessionID = session;
                string uname = m_arrData[5];
                string uEmail = m_arrData[6];
                UserInfo.user_message = m_arrData[7];
                #endregion

                #region KontoBilgi Local Hafıza kontrol

                // A different account counts only when a name is stored and both name and email
                // differ; a match on either keeps the local data. Disabling the timer stops
                // further polls.
                if (!string.IsNullOrEmpty(_lclUsername) && _lclUsername != uname && _localEmail != uEmail)
                {
                    timer1.Enabled = false;
                    dr = DialogResult.Yes;
                }
                #endregion


				UserInfo.user_name = uname;

                if (string.IsNullOrEmpty(_lclUsername) && string.IsNullOrEmpty(_localEmail))
                {
                    _conn.sqlKomutExecute("INSERT INTO userlogin (id, username, useremail, token, user_pr, user_db, user_exp, session, message) VALUES ('" + UserInfo.user_id + "','" + sqlText(uname) + "','" + sqlText(uEmail) + "', '" + _token + "', '" + UserInfo.user_pre + "', '" + UserInfo.user_db + "', '" + expDate + "', '" + sqlText(session) + "', '" + sqlText(UserInfo.user_message) + "')", "wsLogin 1");
                }
                else
                {
                    if (dr == DialogResult.Yes)
                    {
                        // Switching accounts clears the previous user's songs, playlists and login
                        // rows, the id -1 row included, before the new row is written.
                        _conn.sqlKomutExecute("DELETE From song", "wsLogin 2");
                        _conn.sqlKomutExecute("DELETE From pl_song", "wsLogin 3");
                        _conn.sqlKomutExecute("DELETE From playlist", "wsLogin 4");
                        _conn.sqlKomutExecute("DELETE From userlogin", "wsLogin 5");
                        // The in-memory sync timestamp and the new sync_time row get the same
                        // constant.
                        CC_Time.CC_TS = "2017.07.07 07:07:07";
                        _conn.sqlKomutExecute("Insert Into sync_time (timestamp) VALUES ('2017.07.07 07:07:07')", "wsLogin 6");

                        _conn.sqlKomutExecute("INSERT INTO userlogin (id, username, useremail, token, user_pr, user_db, user_exp, session) VALUES ('" + UserInfo.user_id + "','" + sqlText(uname) + "','" + sqlText(uEmail) + "', '" + _token + "', '" + UserInfo.user_pre + "', '" + UserInfo.user_db + "', '" + expDate + "', '" + sqlText(session) + "')", "wsLogin 7");
                        return true;
                    }
                    // Same account: only the token and message change, on every row with a
                    // positive id.
                    _conn.sqlKomutExecute("UPDATE userlogin set token = '" + _token + "', message = '" + sqlText(UserInfo.user_message) + "' WHERE id > 0", "wsLogin 8");
                }

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + "\n\nPlease logout or try to login again", "Error");
                btnLogout.Enabled = true;
                return false;
            }
        }

        private void executeLanguage()
        {
            getLanguage();
            loadLanguage();
        }
        /// <summary>
        /// With no settings row it inserts en-US. The value is written back, the texts are loaded,
        /// and then the combo box index is set to match; any other value shows index 0.
        /// </summary>
        private void getLanguage()
        {
            System.Data.DataTable dt = _conn.islemYap("select lang from settings", "getLanguage");

            if (dt.Rows.Count > 0)
            {
                _lang = dt.Rows[0]["lang"].ToString();
            }
            else
            {
                _lang = "en-US";
                _conn.islemYap("insert into settings (lang) values ('en-US')", "getLanguage");
            }
            _conn.sqlKomutExecute("update settings set lang = '" + sqlText(_lang) + "'", "comboBox_language_selectedIntexChanged");
            loadLanguage();
            switch (_lang)
            {
                case "en-US":
                    comboBox_language.SelectedIndex = 0;
                    break;
                case "de-DE":
                    comboBox_language.SelectedIndex = 1;
                    break;
                case "tr-TR":
                    comboBox_language.SelectedIndex = 2;
                    break;
                default:
                    comboBox_language.SelectedIndex = 0;
                    break;
            }
        }

       /// <summary>
       /// Indexes 0, 1 and 2 map to en-US, de-DE and tr-TR, the same order getLanguage uses;
       /// executeLanguage then reads the stored value back and reapplies the texts.
       /// </summary>
       private void comboBox_language_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (comboBox_language.SelectedIndex)
            {
                case 0:
                    _conn.sqlKomutExecute("update settings set lang = 'en-US'", "comboBox_language_selectedIntexChanged");
                    break;
                case 1:
                    _conn.sqlKomutExecute("update settings set lang = 'de-DE'", "comboBox_language_selectedIntexChanged");
                    break;
                case 2:
                    _conn.sqlKomutExecute("update settings set lang = 'tr-TR'", "comboBox_language_selectedIntexChanged");
                    break;
                default:
                    _conn.sqlKomutExecute("update settings set lang = 'en-US'", "comboBox_language_selectedIntexChanged");
                    break;
            }
            executeLanguage();
        }
        
        /// <summary>
        /// The shared table is cleared before Language is constructed with _lang; the keys below
        /// are then read from it.
        /// </summary>
        private void loadLanguage()
        {
            Language.hashLanguages.Clear();
            new Language(_lang);

            simpleButton1.Text = Language.hashLanguages["LOGINFORM_login"].ToString();
            invalidPass = Language.hashLanguages["LOGINFORM_invalid_pass"].ToString();
            differentAccount = Language.hashLanguages["LOGINFORM_different_account"].ToString();
            messageNoInternet = Language.hashLanguages["sync_M1"].ToString();
            label_redirect.Text = Language.hashLanguages["LOGINFORM_redirect"].ToString();
        }

        /// <summary>
        /// Any close of Form1 ends the whole process, the hidden login window included.
        /// </summary>
        private void Frm1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Environment.Exit(0);
        }
    }
}
