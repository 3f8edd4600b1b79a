using System.Data;

namespace ObreZa.Utilities
{
    internal class HelperMethods
    {
        /// <summary>
        /// Encoding through a single-byte code page folds accented Latin letters to plain ones, and
        /// characters it cannot hold come back replaced. Null text throws.
        /// </summary>
        public static string RemoveDiacritics(string text)
        {
            var bytes = System.Text.Encoding.GetEncoding("ISO-8859-8").GetBytes(text);
            return System.Text.Encoding.UTF8.GetString(bytes);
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
