using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ObreZa;
using ObreZa.com.obreza;
using Xunit;

// Login against the running stub server, whose account is the demo account 1 "demo".
public class LoginTests
{
    private static DataTable rows(string sql) => new Sqlquery().islemYap(sql, "test");

    // The login ends in formAc, which shows the main window modally and exits the process when it
    // closes; this waits for that window, unhooks the exit and closes it, giving its SYNC_STATUS.
    private static int mainWindowThread;

    private static Task<bool> closeMainWindow(LoginPage page)
    {
        var exit = (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), page,
            typeof(LoginPage).GetMethod("Frm1_FormClosing", BindingFlags.Instance | BindingFlags.NonPublic));
        return Task.Run(() =>
        {
            for (int i = 0; i < 300; i++, Thread.Sleep(100))
            {
                Form1 main = TestEnv.Field<Form1>(page, "frm1");
                // Mono records the window's thread just after its handle exists; until then Invoke runs here.
                if (main == null || !main.IsHandleCreated || !main.Visible || !main.InvokeRequired)
                    continue;
                bool sync = false;
                main.Invoke((Action)(() => { main.FormClosing -= exit; sync = main.SYNC_STATUS; mainWindowThread = Thread.CurrentThread.ManagedThreadId; main.Close(); }));
                return sync;
            }
            throw new TimeoutException("main window not shown");
        });
    }

    private static void serverSong(string title)
    {
        new acarws().veriIsle("[{\"title\":\"" + title + "\",\"artist\":\"Band\",\"text1\":\"Am\"}]", "", "", "", "", "", 1, "");
    }

    [Fact]
    public async Task First_login_polls_stores_the_account_writes_the_marker_and_syncs()
    {
        TestEnv.NewDatabase();
        TestEnv.Server("reset");
        serverSong("From the server");
        new Sqlquery().sqlKomutExecute("update settings set userguide = 1", "test");
        Assert.True(Session.internetKontrol());
        // Not shown, so that no browser opens (its window exists, as the start shows it); the tick is
        // what the poll timer runs.
        var page = new LoginPage();
        IntPtr window = page.Handle;
        Task<bool> closed = closeMainWindow(page);

        var messages = TestEnv.Run(() => TestEnv.Call(page, "timer1_Tick", null, EventArgs.Empty));

        Assert.Empty(messages);
        Assert.True(await closed);
        Assert.Equal(new object[] { -1L, 1L }, rows("select id from userlogin order by id").Rows.Cast<DataRow>().Select(r => r[0]));
        Assert.Equal("demo@example.com", rows("select useremail from userlogin where id = 1").Rows[0][0]);
        Assert.Equal("DEMO", UserInfo.user_exp);
        Assert.Equal(1, rows("select * from song where title = 'From the server'").Rows.Count);
        Assert.StartsWith(DateTime.Now.Year + "-", rows("select timestamp from sync_time").Rows[0][0].ToString());
    }

    [Fact]
    public async Task Next_start_logs_in_by_session_and_another_account_wipes_local_data()
    {
        TestEnv.NewDatabase();
        TestEnv.Server("reset");
        serverSong("New account song");
        var sql = new Sqlquery();
        sql.sqlKomutExecute("update settings set userguide = 1", "test");
        sql.sqlKomutExecute("insert into userlogin (id, username, useremail, token, user_pr, user_db, user_exp) values (5, 'old', 'old@example.com', 't', 0, 0, 'DEMO')", "test");
        sql.sqlKomutExecute("INSERT OR REPLACE INTO userlogin (id, username, token, user_pr, session) values ('-1', ' rrm','rrm', '-1', '1')", "test");
        sql.sarkiADD("Old song", "", "", "", "", "", "", "Am", "", "", "", "", "", "2099-01-01 00:00:00", 0, 0, 12);
        sql.sqlKomutExecute("insert into playlist (playlist, timestamp) values ('Old list', '2099-01-01 00:00:00')", "test");
        sql.sqlKomutExecute("insert into pl_song (IDNo, title, plname, seqno, pltimestamp) values ('Old listOld song', 'Old song', 'Old list', 1, '2099-01-01 00:00:00')", "test");
        // A sync point after the server's changes: only its reset lets the new account's songs in.
        sql.sqlKomutExecute("insert into sync_time (timestamp) values ('2099-01-01 00:00:00')", "test");
        var page = new LoginPage();
        Task<bool> closed = closeMainWindow(page);
        int loginThread = Thread.CurrentThread.ManagedThreadId;

        // Shown as the start shows it: with the marker the session check logs in without the browser.
        var messages = TestEnv.Run(() =>
        {
            page.Show();
            while (!closed.IsCompleted)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        });

        Assert.Empty(messages);
        Assert.True(await closed);
        // The main window runs on the login screen's own thread.
        Assert.Equal(loginThread, mainWindowThread);
        Assert.Equal(new[] { "New account song" }, rows("select title from song").Rows.Cast<DataRow>().Select(r => r[0]));
        Assert.Empty(rows("select * from playlist").Rows);
        Assert.Empty(rows("select * from pl_song").Rows);
        Assert.Equal(new object[] { 1L }, rows("select id from userlogin").Rows.Cast<DataRow>().Select(r => r[0]));
        Assert.Equal(1, rows("select * from sync_time where timestamp = '2017.07.07 07:07:07'").Rows.Count);
        page.Dispose();
    }

    [Fact]
    public void Login_reply_gives_demo_or_dated_expiry_and_too_few_fields_enable_logout()
    {
        TestEnv.NewDatabase();
        var page = new LoginPage();
        Assert.True((bool)TestEnv.Call(page, "loginControl", "7,0,0000-00-00,0,s7,ann,ann@example.com,Hello"));
        Assert.Equal(new object[] { "ann", "DEMO", "s7", "Hello" },
            rows("select username, user_exp, session, message from userlogin where id = 7").Rows[0].ItemArray);
        Assert.Equal("s7", Session.sessionID);

        TestEnv.NewDatabase();
        page = new LoginPage();
        Assert.True((bool)TestEnv.Call(page, "loginControl", "8,1,2031-03-04,0,s8,bob,bob@example.com,Hi"));
        Assert.Equal("04.03.2031", UserInfo.user_exp);
        Assert.Equal("04.03.2031", rows("select user_exp from userlogin where id = 8").Rows[0][0]);

        var messages = TestEnv.Run(() => Assert.False((bool)TestEnv.Call(page, "loginControl", "9,0,0000-00-00")));
        Assert.Contains("Please logout or try to login again", Assert.Single(messages));
        Assert.True(TestEnv.Field<Control>(page, "btnLogout").Enabled);
    }
}
