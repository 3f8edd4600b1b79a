/*
 * Keeps a sync timestamp in the static CC_TS, so every caller shares one value, and each new
 * instance reloads it from the sync_time table through getTs. set_ts writes a fixed starting value
 * into that table, and into CC_TS, only when the table has no rows; a table that already has rows
 * is left unchanged.
 */
using ObreZa.com.obreza;

namespace ObreZa
{
    public class CC_Time
    {
        public static string CC_TS { get; set; }

        private readonly Sqlquery _conn = new Sqlquery();
        private readonly acarws ws = new acarws();
        private int _lmt;

        public CC_Time()
        {
            CC_TS = getTs();
        }

        /// <summary>
        /// Yields an empty string when the query returns no rows, and the constructor then leaves
        /// CC_TS empty.
        /// </summary>
        private string getTs()
        {
            string ts = "";
            var dt = _conn.islemYap("select MAX(ts_id), timestamp from sync_time", "getTs"); // en büyük yani son TS yi çekiyoruz. tipiyle
            if (dt.Rows.Count > 0)
            {
                ts = dt.Rows[0]["timestamp"].ToString(); // ts içine timestamp u atıyoruz
            }
            return ts;
        }

        public void set_ts()
        {
            if (_conn.islemYap("select timestamp from sync_time", "set_ts").Rows.Count > 0)
            {
                // Table not empty, do nothing                 
            }
            else // table empty
            {
                string string_DateTime = "2017 - 05 - 22 00:00:00";
                if (!string.IsNullOrEmpty(string_DateTime))
                {
                    CC_TS = string_DateTime;
                    _conn.sqlKomutExecute("insert into sync_time (timestamp) VALUES ('" + string_DateTime + "')", "set_ts");
                }
                else
                {
                    _lmt++;
                    if (_lmt <= 2)
                        set_ts();
                }
            }
        }
    }
}
