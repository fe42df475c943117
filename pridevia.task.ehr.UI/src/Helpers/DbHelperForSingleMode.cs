/*
 * Turns a session id into an array of patient ids. It fills the id into a SQL template and reads
 * the first column of each row through DbHelperOleDb.
 */
using System;
using System.Data.OleDb;
using System.Data;

namespace pridevia.task.ehr.UI.Helpers
{
    /// <summary>
    /// 自用的 单机模式的数据操作
    /// </summary>
    public class DbHelperForSingleMode
    {
        string m_connectString;
        public DbHelperForSingleMode(string cn)
        {
            m_connectString = cn;
        }

        public string[] SSID2PID(string ssid, string sql)
        {
            // DbHelperOleDb.connectionString is a static field, so setting it here also changes
            // the database that every later DbHelperOleDb call uses.
            DbHelperOleDb.connectionString = m_connectString;
            DataTable dt = DbHelperOleDb.GetDataTable(SSID2PIDSQL(ssid,sql),"pridevia_patient");
            string[] pids = new string[dt.Rows.Count];
            int i = 0;
            foreach (DataRow dr in dt.Rows)
            {
                pids[i] = dr[0].ToString();
                i++;
            }
            return pids;
        }


        public string SSID2PIDSQL(string ssid, string sql)
        {
            // Doubles single quotes, so an ssid of a'b becomes a''b inside a quoted literal. A
            // null ssid fills {ssid} with nothing.
            return sql.Replace("{ssid}", (ssid ?? "").Replace("'", "''"));
        }
    }
}
