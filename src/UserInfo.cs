/*
 * Loads one user record into process-wide static fields the first time any static member of
 * UserInfo is used. The static constructor creates a Sqlquery, getUserInfo stores the userlogin
 * rows it returns, and the first row's columns are copied into the fields.
 */
using System.Data;
using System.Net;

namespace ObreZa
{
    public class UserInfo
    {
        private static readonly Sqlquery _conn;
        public static int user_id;
        public static int user_pre ;
        public static int user_db ;
        public static string user_exp ;
        public static string user_name ;
        public static string user_token ;
        public static string user_hostname ;
        public static string user_message;
        private static DataTable _dt_userI;
        static UserInfo()
        {
            _conn = new Sqlquery();
            getUserInfo();

            // With no rows the fields keep their defaults: 0 for the ints and null for the
            // strings.
            if (_dt_userI.Rows.Count > 0)
            {
                user_name = _dt_userI.Rows[0]["username"].ToString();
                user_exp = _dt_userI.Rows[0]["user_exp"].ToString();
                // Numeric columns are turned into text and then parsed by Convert.ToInt32, which
                // throws if the text is not an integer.
                user_id = System.Convert.ToInt32(_dt_userI.Rows[0]["id"].ToString());
                user_pre = System.Convert.ToInt32(_dt_userI.Rows[0]["user_pr"].ToString());
                user_db = System.Convert.ToInt32(_dt_userI.Rows[0]["user_db"].ToString());
            }

        }

        private static string getHostname()
        {
            return Dns.GetHostName();
        }

        private static void getUserInfo()
        {
            _dt_userI = _conn.islemYap("select * from userlogin where id > 0", "getUserInfo");
        }
    }
}
