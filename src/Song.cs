using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ObreZa
{
    /// <summary>
    /// One page of a song: a line whose words are all chords is a chord line. The page is shown with
    /// its chords coloured and can be transposed; the chords keep their columns over the lyrics.
    /// </summary>
    public class Song
    {
        // Root note, suffix (m, 7, maj7, sus4, m7b5, 9+, #5 ...) and an optional bass note after "/".
        private static readonly Regex akor = new Regex(@"^([A-G][#b]?)((?:maj|min|m|sus|dim|aug|add|[0-9#b+-])*)(?:/([A-G][#b]?))?$");
        private static readonly string[] notalar = { "C", "C#", "D", "D#", "E", "F", "F#", "G", "G#", "A", "A#", "B" };
        private readonly string[] _orijinal;
        private readonly bool[] _akorSatiri;
        private string[] _satirlar;
        private int _ton;

        public Song(string[] lines)
        {
            _orijinal = lines;
            _satirlar = lines;
            _akorSatiri = new bool[lines.Length];
            for (int i = 0; i < lines.Length; i++)
            {
                string[] kelimeler = lines[i].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                _akorSatiri[i] = kelimeler.Length > 0 && kelimeler.All(akor.IsMatch);
            }
        }

        public void displaySong(RichTextBox box, Color textColour, Color chordColour, FontStyle textStyle, FontStyle chordStyle)
        {
            box.Text = string.Join("\n", _satirlar);
            box.SelectAll();
            box.SelectionColor = textColour;
            box.SelectionFont = new Font(box.Font, textStyle);
            int bas = 0;
            for (int i = 0; i < _satirlar.Length; i++)
            {
                if (_akorSatiri[i])
                {
                    box.Select(bas, _satirlar[i].Length);
                    box.SelectionColor = chordColour;
                    box.SelectionFont = new Font(box.Font, chordStyle);
                }
                bas += _satirlar[i].Length + 1;
            }
            box.Select(0, 0);
        }

        /// <summary>
        /// Moves every chord by n semitones. The lines are always rebuilt from the original ones, so
        /// shifting back gives the original page again.
        /// </summary>
        public void shift(int n)
        {
            _ton = ((_ton + n) % 12 + 12) % 12;
            _satirlar = _orijinal.Select((l, i) => _akorSatiri[i] && _ton != 0 ? tasi(l) : l).ToArray();
        }

        private string tasi(string satir)
        {
            var sb = new StringBuilder();
            foreach (Match m in Regex.Matches(satir, @"\S+"))
            {
                Match a = akor.Match(m.Value);
                // The chord keeps its column; when the chord before it grew into it, one space stays between.
                sb.Append(' ', Math.Max(m.Index - sb.Length, m.Index > 0 ? 1 : 0));
                sb.Append(nota(a.Groups[1].Value) + a.Groups[2].Value + (a.Groups[3].Success ? "/" + nota(a.Groups[3].Value) : ""));
            }
            // Trailing spaces take up the difference in length.
            return sb.Length < satir.Length ? sb.Append(' ', satir.Length - sb.Length).ToString() : sb.ToString();
        }

        // A flat is read as its pitch; the result is spelled with sharps.
        private string nota(string ad)
        {
            int i = "C D EF G A B".IndexOf(ad[0]) + (ad.Length == 1 ? 0 : ad[1] == '#' ? 1 : -1);
            return notalar[(i + _ton + 12) % 12];
        }
    }
}
