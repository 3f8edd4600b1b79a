/*
 * Tests Sqlquery against a fresh database that each test creates with TestEnv.NewDatabase, so no
 * rows carry over between tests. The tests cover adding, replacing, updating and counting songs,
 * the first-launch check, the sync time, playlist uniqueness, and how failed calls behave. The add
 * helper fixes every song field except title and text1, so each test varies only those two.
 */
using System;
using System.Data;
using ObreZa;
using Xunit;

public class SqlqueryTests
{
    private static object add(Sqlquery sql, string title, string text1)
    {
        // Returns whatever sarkiADD returns. The first test converts it to the new row's song_id,
        // and the failure test expects null.
        return sql.sarkiADD(title, "Artist", "Rock", "100", "Standard", "4/4", "", text1, "", "", "", "", "", "2020-01-01 00:00:00", 0, 0, 12);
    }

    [Fact]
    public void Songs_are_added_replaced_by_title_updated_and_counted()
    {
        TestEnv.NewDatabase();
        var sql = new Sqlquery();
        // The title has surrounding spaces, yet adding "Intro" later still leaves two rows, so "
        // Intro " and "Intro" count as the same title.
        long first = Convert.ToInt64(add(sql, " Intro ", "Am"));
        long second = Convert.ToInt64(add(sql, "Outro", "C"));
        // Ids are consecutive: if the first insert gets 5, the second must get 6.
        Assert.Equal(first + 1, second);
        Assert.Equal(2, sql.countSongTable());

        // The same title replaces the row instead of adding one.
        long replaced = Convert.ToInt64(add(sql, "Intro", "G"));
        Assert.Equal(2, sql.countSongTable());
        // The replacing call returns the id of the surviving row, and that row holds the new text1
        // "G".
        Assert.Equal("G", sql.islemYap("select text1 from song where song_id = " + replaced, "test").Rows[0][0]);

        // The argument order differs from sarkiADD: the row id comes eighth, followed by text1
        // "D", ifshare 1 and fontsize 14.
        sql.sarkiUpdate("Intro 2", "B", "Pop", "90", "Drop D", "3/4", "", (int)replaced, "D", "", "", "", "", "", "2021-01-01 00:00:00", 1, 14);
        var row = sql.islemYap("select * from song where song_id = " + replaced, "test").Rows[0];
        // Integer columns read back as Int64, so ifshare and fontsize are compared as 1L and 14L.
        Assert.Equal(new object[] { "Intro 2", "D", 1L, 14L }, new[] { row["title"], row["text1"], row["ifshare"], row["fontsize"] });

        // Rows marked deleted (-1) are not counted.
        sql.sqlKomutExecute("update song set ifdelsong = -1 where title = 'Outro'", "test");
        // Marking Outro as deleted drops the count from 2 to 1 even though the row still exists.
        Assert.Equal(1, sql.countSongTable());
    }

    [Fact]
    public void First_launch_is_seen_once_and_the_sync_point_is_the_latest_one()
    {
        TestEnv.NewDatabase();
        var sql = new Sqlquery();
        // checkDemoSongs reports true on the first call and false on every later one.
        Assert.True(sql.checkDemoSongs());
        Assert.False(sql.checkDemoSongs());

        var time = new CC_Time();
        time.set_ts();
        // Calling set_ts twice still leaves a single sync_time row.
        time.set_ts();
        Assert.Equal(1, sql.islemYap("select * from sync_time", "test").Rows.Count);
        sql.sqlKomutExecute("insert into sync_time (timestamp) values ('2024-05-01 10:00:00')", "test");
        Assert.Equal("2024-05-01 10:00:00", sql.getSyncTime().Rows[0]["timestamp"]);

        sql.sqlKomutExecute("insert into playlist (playlist, timestamp) values ('Live', '')", "test");
        // "insert or replace" keeps one row only because playlist names must be unique, so
        // countPlaylists stays at 1.
        sql.sqlKomutExecute("insert or replace into playlist (playlist, timestamp) values ('Live', 'x')", "test");
        Assert.Equal(1, sql.countPlaylists());
    }

    [Fact]
    public void Failed_reads_and_inserts_are_shown_and_give_no_result()
    {
        TestEnv.NewDatabase();
        var setup = new Sqlquery();
        // Emptying settings and dropping sync_time and song makes each of the three calls below
        // fail.
        setup.sqlKomutExecute("delete from settings", "test");
        setup.sqlKomutExecute("drop table sync_time", "test");
        setup.sqlKomutExecute("drop table song", "test");
        // No query has filled this one's result table yet.
        var sql = new Sqlquery();
        DataTable time = null;
        object id = 0;

        var messages = TestEnv.Run(() =>
        {
            time = sql.getSyncTime();
            sql.checkDemoSongs();
            id = add(sql, "Intro", "Am");
        });

        Assert.Null(time);
        Assert.Null(id);
        // Each of the three failures shows exactly one message and none of them throws.
        Assert.Equal(3, messages.Count);
    }
}
