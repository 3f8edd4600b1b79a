/*
 * Starts the program: creates the database file if it is missing, then runs the login window as
 * the main form. The database is made first so the login screen can use it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ObreZa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            createDatabase();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LoginPage());
        }

        /// <summary>
        /// Creates db/db081017.s3db under the working directory from the shipped schema when the file is missing.
        /// </summary>
        internal static void createDatabase()
        {
            string dbFolder = Path.Combine(Environment.CurrentDirectory, "db");
            if (File.Exists(Path.Combine(dbFolder, "db081017.s3db")))
                return;
            Directory.CreateDirectory(dbFolder);
            // The schema is read from the executable's folder but the database is created under
            // the working directory, so the two can differ when the program is started from
            // elsewhere. An existing file is never checked against the schema.
            new Sqlquery().sqlKomutExecute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "schema.sql")), "createDatabase");
        }
    }
}
