using System.Data;
using System.Linq;

namespace ObreZa.Utilities
{
    internal class HelperMethods
    {
        /// <summary>
        /// Decomposing the text and dropping the combining marks folds accented Latin letters to
        /// plain ones, the same on every runtime. Null text throws.
        /// </summary>
        public static string RemoveDiacritics(string text)
        {
            return new string(text.Normalize(System.Text.NormalizationForm.FormD).Where(c => System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark).ToArray());
        }

        /// <summary>
        /// Verilen datatable'a latin alfabesi ile bakıldığında yazılmış olan harflerin latin karşılıkları ile yeni kolonlar açıyor.
        /// title_latin, artist_latin
        /// </summary>
        public static DataTable DatatableLatinkelimeEkle(DataTable dataTable)//latin alfabesi'ne göre harfler değiştirilerek ekleniyor.
        {
            // Adding a column that already exists throws, so call this once per table. It changes
            // and returns the same table.
            dataTable.Columns.Add("title_latin", typeof (string));
            dataTable.Columns.Add("artist_latin", typeof(string));

            foreach (DataRow dr in dataTable.Rows)
            {
                // DBNull becomes empty text here rather than throwing. ToLower follows the current
                // culture.
                dr["title_latin"] = RemoveDiacritics(dr["title"].ToString()).ToLower();
                dr["artist_latin"] = RemoveDiacritics(dr["artist"].ToString()).ToLower();
            }

            return dataTable;
        }

    }
}
