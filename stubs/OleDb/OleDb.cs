// Stand-in for the OLE DB providers behind System.Data.OleDb (Jet for the task run log, the hospital database), which Mono's System.Data.OleDb does not implement: each call goes on to SQLite through Mono.Data.Sqlite.
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// The connection string's Data Source is the SQLite file; Provider and the rest are ignored.
    /// </summary>
    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = connectionString;
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = (string)jet["Data Source"];
            Inner = new SqliteConnection(sqlite.ConnectionString);
        }

        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }

        /// <summary>
        /// Jet date literals #...# (written in the current culture) become SQLite text literals in
        /// the form dates are stored in, 'yyyy-MM-dd HH:mm:ss'.
        /// </summary>
        internal static string Sql(string jet)
        {
            return Regex.Replace(jet, "#([^#']+)#", m =>
            {
                DateTime d;
                return DateTime.TryParse(m.Groups[1].Value, out d)
                    ? "'" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'"
                    : m.Value;
            });
        }
    }

    public class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand inner;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            inner = new SqliteCommand(OleDbConnection.Sql(cmdText), connection.Inner);
            Parameters = new OleDbParameterCollection(inner.Parameters);
        }

        public OleDbParameterCollection Parameters { get; private set; }
        public int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public object ExecuteScalar() { return inner.ExecuteScalar(); }
        public OleDbDataReader ExecuteReader(CommandBehavior behavior) { return new OleDbDataReader(inner.ExecuteReader(behavior)); }
        public void Dispose() { inner.Dispose(); }
    }

    /// <summary>
    /// OLE DB binds parameters to the ? marks by position, whatever their names.
    /// </summary>
    public class OleDbParameterCollection
    {
        readonly SqliteParameterCollection inner;
        internal OleDbParameterCollection(SqliteParameterCollection inner) { this.inner = inner; }
        public void AddWithValue(string parameterName, object value) { inner.AddWithValue(null, value); }
    }

    public class OleDbDataReader : IDisposable
    {
        readonly SqliteDataReader inner;
        internal OleDbDataReader(SqliteDataReader inner) { this.inner = inner; }
        public bool Read() { return inner.Read(); }
        public object this[string name] { get { return inner[name]; } }
        public void Close() { inner.Close(); }
        public void Dispose() { inner.Dispose(); }
    }

    public class OleDbDataAdapter : IDisposable
    {
        internal readonly SqliteDataAdapter Inner;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            Inner = new SqliteDataAdapter(new SqliteCommand(OleDbConnection.Sql(selectCommandText), selectConnection.Inner));
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            Inner = new SqliteDataAdapter(selectCommand.inner);
        }

        public bool AcceptChangesDuringFill { get { return Inner.AcceptChangesDuringFill; } set { Inner.AcceptChangesDuringFill = value; } }
        public int Fill(DataSet dataSet, string srcTable) { return Inner.Fill(dataSet, srcTable); }
        public int Fill(DataTable dataTable) { return Inner.Fill(dataTable); }
        public int Update(DataTable dataTable) { return Inner.Update(dataTable); }
        public void Dispose() { Inner.Dispose(); }
    }

    /// <summary>
    /// Gives the adapter the insert, update and delete commands for its select.
    /// </summary>
    public class OleDbCommandBuilder
    {
        readonly SqliteCommandBuilder inner;
        public OleDbCommandBuilder(OleDbDataAdapter adapter) { inner = new SqliteCommandBuilder(adapter.Inner); }
        public string QuotePrefix { get { return inner.QuotePrefix; } set { inner.QuotePrefix = value; } }
        public string QuoteSuffix { get { return inner.QuoteSuffix; } set { inner.QuoteSuffix = value; } }
    }
}
