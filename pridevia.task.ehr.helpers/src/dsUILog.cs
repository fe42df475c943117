/*
 * Describes the two tables of the task run log, the run messages and the file counts, as
 * DataTables with fixed columns, and reads and writes each table through an adapter class of its
 * own. Each GetData builds an empty typed table and fills it with every row of its database table,
 * on a connection opened from DBConfig's connection string. Each InsertQuery hands its arguments
 * to DBConfig.Execute, which binds them to the ? marks by position. No connection is kept between
 * calls, so the adapters can be created and used in any order.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace pridevia.task.ehr.helpers
{
    /// <summary>
    /// Typed DataSet of the task run log database (schema in PRIDEVIA_UI_LOG.sql): the run
    /// messages and the file counts.
    /// </summary>
    public class dsUILog : DataSet
    {
        /// <summary>
        /// The run messages: one row per message, with its title, content, patient, the time it was
        /// recorded, the organisation, the run group and a log type.
        /// </summary>
        public class PRIDEVIA_UI_LOGDataTable : DataTable
        {
            public PRIDEVIA_UI_LOGDataTable() : base("PRIDEVIA_UI_LOG")
            {
                Columns.Add("id", typeof(long));
                Columns.Add("etitle", typeof(string));
                Columns.Add("econtent", typeof(string));
                Columns.Add("patientid", typeof(string));
                Columns.Add("recodetime", typeof(DateTime));
                Columns.Add("orgname", typeof(string));
                Columns.Add("groupname", typeof(DateTime));
                Columns.Add("logtype", typeof(long));
            }
        }

        /// <summary>
        /// The file counts: one row per count of files of one type and result, with the same time,
        /// organisation, group and log type fields as the messages.
        /// </summary>
        public class PRIDEVIA_UI_LOG_COUNTDataTable : DataTable
        {
            public PRIDEVIA_UI_LOG_COUNTDataTable() : base("PRIDEVIA_UI_LOG_COUNT")
            {
                Columns.Add("id", typeof(long));
                Columns.Add("filetype", typeof(string));
                Columns.Add("resulttype", typeof(string));
                Columns.Add("filecount", typeof(long));
                Columns.Add("recodetime", typeof(DateTime));
                Columns.Add("orgname", typeof(string));
                Columns.Add("groupname", typeof(DateTime));
                Columns.Add("datatime", typeof(string));
                Columns.Add("logtype", typeof(long));
            }
        }
    }
}

namespace pridevia.task.ehr.helpers.dsUILogTableAdapters
{
    /// <summary>
    /// Reads and writes the run messages, on a connection of its own for each call.
    /// </summary>
    public class PRIDEVIA_UI_LOGTableAdapter
    {
        /// <summary>
        /// Returns every stored message, not only those of one run.
        /// </summary>
        public dsUILog.PRIDEVIA_UI_LOGDataTable GetData()
        {
            dsUILog.PRIDEVIA_UI_LOGDataTable table = new dsUILog.PRIDEVIA_UI_LOGDataTable();
            using (OleDbConnection connection = new OleDbConnection(DBConfig.GetConnectString()))
            using (OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM pridevia_ui_log", connection))
            {
                // Fill opens the closed connection itself and closes it again. It matches the
                // columns of SELECT * to the columns declared above by name, so a database column
                // with another name would be added as an extra column instead of filling a
                // declared one.
                adapter.Fill(table);
            }
            return table;
        }

        public int InsertQuery(string etitle, string econtent, string patientid, DateTime recodetime,
            string orgname, DateTime groupname, int logtype)
        {
            // The seven values are bound to the ? marks in argument order, so the column list and
            // the value list must keep the same order. id is not written by this statement.
            // Returns the count of rows affected, 1 for one inserted row.
            return DBConfig.Execute(
                "INSERT INTO pridevia_ui_log (etitle, econtent, patientid, recodetime, orgname, groupname, logtype) VALUES (?, ?, ?, ?, ?, ?, ?)",
                etitle, econtent, patientid, recodetime, orgname, groupname, logtype);
        }
    }

    /// <summary>
    /// Reads and writes the file counts, on a connection of its own for each call.
    /// </summary>
    public class PRIDEVIA_UI_LOG_COUNTTableAdapter
    {
        /// <summary>
        /// Returns every stored count row.
        /// </summary>
        public dsUILog.PRIDEVIA_UI_LOG_COUNTDataTable GetData()
        {
            dsUILog.PRIDEVIA_UI_LOG_COUNTDataTable table = new dsUILog.PRIDEVIA_UI_LOG_COUNTDataTable();
            using (OleDbConnection connection = new OleDbConnection(DBConfig.GetConnectString()))
            using (OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM pridevia_ui_log_count", connection))
            {
                adapter.Fill(table);
            }
            return table;
        }

        public int InsertQuery(string filetype, string resulttype, string filecount, DateTime recodetime,
            string orgname, DateTime groupname, string datatime, int logtype)
        {
            // Same positional binding as the message insert: eight values go to the eight ? marks
            // in the order listed.
            return DBConfig.Execute(
                "INSERT INTO pridevia_ui_log_count (filetype, resulttype, filecount, recodetime, orgname, groupname, datatime, logtype) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                filetype, resulttype, filecount, recodetime, orgname, groupname, datatime, logtype);
        }
    }
}
