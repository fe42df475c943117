using System;
using System.Data.OleDb;

namespace pridevia.task.ehr.helpers
{
    /// <summary>
    /// The task run log database: where it is, and its clean-up.
    /// </summary>
    public class DBConfig
    {
        public static string GetConnectString()
        {
            return Properties.Settings.Default.PRIDEVIA_UI_LOGConnectionString;
        }

        /// <summary>
        /// Removes the messages and counts recorded more than the given number of days ago, then
        /// compacts the database file (VACUUM of the SQLite file behind the OleDb stand-in).
        /// </summary>
        public static void CompactAccessDBByDate(int days)
        {
            DateTime oldest = DateTime.Now.AddDays(-days);
            Execute("DELETE FROM pridevia_ui_log WHERE recodetime < ?", oldest);
            Execute("DELETE FROM pridevia_ui_log_count WHERE recodetime < ?", oldest);
            Execute("VACUUM");
        }

        /// <summary>
        /// Runs one statement with its values bound to the ? marks in order.
        /// </summary>
        internal static int Execute(string sql, params object[] values)
        {
            using (OleDbConnection connection = new OleDbConnection(GetConnectString()))
            using (OleDbCommand command = new OleDbCommand(sql, connection))
            {
                foreach (object value in values)
                {
                    command.Parameters.AddWithValue("?", value);
                }
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
