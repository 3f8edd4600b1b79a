/*
 * Starts the program as a separate mono process on a fresh database holding account 1 and the row
 * with id -1, then clicks its logout entry and the "Yes" answer through xdotool, as a user would.
 * After the process exits, it checks that only account 1 is left and that a new login page starts
 * its poll timer.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ObreZa;
using Xunit;

public class LogoutTests
{
    // Clicks the visible control with this text in the running program, as a user would (xdotool).
    private static void click(string text)
    {
        // Up to 300 tries, 100 ms apart, so about 30 s, until a visible window whose name is
        // exactly this text exists.
        for (int i = 0; i < 300; i++, Thread.Sleep(100))
        {
            var search = Process.Start(new ProcessStartInfo("xdotool", "search --onlyvisible --name \"^" + text + "$\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // xdotool prints one window id per line; only the first is used, and empty output
            // means nothing matches yet.
            string window = search.StandardOutput.ReadToEnd().Split('\n')[0].Trim();
            search.WaitForExit();
            if (window == "")
                continue;
            Process.Start("xdotool", "mousemove --window " + window + " 5 5 click 1").WaitForExit();
            return;
        }
        throw new TimeoutException(text + " not shown");
    }

    [Fact]
    public void Logout_from_the_main_window_removes_the_marker_and_the_next_start_opens_the_web_login()
    {
        TestEnv.NewDatabase();
        TestEnv.Server("reset");
        var sql = new Sqlquery();
        sql.sqlKomutExecute("update settings set userguide = 1", "test");
        sql.sqlKomutExecute("insert into userlogin (id, username, useremail, token, user_pr, user_db, user_exp) values (1, 'demo', 'demo@example.com', 't', 0, 0, 'DEMO')", "test");
        // This id -1 row is what lets the start log in by session instead of opening the web
        // login.
        sql.sqlKomutExecute("INSERT OR REPLACE INTO userlogin (id, username, token, user_pr, session) values ('-1', ' rrm','rrm', '-1', '1')", "test");

        // Forms that earlier tests left open in this test host would share the texts searched for below.
        foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            open.Dispose();
        Application.DoEvents();

        // The program itself, started in this working directory: the marker logs it in to the main window.
        var app = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App.exe") + "\"")
            { WorkingDirectory = Environment.CurrentDirectory, UseShellExecute = false });
        try
        {
            click(Language.hashLanguages["FORM1_options_logoutexit"].ToString());
            click("Yes");
            Assert.True(app.WaitForExit(30000));
        }
        finally
        {
            // Killed here so that a program that never exits doesn't outlive a failed test.
            if (!app.HasExited)
                app.Kill();
        }
        // Only id 1 remains, so logout deleted the id -1 row.
        Assert.Equal(new object[] { 1L }, sql.islemYap("select id from userlogin", "test").Rows.Cast<DataRow>().Select(r => r[0]));

        using (var next = new LoginPage())
        {
            next.Show();
            var poll = TestEnv.Field<System.Windows.Forms.Timer>(next, "timer1");
            // An enabled poll timer means this start waits for the web login rather than logging
            // in by session.
            Assert.True(poll.Enabled);
            poll.Stop();
        }
    }
}
