/*
 * Tests how chord sheets are transposed and shown. Song.shift moves chord lines by semitones, and
 * displaySong writes lines into a RichTextBox with separate chord and text colours and styles.
 * StageScreen does the same on every page and adds zoom. Results are read back from the box's text
 * and selection.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObreZa;
using ObreZa.Utilities;
using Xunit;

public class SongTests
{
    // The lines displaySong puts into a box after the given shifts.
    private static string[] Shifted(string[] lines, params int[] steps)
    {
        var song = new Song(lines);
        foreach (int n in steps)
            song.shift(n);
        var box = new RichTextBox();
        song.displaySong(box, Color.Black, Color.Blue, FontStyle.Regular, FontStyle.Bold);
        // RichTextBox.Text separates lines with \n, so the split gives one entry per line and the
        // indices match the input.
        return box.Text.Split('\n');
    }

    [Fact]
    public void DemoSongs_OnlyChordLinesMove()
    {
        string[] lines = DemoSongs.demoSongsQuery.Split('\n');
        string[] up = Shifted(lines, 1);
        // At finds a line equal to s after trimming, or ending in a quote followed by s, so lines
        // that open a quoted value in the demo text are found too. The same index is used in both
        // arrays, which relies on shifting keeping the line count.
        int At(string s) => lines.ToList().FindIndex(l => l.Trim() == s || l.Trim().EndsWith("'" + s));
        foreach (string chords in new[] { "Am", "C      D    Am", "Dm7  Dm7/G  C  Fmaj7", "Bm7b5 E7 Am", "Esus4     E", "Em",
                     "F9                           E9+                         Am", "Bm7                   E9             C      Bm#5         Am" })
            Assert.NotEqual(lines[At(chords)], up[At(chords)]);
        // The single-note riff line moves too: each note goes up a semitone, D# becoming E.
        Assert.Equal("A# C# D# A# C# E A# C# D# C# A#", up[At("A C D A C D# A C D C A")].Trim());
        // Lyrics, section tags, headings and blank lines must stay as they were.
        foreach (string text in new[] { "We all came out to montreux", "[Chorus]", "[Riff]", "INTRO:", "SOLO", "INTRO SOLO", "", "Smoke on the water..." })
            Assert.Equal(lines[At(text)], up[At(text)]);
    }

    [Fact]
    public void Shift_SlashChordsWrapAndComeBack()
    {
        string[] page = { "Dm7  Dm7/G  C  Fmaj7", "Used to be so easy", "  Bm7b5 E7 Am/B  Bb" };
        // Up one, Dm7/G becomes D#m7/G#, and the two spaces after Dm7 shrink to one to absorb the
        // added #. Am/B becomes A#m/C with the bass B wrapping round to C, and Bb becomes B padded
        // to keep its width. Down one, Bb becomes A.
        Assert.Equal(new[] { "D#m7 D#m7/G# C# F#maj7", "Used to be so easy", "  Cm7b5 F7 A#m/C B " }, Shifted(page, 1));
        Assert.Equal(new[] { "C#m7 C#m7/F# B Emaj7", "Used to be so easy", "  A#m7b5 D#7 G#m/A# A" }, Shifted(page, -1));
        // Shifts that add up to zero must restore the page exactly, spacing and the flat included.
        Assert.Equal(page, Shifted(page, 1, 1, -2));
    }

    [Fact]
    public void DisplaySong_ColoursChordsApartFromText()
    {
        var box = new RichTextBox { Font = new Font(FontFamily.GenericSansSerif, 20f) };
        // Chords must be blue and bold and lyrics black and regular, and both keep the box's font
        // name and 20-point size.
        new Song(new[] { "Am C D", "Smoke on the water" }).displaySong(box, Color.Black, Color.Blue, FontStyle.Regular, FontStyle.Bold);
        box.Select(0, 2);
        Assert.Equal(Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
        Assert.True(box.SelectionFont.Bold);
        box.Select(box.Text.IndexOf("Smoke"), 5);
        Assert.Equal(Color.Black.ToArgb(), box.SelectionColor.ToArgb());
        Assert.False(box.SelectionFont.Bold);
        Assert.Equal(new[] { box.Font.Name, "20" }, new[] { box.SelectionFont.Name, box.SelectionFont.Size.ToString() });
    }

    [Fact]
    public void StageScreen_TransposesEveryPageAndZoomsBothAlike()
    {
        TestEnv.NewDatabase();
        // user_db is set to 0 before the screen opens; the disabled page button below depends on
        // it.
        UserInfo.user_db = 0;
        using (var stage = new StageScreen(null)
        {
            settingsColourChordStage = "Yellow", settingsColourTextStage = "White",
            stage_rtf1 = { Text = "Am C D\nSmoke on the water" }, stage_rtf2 = { Text = "Em\nfire in the sky" },
            stage_rtf3 = { Text = "" }, stage_rtf4 = { Text = "" }, stage_rtf5 = { Text = "" }, stage_rtf6 = { Text = "" }
        })
        {
            stage.Show();
            // A demo account cannot turn pages.
            Assert.False(TestEnv.Field<Control>(stage, "btnPageRIGHT").Enabled);
            // Transposing up must change every page, not only the first, and paint chords in the
            // stage chord colour in bold; transposing down restores the text.
            TestEnv.Call(stage, "btnTransposeUp_Click", null, null);
            Assert.Equal("A#m C# D#\nSmoke on the water", stage.richTextBoxPrintCtrl1.Text);
            Assert.Equal("Fm\nfire in the sky", stage.richTextBoxPrintCtrl2.Text);
            stage.richTextBoxPrintCtrl1.Select(0, 3);
            Assert.Equal(Color.Yellow.ToArgb(), stage.richTextBoxPrintCtrl1.SelectionColor.ToArgb());
            Assert.True(stage.richTextBoxPrintCtrl1.SelectionFont.Bold);
            TestEnv.Call(stage, "btnTransposeDown_Click", null, null);
            Assert.Equal("Am C D\nSmoke on the water", stage.richTextBoxPrintCtrl1.Text);
            // Zoom moves one point from 12 and keeps both pages at the same size.
            TestEnv.Call(stage, "btnZoomIn_Click", null, null);
            Assert.Equal(13f, stage.richTextBoxPrintCtrl2.Font.Size);
            Assert.Equal(stage.richTextBoxPrintCtrl1.Font.Size, stage.richTextBoxPrintCtrl2.Font.Size);
            TestEnv.Call(stage, "btnZoomOut_Click", null, null);
            Assert.Equal(12f, stage.richTextBoxPrintCtrl1.Font.Size);
            Assert.Equal(12f, stage.richTextBoxPrintCtrl2.Font.Size);
        }
    }
}
