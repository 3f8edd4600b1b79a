/*
 * xUnit tests that drive the main window, Form1, through its controls. Each test starts from a
 * fresh database with TestEnv.NewDatabase, adds rows with Sqlquery, and opens the form. It then
 * sets control values or calls non-public handlers through TestEnv.Call, and reads non-public
 * fields through TestEnv.Field. The asserts cover list contents, the preview text and colours, and
 * the stored settings. Dialogs that block the click that opens them are reached with WithDialog,
 * which looks for them on a timer while the click runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObreZa;
using Xunit;

public class Form1Tests
{
    /// <summary>
    /// Showing the form, instead of only constructing it, makes WinForms raise its Load event, so
    /// whatever the form loads there is in place before a test reads it.
    /// </summary>
    private static Form1 Open()
    {
        var form = new Form1();
        form.Show();
        return form;
    }

    /// <summary>
    /// Reads a non-public ListView field by name, so the names passed here must match the form's
    /// field names.
    /// </summary>
    private static ListView List(Form1 form, string name)
    {
        return TestEnv.Field<ListView>(form, name);
    }

    /// <summary>
    /// Inserts a song with text1 as its first page and "Page two" as its second; the preview test
    /// expects the two pages joined by a newline.
    /// </summary>
    private static void Add(Sqlquery sql, string title, string artist, string text1)
    {
        sql.sarkiADD(title, artist, "Rock", "100", "Standard", "4/4", "", text1, "Page two", "", "", "", "", "2020-01-01 00:00:00", 0, 0, 12);
    }

    // Runs click, which opens a dialog, and hands the dialog to seen once it is up; seen closes it.
    private static void WithDialog<T>(Action click, Action<T> seen) where T : Form
    {
        // A WinForms timer ticks on the UI thread, so it can fire only while click is pumping
        // messages, as a dialog's modal loop does; every 100 ms it looks for the first visible
        // form of type T.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
            if (dialog == null)
                return;
            // Stopping before seen keeps a later tick from handing the same dialog over again
            // while seen is still working with it.
            timer.Stop();
            seen(dialog);
        };
        timer.Start();
        try
        {
            click();
        }
        finally
        {
            // Disposed in finally, so a timer whose dialog never appeared, or whose click threw,
            // cannot fire into later tests.
            timer.Dispose();
        }
    }

    [Fact]
    public void First_launch_adds_the_demo_songs_with_their_notice_once()
    {
        // The first Open on a fresh database must report exactly the demo-song notice and list the
        // two demo titles (sub-item 1 holds the title). A second Open on the same database reports
        // nothing and still finds two songs, so the demo songs are added only once.
        TestEnv.NewDatabase();
        Form1 form = null;
        var first = TestEnv.Run(() => form = Open());
        Assert.Equal(new[] { Language.hashLanguages["demosarki_context"] }, first);
        Assert.Equal(new[] { "Smoke on the Water", "Still Got The Blues" }, List(form, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        form.Close();

        var second = TestEnv.Run(() => form = Open());
        Assert.Empty(second);
        Assert.Equal(2, new Sqlquery().countSongTable());
        form.Close();
    }

    [Fact]
    public void Search_ignores_accents_columns_sort_and_the_preview_colours_chords()
    {
        TestEnv.NewDatabase();
        var sql = new Sqlquery();
        sql.sqlKomutExecute("update settings set userguide = 1", "test");
        Add(sql, "Café Olé", "Zed", "Am  C\nHello there");
        Add(sql, "Other", "Beyoncé", "G");
        // The chord colour is stored before the window opens; the preview check below expects it.
        sql.sqlKomutExecute("update settings set fontcolourchord = 'Red'", "test");
        Form1 form = Open();
        ListView songs = List(form, "listView1");
        var search = TestEnv.Field<TextBox>(form, "txtSearch");

        // Setting Text filters at once: "cafe ole" finds "Café Olé" and "BEYONCE" finds the artist
        // "Beyoncé", so matching ignores accents and case.
        search.Text = "cafe ole";
        Assert.Equal(new[] { "Café Olé" }, songs.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        search.Text = "BEYONCE";
        Assert.Equal(new[] { "Other" }, songs.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

        search.Text = "";
        // Column 0 holds the artist: the first click sorts ascending (Beyoncé before Zed) and the
        // second reverses it. The search box is cleared first so both rows take part.
        TestEnv.Call(form, "listView1_ColumnClick", null, new ColumnClickEventArgs(0));
        Assert.Equal("Beyoncé", songs.Items[0].Text);
        TestEnv.Call(form, "listView1_ColumnClick", null, new ColumnClickEventArgs(0));
        Assert.Equal("Zed", songs.Items[0].Text);

        songs.Items[0].Selected = true;
        var preview = TestEnv.Field<RichTextBox>(form, "richTextBox1");
        // Its first two characters, the chord "Am", must take the stored chord colour, while the
        // text stays as the two pages joined by a newline.
        Assert.Equal("Am  C\nHello there\nPage two", preview.Text);
        preview.Select(0, 2);
        Assert.Equal(Color.Red.ToArgb(), preview.SelectionColor.ToArgb());
        form.Close();
    }

    [Fact]
    public void Stage_mode_for_a_playlist_opens_at_the_chosen_song()
    {
        TestEnv.NewDatabase();
        var sql = new Sqlquery();
        foreach (string title in new[] { "One", "Two", "Three" })
            Add(sql, title, "Band", "Am");
        // The doubled quote stores Bob's gig, and _plName must show it with one quote. The entries
        // are given seqno 1 to 3 as Three, One, Two, and the list must follow seqno.
        sql.sqlKomutExecute("insert into playlist (playlist) values ('Bob''s gig')", "test");
        sql.sqlKomutExecute("insert into pl_song (IDNo, title, plname, seqno) values ('a', 'Three', 'Bob''s gig', 1), ('b', 'One', 'Bob''s gig', 2), ('c', 'Two', 'Bob''s gig', 3)", "test");
        Form1 form = null;
        TestEnv.Run(() => form = Open());

        List(form, "listViewPlaylists").Items[0].Selected = true;
        Assert.Equal("Bob's gig", Form1._plName);
        ListView plSongs = List(form, "listViewPlSongs");
        Assert.Equal(new[] { "Three", "One", "Two" }, plSongs.Items.Cast<ListViewItem>().Select(i => i.Text));

        // Selecting the second entry, One, makes stage mode start there, with Two shown as the
        // next song.
        plSongs.Items[1].Selected = true;
        string current = null, next = null;
        WithDialog<StageScreen>(() => TestEnv.Call(form, "btnStageMode_Click", null, EventArgs.Empty), stage =>
        {
            current = stage.labelCurrentSong.Text;
            next = stage.labelNextSong.Text;
            stage.Close();
        });
        Assert.Equal(new[] { "One", "Two" }, new[] { current, next });
        form.Close();

        // A playlist whose entries are all deleted opens with empty pages.
        sql.sqlKomutExecute("update pl_song set ifdel = -1", "test");
        // Run around Show must report nothing, the current-song label stays empty and the
        // next-song button is disabled.
        using (var stage = new StageScreen("Bob's gig") { settingsColourChordStage = "Yellow", settingsColourTextStage = "White" })
        {
            Assert.Empty(TestEnv.Run(stage.Show));
            Assert.Equal("", stage.labelCurrentSong.Text);
            Assert.False(TestEnv.Field<Control>(stage, "btnNextSongInPlaylist").Enabled);
        }
    }

    [Fact]
    public void Settings_opens_with_the_stored_values_and_saves_changed_ones()
    {
        TestEnv.NewDatabase();
        LoginPage._lang = "en-US";
        var sql = new Sqlquery();
        // The stored colour names must come back as the pickers' Color values, and share = 1 as a
        // ticked box.
        sql.sqlKomutExecute("update settings set fontcolourchord = 'Red', stagechord = 'Green', stagetext = 'Black', share = 1", "test");
        Form1 form = null;
        TestEnv.Run(() => form = Open());

        object[] shown = null;
        WithDialog<Settings>(() => TestEnv.Call(form, "btnSettings_Click", null, EventArgs.Empty), settings =>
        {
            shown = new object[] { settings.colorChords.Color, settings.colorStageChords.Color, settings.colorStageText.Color, settings.checkBox_share.Checked };
            settings.colorChords.Color = Color.Purple;
            settings.checkBox_share.Checked = false;
            TestEnv.Call(settings, "btnSAVE_Click", null, EventArgs.Empty);
        });
        Assert.Equal(new object[] { Color.Red, Color.Green, Color.Black, true }, shown);
        DataRow row = sql.islemYap("select * from settings", "test").Rows[0];
        // Only the changed chord colour and share flag differ after saving. share comes back as a
        // long, hence 0L, since the object arrays are compared by Equals and an int 0 would not
        // match.
        Assert.Equal(new object[] { "Purple", "Green", "Black", 0L }, new[] { row["fontcolourchord"], row["stagechord"], row["stagetext"], row["share"] });
        // The main window reads the saved chord colour again.
        Assert.Equal("Purple", TestEnv.Field<DataTable>(form, "_dtSettings").Rows[0]["fontcolourchord"]);
        form.Close();
    }
}
