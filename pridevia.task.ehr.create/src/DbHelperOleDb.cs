/*
 * Static helpers run SQL against an OLE DB source, and every call opens and closes its own
 * connection built from the shared static connectionString, which must be set before any call.
 * Query results come back as scalars, DataSets, DataTables or a live reader. The Up methods write
 * edited tables back by deriving INSERT, UPDATE and DELETE statements from a "Select * from" query
 * on each table's name. Provider errors are mostly rethrown as plain Exceptions that carry only
 * the message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace pridevia.task.ehr.create
{
	/// <summary>
	/// 一个通用的数据访问类，操作对象Access数据库
	/// </summary>
	public abstract class DbHelperOleDb
        {

		//数据库连接字符串，可以动态更改connectionString支持多数据库.		
		public static string connectionString = "";


		#region 公用方法
		/// <summary>
		/// 执行SQL语句，返回影响的记录数
		/// </summary>
		/// <param name="SQLString">SQL语句</param>
		/// <returns>影响的记录数</returns>
		public static int ExecuteSql(string SQLString)
		{
			// An empty or invalid connectionString makes Open throw before any SQL runs.
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			{
				connection.Open();
				using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
				{
                    try
                    {
                        return cmd.ExecuteNonQuery();
                    }
                    catch (Exception E)
                    {
                        // Rethrown as a plain Exception with only the message, so callers can't
                        // catch provider-specific exception types here.
                        throw new Exception(E.Message);
                    }
				    finally
					{
						// Runs after the return value is computed, so the connection is closed
						// whether the command succeeds or throws.
						connection.Close();
					}
				}
			}
		}
		/// <summary>
		/// 执行查询语句，返回object
		/// </summary>
		/// <param name="SQLString">查询语句</param>
		/// <returns>Object</returns>
		public static object GetSingle(string SQLString)
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			{
				connection.Open();
				using (OleDbCommand cmd = new OleDbCommand(SQLString, connection)) 
				{
					try
					{
						object obj = cmd.ExecuteScalar();
                        // ExecuteScalar gives null when no row comes back and DBNull when the
                        // first column is NULL, and both become null, so callers can't tell the
                        // two apart.
                        if (obj == null || Convert.IsDBNull(obj))
                        {
                            return null;
                        }
                        return obj;
					}
					catch(Exception E)
					{
						throw new Exception(E.Message);
					}
					finally
					{
						connection.Close();
					}
				}
			}
		}
		/// <summary>
		/// 执行查询语句，返回OleDbDataReader
		/// </summary>
		/// <param name="SQLString">查询语句</param>
		/// <returns>OleDbDataReader</returns>
		public static OleDbDataReader ExecuteReader(string SQLString)
		{
			// There is no using here because the returned reader still needs the open connection
			// after this method returns.
			OleDbConnection connection = new OleDbConnection(connectionString);
			connection.Open();
			OleDbCommand cmd = new OleDbCommand(SQLString, connection);
			try
			{
				// CloseConnection ties the connection to the reader, so the caller must close or
				// dispose the reader or the connection stays open.
				return cmd.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch(Exception E)
			{
				// No reader exists on failure to close the connection later, so it is closed here.
				connection.Close();
				throw new Exception(E.Message);
			}
		}
		/// <summary>
		/// 执行查询语句，返回DataSet
		/// </summary>
		/// <param name="SQLString">查询语句</param>
		/// <returns>DataSet</returns>
		public static DataSet GetDataSet(string SQLString,string TableName,bool IsRowStateAsAdded)
		{
			DataSet ds = new DataSet();
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			{
				connection.Open();
				using (OleDbDataAdapter command = new OleDbDataAdapter(SQLString, connection))
				{
					try
					{
                        if (IsRowStateAsAdded)
                        {
                            // Filled rows stay in the Added state instead of Unchanged, so passing
                            // the result to UpDataSet or UpDataTable issues INSERTs for every row.
                            command.AcceptChangesDuringFill = false;
                        }
						command.Fill(ds,TableName);
					}
					catch(Exception ex)
					{
						throw new Exception(ex.Message);
					}
				}
                connection.Close();
			}
			return ds;
		}

		public static DataSet GetDataSet(string[] SQLString,string[] TableName,bool IsRowStateAsAdded)
		{
			DataSet ds = new DataSet();
            // Queries and names pair by index and extra items in the longer array are ignored,
            // e.g. three queries and two names run only the first two; if either array is empty,
            // an empty DataSet is returned.
            int len = SQLString.Length < TableName.Length ? SQLString.Length : TableName.Length ;
            if (len > 0)
            {
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    for (int i = 0; i < len; i++)
                    {
                        using (OleDbDataAdapter command = new OleDbDataAdapter(SQLString[i], connection))
                        {
                            try
                            {
                                if (IsRowStateAsAdded)
                                {
                                    command.AcceptChangesDuringFill = false;
                                }
                                // All fills share one open connection, and a failing query stops
                                // the loop, so no tables are returned from that call.
                                command.Fill(ds, TableName[i]);
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message);
                            }
                        } 
                    }
                    connection.Close();
                }
            }
			return ds;
		}

		public static DataSet GetDataSet(string SQLString,string TableName)
		{
			return GetDataSet(SQLString,TableName,false);
		}
		
		/// <summary>
		/// 执行查询语句，返回DataTable
		/// </summary>
		/// <param name="SQLString">查询语句</param>
		/// <returns>DataTable</returns>
		public static DataTable GetDataTable(string SQLString,string TableName)
		{
			// Tables[0] is the table just filled because the DataSet is new, unless the query
			// returns several result sets.
			return GetDataSet(SQLString,TableName).Tables[0];
		}

        public static DataTable GetDataTable(string SQLString, string TableName,bool IsRowStateAsAdded)
        {
            return GetDataSet(SQLString, TableName, IsRowStateAsAdded).Tables[0];
        }

		/// <summary>
		/// 执行带参数(?)的查询语句，返回DataTable
		/// </summary>
		/// <param name="SQLString">查询语句</param>
		/// <param name="Values">依次对应每个?的值</param>
		/// <returns>DataTable</returns>
		public static DataTable GetDataTable(string SQLString, string TableName, object[] Values)
		{
			DataSet ds = new DataSet();
			using (OleDbConnection connection = new OleDbConnection(connectionString))
			{
				connection.Open();
				using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
				{
					foreach (object value in Values)
					{
						// OLE DB binds "?" markers by position and ignores the name, so the order
						// of Values must match the order of the markers.
						cmd.Parameters.AddWithValue("?", value);
					}
					// The connection is already open, so Fill leaves it open and the outer using
					// closes it.
					using (OleDbDataAdapter command = new OleDbDataAdapter(cmd))
					{
						command.Fill(ds, TableName);
					}
				}
			}
			// This overload has no catch, so provider exceptions reach the caller with their
			// original type.
			return ds.Tables[0];
		}
		/// <summary>
		/// 执行数据集更新，返回true和false
		/// </summary>
		/// <param name="dataSet">数据集</param>
		/// <returns>true or false</returns>
        public static bool UpDataSet(DataSet dataSet)
		{
            // A null or table-less DataSet does no work and still returns true, as does a
            // successful update; failures only surface as exceptions.
            if (dataSet != null && dataSet.Tables.Count>0)
            {
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    for (int i = 0; i < dataSet.Tables.Count; i++)
                    {
                        // Each table's TableName is used as the database table name, and the
                        // select gives the command builder the schema it needs to generate the
                        // update commands.
                        using (OleDbDataAdapter command = new OleDbDataAdapter("Select * from " + dataSet.Tables[i].TableName, connection))
                        {
                            try
                            {
                                OleDbCommandBuilder oBuilder = new OleDbCommandBuilder(command);
                                // Brackets wrap generated column and table names, so names with
                                // spaces or reserved words still work.
                                oBuilder.QuotePrefix = "[";   //SqlServer中是“[”
                                oBuilder.QuoteSuffix = "]";   //SqlServer中是“]”
                                // Update sends one statement per Added, Modified or Deleted row
                                // and then accepts the changes on the table.
                                command.Update(dataSet.Tables[i]);
                            }
                            catch (Exception ex)
                            {
                                throw new Exception(ex.Message);
                            }
                        } 
                    }
                    connection.Close();
                }
            }
			return true;
		}

        /// <summary>
        /// 执行数据表更新，返回true和false
        /// </summary>
        /// <param name="dataTable">数据表</param>
        /// <returns>true or false</returns>
        public static bool UpDataTable(DataTable dataTable)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                // The table name is concatenated into the SQL, so it must be a real table name in
                // the database.
                using (OleDbDataAdapter command = new OleDbDataAdapter("Select * from " + dataTable.TableName, connection))
                {
                    try
                    {
                        OleDbCommandBuilder oBuilder = new OleDbCommandBuilder(command);
                        oBuilder.QuotePrefix = "[";   //SqlServer中是“[”
                        oBuilder.QuoteSuffix = "]";   //SqlServer中是“]”
                        command.Update(dataTable);
                        // The return sits inside try, so the finally still closes the connection
                        // first.
                        return true;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message);
                    }
                    finally
                    {
                        connection.Close();
                    }
                } 
            }
        }

        #endregion
	}
}
