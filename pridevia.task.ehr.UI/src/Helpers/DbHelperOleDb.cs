/*
 * Static OleDb data access. Each method opens its own connection from the shared static
 * connectionString, runs one SQL text or fills a DataSet, and then closes the connection. Queries
 * return a DataSet, a DataTable, a scalar or an open reader. UpDataSet and UpDataTable write
 * DataTable changes back through commands generated from a "Select * from" on each table's name.
 * Provider errors are rethrown as a new System.Exception that carries only the message text, so
 * callers cannot catch on the provider's exception type. connectionString must be set before any
 * call.
 */
using System;
using System.Data.OleDb;
using System.Data;

namespace pridevia.task.ehr.UI.Helpers
{
    /// <summary>
    /// 数据访问基础类(基于OleDb)
    /// </summary>
    public abstract class DbHelperOleDb
    {
        //数据库连接字符串，可以动态更改connectionString支持多数据库.		
        public static string connectionString = "";
        /// <summary>
        /// The class is abstract and every other member is static, so this constructor only matters
        /// to a subclass.
        /// </summary>
        public DbHelperOleDb()
        {
        }

        #region 公用方法

        #region 执行简单SQL语句

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string SQLString)
        {
            // The using blocks dispose the command and the connection even when the rethrow leaves
            // the method. The explicit Close in finally runs before that.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
                {
                    try
                    {
                        // Returns the provider's affected-row count. For statements other than
                        // inserts, updates and deletes, ADO.NET reports -1.
                        return cmd.ExecuteNonQuery();
                    }
                    catch (System.Exception E)
                    {
                        throw new System.Exception(E.Message);
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }
        }

        #endregion

        #endregion

        #region 执行查询语句，返回SqlDataReader

        /// <summary>
        /// 执行查询语句，返回OleDbDataReader ( 注意：调用该方法后，一定要对OleDbDataReader进行Close )
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>OleDbDataReader</returns>
        public static OleDbDataReader ExecuteReader(string SQLString)
        {
            // The connection is not in a using block because it must outlive this method.
            // CommandBehavior.CloseConnection ties it to the reader, so closing the reader closes
            // the connection.
            OleDbConnection connection = new OleDbConnection(connectionString);
            connection.Open();
            OleDbCommand cmd = new OleDbCommand(SQLString, connection);
            try
            {
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (System.Exception E)
            {
                // On failure no reader owns the connection, so it is closed here before the
                // rethrow.
                connection.Close();
                throw new System.Exception(E.Message);
            }
        }
        #endregion

        #region 执行查询语句，返回DataSet

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(string SQLString, string TableName, bool IsRowStateAsAdded)
        {
            // IsRowStateAsAdded decides which RowState the filled rows end up with.
            DataSet ds = new DataSet();
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (OleDbDataAdapter command = new OleDbDataAdapter(SQLString, connection))
                {
                    try
                    {
                        //if IsRowStateAsAdded is TRUE,set AcceptChangesDuringFill is false
                        //for data completence 
                        if (IsRowStateAsAdded == true)
                        {
                            // With AcceptChangesDuringFill false, filled rows keep RowState Added
                            // instead of Unchanged. A later adapter Update then inserts them as
                            // new rows.
                            command.AcceptChangesDuringFill = false;
                        }
                        // Fill creates the table named TableName in ds, or appends to it if it
                        // exists.
                        command.Fill(ds, TableName);
                    }
                    catch (System.Exception ex)
                    {
                        throw new System.Exception(ex.Message);
                    }
                }
                connection.Close();
            }
            return ds;
        }


        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(string[] SQLString, string[] TableName, bool IsRowStateAsAdded)
        {
            DataSet ds = new DataSet();
            // Only the shorter array's length counts. Three queries with two names runs the first
            // two queries, and the third is ignored.
            int count = ((SQLString.Length) < (TableName.Length)) ? (SQLString.Length) : (TableName.Length);
            //if SSQLString[] is 0, return nothing;
            if (count > 0)
            {
                // All queries share one open connection and are filled in array order. If query i
                // fails, the method throws and the tables already filled are never returned.
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    for (int i = 0; i < count; i++)
                    {
                        using (OleDbDataAdapter command = new OleDbDataAdapter(SQLString[i], connection))
                        {
                            try
                            {
                                if (IsRowStateAsAdded == true)
                                {
                                    command.AcceptChangesDuringFill = false;
                                }
                                command.Fill(ds, TableName[i]);
                            }
                            catch (System.Exception ex)
                            {
                                throw new System.Exception(ex.Message);
                            }
                        }
                    }
                    connection.Close();
                }
            }
            // When count is 0, no connection is opened and an empty DataSet is returned.
            return ds;
        }



        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(string SQLString, string TableName)
        {
            // Behaves like the three-argument overload with IsRowStateAsAdded false: rows are
            // accepted during the fill and come back Unchanged.
            DataSet ds = new DataSet();
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (OleDbDataAdapter command = new OleDbDataAdapter(SQLString, connection))
                {
                    try
                    {
                        command.Fill(ds, TableName);
                    }
                    catch (System.Exception ex)
                    {
                        throw new System.Exception(ex.Message);
                    }
                }
                connection.Close();
            }
            return ds;
        }
        #endregion

        #region Get a DataTable

        /// <summary>
        /// 执行查询语句，返回DataTable
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataTable</returns>
        public static DataTable GetDataTable(string SQLString, string TableName)
        {
            // ds starts empty, so Tables[0] is the first table Fill created. If the query yields
            // no result set, this index throws.
            DataSet ds = GetDataSet(SQLString, TableName, false);
            return ds.Tables[0];
        }
        /// <summary>
        /// Returns the specified DataTable.
        /// DataRowState for each row is set to Added and
        /// AcceptChnages is not called for the DataTable               
        /// </summary>
        /// <param name="SQLString"></param>
        /// <returns></returns>
        public static DataTable GetDataTable(string SQLString, string TableName, bool IsRowStateAsAdded)
        {
            // With true, every row is Added, so handing this table to UpDataTable inserts each row
            // instead of skipping it as unchanged.
            DataSet ds = GetDataSet(SQLString, TableName, IsRowStateAsAdded);
            return ds.Tables[0];
        }

        #endregion

        #region 返回首行首列的值
        /// <summary>
        /// 返回首行首列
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
                        // A query with no rows (null) and a first column that is NULL (DBNull)
                        // both return null, so callers cannot tell the two apart.
                        if (object.Equals(obj, null) || object.Equals(obj, System.DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (System.Exception e)
                    {
                        throw new System.Exception(e.Message);
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }
        }
        #endregion

        #region 执行带参数的SQL语句

        /// <summary>
        /// Update dataset changes into Database
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        public static bool UpDataSet(DataSet dataSet)
        {
            // A null dataSet, or one with no tables, skips all work and still returns true. A
            // failure throws, so false is never returned.
            if (dataSet != null)
            {
                if (dataSet.Tables.Count <= 0)
                {
                    return true;
                }
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    for (int j = 0; j < dataSet.Tables.Count; j++)
                    {
                        // The select names the DataTable's own TableName. OleDbCommandBuilder
                        // derives the INSERT, UPDATE and DELETE commands from it, and it needs a
                        // primary key or unique column in that select to build updates and
                        // deletes.
                        using (OleDbDataAdapter cmd = new OleDbDataAdapter("Select * from " + dataSet.Tables[j].TableName, connection))
                        {
                            try
                            {
                                OleDbCommandBuilder Builder = new OleDbCommandBuilder(cmd);
                                // Brackets quote the generated table and column names, so names
                                // with spaces or reserved words survive on providers that use
                                // bracket quoting.
                                Builder.QuotePrefix = "[";
                                Builder.QuoteSuffix = "]";
                                // Update sends each Added, Modified and Deleted row. On success it
                                // accepts the changes, so the rows become Unchanged and a second
                                // call sends nothing.
                                cmd.Update(dataSet.Tables[j]);
                            }
                            catch (System.Exception E)
                            {
                                throw new System.Exception(E.Message);
                            }
                        }
                    }
                    connection.Close();
                }
            }
            return true;
        }
        /// <summary>
        /// Update DataTable changes into Database
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static bool UpDataTable(DataTable dataTable)
        {
            // Single-table form of UpDataSet. A null dataTable throws on the TableName read after
            // the connection is open, instead of returning true.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (OleDbDataAdapter cmd = new OleDbDataAdapter("Select * from " + dataTable.TableName, connection))
                {
                    try
                    {
                        OleDbCommandBuilder Builder = new OleDbCommandBuilder(cmd);
                        Builder.QuotePrefix = "[";
                        Builder.QuoteSuffix = "]";
                        cmd.Update(dataTable);
                        // Only success returns true. Any failure leaves through the rethrow.
                        return true;
                    }
                    catch (System.Exception E)
                    {
                        throw new System.Exception(E.Message);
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
