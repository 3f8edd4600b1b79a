/*
 * Drives Synchro, SongpoolPage and Feedback against the server reached through acarws, acting as
 * account 1. ws.veriIsle plays another device writing to the server, and veriCekSong,
 * playlistGetir and plSongGetir read the server state back. Forms are driven by calling their
 * handlers by name through TestEnv.Call and reading their controls through TestEnv.Field.
 * TestEnv.Run returns the messages shown while its action runs, so Assert.Empty on that result
 * means nothing was shown. UserInfo.user_id is static, which is why start sets it at the beginning
 * of every test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using ObreZa;
using ObreZa.com.obreza;
using Xunit;

// Sync, song pool and feedback against the running stub server, as its account 1.
public class SyncTests
{
    /// <summary>
    /// One client is shared by all tests, and every call passes the user id explicitly.
    /// </summary>
    private static readonly acarws ws = new acarws();

    /// <summary>
    /// The values are sorted, so the assertions do not depend on the order in which rows are
    /// returned.
    /// </summary>
    private static IEnumerable<object> column(string sql) => new Sqlquery().islemYap(sql, "test").Rows.Cast<DataRow>().Select(r => r[0]).OrderBy(v => v);

    private static void start()
    {
        TestEnv.NewDatabase();
        TestEnv.Server("reset");
        UserInfo.user_id = 1;
        // Every test below needs the service to be reachable, so a failed check stops the test
        // here.
        Assert.True(Session.internetKontrol());
    }

    // As the login does: offlineLoad, then performSync.
    private static List<string> sync()
    {
        return TestEnv.Run(() =>
        {
            var synchro = new Synchro();
            // Because of &&, performSync only runs when offlineLoad returns true.
            Assert.True(synchro.offlineLoad() && synchro.performSync());
        });
    }

    /// <summary>
    /// Builds a JSON array with one song per title, each with artist "Band" and text1 "Am".
    /// </summary>
    private static string songs(params string[] titles) => JsonConvert.SerializeObject(titles.Select(t => new { title = t, artist = "Band", text1 = "Am" }));

    /// <summary>
    /// Keeps only rows whose ifdel is 1, which is how a row still live on the server is recognised
    /// here. A song deleted through veriIsle drops out of the result.
    /// </summary>
    private static IEnumerable<string> serverLive<T>(string json, Func<T, int> ifdel, Func<T, string> key) =>
        JsonConvert.DeserializeObject<List<T>>(json).Where(r => ifdel(r) == 1).Select(key).OrderBy(k => k);

    [Fact]
    public void Sync_moves_songs_playlists_and_entries_both_ways()
    {
        start();
        // The arguments are three songs, playlist "Set" and an entry placing Stays at seqno 1 in
        // Set; the fourth argument, empty here, is the deletion list used below.
        ws.veriIsle(songs("Stays", "Server deletes", "Client deletes"), "[\"Set\"]", "[{\"title\":\"Stays\",\"playlist\":\"Set\",\"seqno\":1}]", "", "", "", 1, "");
        Assert.Empty(sync());
        Assert.Equal(new object[] { "Client deletes", "Server deletes", "Stays" }, column("select title from song"));

        // Another device changes the server; this one adds a song, a playlist and an entry and deletes a song.
        ws.veriIsle(songs("Server adds"), "", "", "[\"Server deletes\"]", "", "", 1, "");
        var sql = new Sqlquery();
        // The song, playlist, entry and deletion all carry CC_Time.CC_TS as their timestamp.
        sql.sarkiADD("Client adds", "Band", "", "", "", "", "", "Am", "", "", "", "", "", CC_Time.CC_TS, 0, 0, 12);
        sql.sqlKomutExecute("insert into playlist (playlist, timestamp) values ('Client list', '" + CC_Time.CC_TS + "')", "test");
        // IDNo is the playlist name followed by the song title, for example 'Client list' +
        // 'Client adds', and likewise 'SetStays' below.
        sql.sqlKomutExecute("insert into pl_song (IDNo, title, plname, seqno, pltimestamp) values ('Client listClient adds', 'Client adds', 'Client list', 1, '" + CC_Time.CC_TS + "')", "test");
        // A local deletion sets ifdelsong to -1 with a new timestamp instead of removing the row.
        sql.sqlKomutExecute("update song set ifdelsong = -1, timestamp = '" + CC_Time.CC_TS + "' where title = 'Client deletes'", "test");
        Assert.Empty(sync());

        var expected = new[] { "Client adds", "Server adds", "Stays" };
        // After the second sync both sides agree: the server's deletion has removed a song
        // locally, and the client's deletion has taken the song off the server.
        Assert.Equal(expected, column("select title from song"));
        Assert.Equal(expected, serverLive<SongInfoSync>(ws.veriCekSong(1, "", "2017 - 05 - 22 00:00:00"), s => s.ifdel, s => s.title));
        Assert.Equal(new object[] { "Client list", "Set" }, column("select playlist from playlist"));
        Assert.Equal(new[] { "Client list", "Set" }, serverLive<Playlists>(ws.playlistGetir(1, "2017 - 05 - 22 00:00:00"), p => p.ifdel, p => p.playlist));
        Assert.Equal(new object[] { "Client listClient adds", "SetStays" }, column("select IDNo from pl_song"));
        Assert.Equal(new[] { "Client listClient adds", "SetStays" }, serverLive<SongPlSync>(ws.plSongGetir(1, "2017 - 05 - 22 00:00:00"), p => p.ifdel, p => p.IDNo));
        // sayiKontrolu reports true when the local and server counts match.
        Assert.True(new Synchro().sayiKontrolu());
    }

    [Fact]
    public void Push_past_the_demo_limit_is_refused_with_its_message()
    {
        start();
        var sql = new Sqlquery();
        // Eleven songs is one more than the ten the assertions below allow.
        for (int i = 1; i <= 11; i++)
            sql.sarkiADD("Song " + i, "", "", "", "", "", "", "Am", "", "", "", "", "", "2020-01-01 00:00:00", 0, 0, 12);

        Assert.Equal(new[] { Language.hashLanguages["sync_M3"].ToString() }, sync());
        Assert.Equal("[]", ws.veriCekSong(1, "", "2017 - 05 - 22 00:00:00"));
        Assert.Equal(11, sql.countSongTable());
        // A refused push writes no sync point, the server stays empty and all 11 songs remain
        // local.
        Assert.Empty(column("select timestamp from sync_time"));

        // The count check finds the mismatch and sends the full state: ten are taken over, one is past the limit.
        var check = new Synchro();
        // The mismatch leaves exactly one entry in listEsitlenmemisDegerler, and afterwards the
        // server holds 10 live songs.
        Assert.False(check.sayiKontrolu());
        Assert.Single(check.listEsitlenmemisDegerler);
        Assert.Equal(10, serverLive<SongInfoSync>(ws.veriCekSong(1, "", "2017 - 05 - 22 00:00:00"), s => s.ifdel, s => s.title).Count());
    }

    [Fact]
    public void Sync_window_asks_to_try_again_when_the_service_fails_during_the_sync()
    {
        start();
        var window = new Synchro();
        // The window is shown before the proxy changes, so it finds the service first.
        window.Show();
        // The network fails after the window found the service.
        IWebProxy proxy = WebRequest.DefaultWebProxy;
        // Every WebRequest now goes to a proxy that never answers. The finally block restores the
        // old proxy so later tests reach the server again.
        WebRequest.DefaultWebProxy = new UnansweredProxy();
        try
        {
            TestEnv.Run(() =>
            {
                TestEnv.Call(window, "btn_1_Click", null, null);
                var close = TestEnv.Field<Control>(window, "metroTile1");
                // Waits up to 3000 rounds of 10 ms, about 30 seconds, pumping window messages
                // until metroTile1 is enabled.
                for (int i = 0; i < 3000 && !close.Enabled; i++, Thread.Sleep(10))
                    Application.DoEvents();
            });
        }
        finally
        {
            WebRequest.DefaultWebProxy = proxy;
        }
        // label1 shows sync_M7, and metroTile1 then closes the window with Cancel.
        Assert.Equal(Language.hashLanguages["sync_M7"].ToString(), TestEnv.Field<Control>(window, "label1").Text);
        TestEnv.Call(window, "metroTile1_Click", null, null);
        Assert.Equal(DialogResult.Cancel, window.DialogResult);
    }

    [Fact]
    public void Song_pool_searches_saves_with_a_suffix_and_stops_at_the_demo_limit()
    {
        start();
        // Seeds two pool songs, and both match the search "grace".
        TestEnv.Server("seedPool", "songs=" + Uri.EscapeDataString("[{\"title\":\"Amazing Grace\",\"artist\":\"John Newton\",\"username\":\"alice\",\"text1\":\"G   C\\nAmazing grace\"},{\"title\":\"Grace Kelly\",\"artist\":\"Mika\"}]"));
        var sql = new Sqlquery();
        // A local song with the same title already exists, so the saved pool copy becomes "Amazing
        // Grace - 1".
        sql.sarkiADD("Amazing Grace", "", "", "", "", "", "", "C", "", "", "", "", "", "2019-01-01 00:00:00", 0, 0, 12);
        CC_Time.CC_TS = "2020-01-01 00:00:00";
        var page = new SongpoolPage();
        page.Show();
        var title = TestEnv.Field<Control>(page, "txtboxTITLE");
        var list = TestEnv.Field<ListView>(page, "listView1");

        title.Text = "Am";
        // "Am" has only two characters, so the search is refused with the
        // at-least-three-characters message.
        Assert.Equal(new[] { Language.hashLanguages["SEARCH_messageLeastThreeCharacter"].ToString() }, TestEnv.Run(() => TestEnv.Call(page, "btnSearch_Click", null, null)));
        title.Text = "grace";
        Assert.Empty(TestEnv.Run(() => TestEnv.Call(page, "btnSearch_Click", null, null)));
        // The first row shows a numbered title, the artist, an empty column, the uploader and two
        // zero counters.
        Assert.Equal(new[] { "1 - Amazing Grace", "John Newton", "", "alice", "0", "0" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

        // A row chosen in an earlier, longer list does not count in the new one.
        list.Items[1].Selected = true;
        title.Text = "amazing";
        Assert.Empty(TestEnv.Run(() => TestEnv.Call(page, "btnSearch_Click", null, null)));
        Assert.Equal(new[] { Language.hashLanguages["SEARCH_messageChooseSong"].ToString() }, TestEnv.Run(() => TestEnv.Call(page, "btnSave_Click", null, null)));
        list.Items[0].Selected = true;
        Assert.Empty(TestEnv.Run(() => TestEnv.Call(page, "btnSave_Click", null, null)));
        Assert.Equal(new object[] { "Amazing Grace", "Amazing Grace - 1" }, column("select title from song"));
        var pooled = JsonConvert.DeserializeObject<List<SongInfo>>(ws.songSearch("Amazing", "")).Single();
        // The save is recorded in the pool entry as shcount 1 and score 5.
        Assert.Equal(1, pooled.shcount);
        Assert.Equal(5f, pooled.score);
        // The save pushes in the background.
        for (int i = 0; i < 100 && !ws.veriCekSong(1, "", "2017 - 05 - 22 00:00:00").Contains("Amazing Grace - 1"); i++)
            Thread.Sleep(100);
        Assert.Contains("Amazing Grace - 1", ws.veriCekSong(1, "", "2017 - 05 - 22 00:00:00"));

        // Songs 3 to 10 add eight more to the two already present, reaching the limit of ten.
        for (int i = 3; i <= 10; i++)
            sql.sarkiADD("Song " + i, "", "", "", "", "", "", "Am", "", "", "", "", "", "2019-01-01 00:00:00", 0, 0, 12);
        var messages = TestEnv.Run(() => TestEnv.Call(page, "btnSave_Click", null, null));
        // The refusal message embeds the limit 10 between two text parts, and the song count stays
        // at 10.
        Assert.Equal(Language.hashLanguages["SEARCH_message_demo1"].ToString() + 10 + Language.hashLanguages["SEARCH_message_demo2"], Assert.Single(messages));
        Assert.Equal(10, sql.countSongTable());
        page.Close();
        page = new SongpoolPage();
        page.Show();
        // A newly opened page shows label_songlimit once the limit is reached.
        Assert.True(TestEnv.Field<Control>(page, "label_songlimit").Visible);
        page.Close();
    }

    [Fact]
    public void Feedback_needs_a_subject_and_ten_characters_and_is_sent()
    {
        start();
        var form = new Feedback();
        form.Show();
        var subject = TestEnv.Field<ComboBox>(form, "cmb_subject");
        var message = TestEnv.Field<TextBox>(form, "txt_message");
        // Turns a language key into the single message the send handler is expected to show.
        Func<string, IEnumerable<string>> send = key => new[] { Language.hashLanguages[key].ToString() };

        Assert.Equal(send("feedback_M2"), TestEnv.Run(() => TestEnv.Call(form, "btn_send_Click", null, null)));
        subject.SelectedIndex = 1;
        // "too short" has 9 characters, one short of the ten the send handler requires.
        message.Text = "too short";
        Assert.Equal(send("feedback_M3"), TestEnv.Run(() => TestEnv.Call(form, "btn_send_Click", null, null)));
        message.Text = "The chords are hard to read";
        Assert.Equal(send("feedback_M4"), TestEnv.Run(() => TestEnv.Call(form, "btn_send_Click", null, null)));
        // A successful send shows feedback_M4 and disposes the form.
        Assert.True(form.IsDisposed);
    }
}

/// <summary>Sends every web call to a proxy address where nothing answers.</summary>
class UnansweredProxy : IWebProxy
{
    public ICredentials Credentials { get; set; }
    public Uri GetProxy(Uri destination) => new Uri("http://127.0.0.1:9/");
    /// <summary>
    /// No host bypasses the proxy, so every request, local ones included, is routed to it.
    /// </summary>
    public bool IsBypassed(Uri host) => false;
}
