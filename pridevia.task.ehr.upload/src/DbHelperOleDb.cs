/*
 * Static helper that runs SQL text through OLE DB against the shared connectionString, which must
 * be set before any call. Most methods open their own connection and close it before returning.
 * ExecuteReader is the exception: it leaves the connection open and hands it to the returned
 * reader. The GetDataSet and GetDataTable overloads all funnel into the single-table GetDataSet.
 * UpDataSet and UpDataTable write DataTable changes back through commands generated from "Select *
 * from" plus the table name. Failures inside the try blocks are rethrown as a plain Exception that
 * carries only the message.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace pridevia.task.ehr.upload
{
	/// <summary>
	/// Data Operation Common Category DbHelperOleDb
	/// </summary>
	public abstract class DbHelperOleDb
	{
		//Database connection string, set manually
		public static string connectionString  = "";

		/// <summary>
		/// The class is abstract and every member is static, so this constructor only runs for
		/// subclasses.
		/// </summary>
		public DbHelperOleDb()
		{}

		#region Execute simple SQL statement

        /// <summary>
        /// Execute SQL statement, returns the number of affected rows
        /// </summary>
        /// <param name="SQLString">SQL statement</param>
        /// <returns>Affected rows</returns>
        public static int ExecuteSql(string SQLString)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
                {
                    try
                    {
                        // ExecuteNonQuery reports affected rows for INSERT, UPDATE and DELETE, and
                        // -1 for other statements.
                        return cmd.ExecuteNonQuery();
                    }
                    catch (System.Exception E)
                    {
                        // Callers get System.Exception holding the provider's message, so they
                        // must catch Exception rather than OleDbException.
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
        /// Execute a query and return the first column of the first row of the result.
		/// </summary>
        /// <param name="SQLString">Need implementation of SQL statement</param>
        /// <returns>first row of the first column of a new result set. If no data return null</returns>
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
                        // No rows (null) and a NULL first column (DBNull) both come back as null,
                        // so callers cannot tell these cases apart.
                        if ((System.Object.Equals(obj, null)) || (System.Object.Equals(obj, System.DBNull.Value))) return null;
                        else return obj;
					}
                    catch (System.Exception E)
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

		
		#endregion
		/// <summary>
        /// Execute query statement, returns an OleDbDataReader; closing the reader closes the connection
        /// </summary>
		public static OleDbDataReader ExecuteReader(string SQLString)
        {
            // The connection is not in a using block because the returned reader owns it.
            // CommandBehavior.CloseConnection closes it when the caller disposes the reader.
            OleDbConnection connection = new OleDbConnection(connectionString);
            connection.Open();
            using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
            {
                try
                {
                    return cmd.ExecuteReader(CommandBehavior.CloseConnection);
                }
                catch (System.Exception E)
                {
                    // If no reader was created, nothing else owns the connection, so it is closed
                    // here before rethrowing.
                    connection.Close();
                    throw new Exception(E.Message);
                }
            }
		}
		#region Returns a DataSet object
		/// <summary>
        /// DataSet object
        /// </summary>
		public static DataSet GetDataSet(string SQLString, string TableName, bool IsRowStateAsAdded)
        {
            DataSet ds = new DataSet();
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                connection.Open();
                using (OleDbDataAdapter da = new OleDbDataAdapter(SQLString, connection))
                {
                    try
                    {
                        if (IsRowStateAsAdded == true)
                        {
                            // With this off, filled rows keep the Added state. Passing the table
                            // to UpDataTable then makes the adapter issue INSERTs for every row,
                            // which lets rows be copied into another table of the same name.
                            da.AcceptChangesDuringFill = false;
                        }
                        da.Fill(ds, TableName);
                    }
                    catch (System.Exception E)
                    {
                        throw new Exception(E.Message);
                    }
                }
                connection.Close();
            }
            return ds;
		}
		/// <summary>
		/// Multiple tables return a DataSet object
		/// </summary>
		public static DataSet GetDataSet(string[] SQLString, string[] TableName, bool IsRowStateAsAdded)
		{
				DataSet ds=new DataSet();
				// Only paired entries run. For example, three queries and two names run the first
				// two queries and ignore the third. If either array is empty, an empty DataSet is
				// returned without opening a connection.
				int min = SQLString.Length < TableName.Length ? SQLString.Length : TableName.Length;
				if(min > 0)
				{
					using (OleDbConnection connection = new OleDbConnection(connectionString))
					{
						connection.Open();
                        for (int i = 0; i < min; i++)
						{
                            using (OleDbDataAdapter da = new OleDbDataAdapter(SQLString[i], connection))
							{
								try
								{
                                    if (IsRowStateAsAdded == true)
									{
										da.AcceptChangesDuringFill = false;
									}
                                    // If a table name repeats, Fill appends the rows to the table
                                    // already in the DataSet.
                                    da.Fill(ds, TableName[i]);
								}
                                catch (System.Exception E)
								{
									throw new Exception(E.Message);
								}
							}
						}
						connection.Close();
					}
				}
				return ds;
		}
		//Calls the DataAdapter Fill method
		public static DataSet GetDataSet(string SQLString, string TableName)
		{
            return GetDataSet(SQLString, TableName, false);
		}
		//Calls the DataAdapter Fill method
		public static DataTable GetDataTable(string SQLString, string TableName)
		{
            // Returns the first table, which is the one Fill created under TableName.
            return GetDataSet(SQLString, TableName, false).Tables[0];
		}
		public static DataTable GetDataTable(string SQLString, string TableName, bool IsRowStateAsAdded)
		{
            return GetDataSet(SQLString, TableName, IsRowStateAsAdded).Tables[0];
		}



		#endregion


		#region Update

		/// <summary>
		/// Update the DataSet
		/// </summary>
		public static bool UpDataSet(DataSet dataSet) 
		{
			// A null or empty DataSet is skipped, and the method still returns true. Other
			// failures surface only as exceptions.
			if(dataSet != null && dataSet.Tables.Count > 0)
			{
                using (OleDbConnection connection = new OleDbConnection(connectionString))
				{
					connection.Open();
					
					// Each table is updated by its own adapter with no transaction. If a later
					// table throws, earlier tables stay written.
					for(int i=0;i<dataSet.Tables.Count;i++)
					{
                        // OleDbCommandBuilder derives INSERT, UPDATE and DELETE from this select's
                        // schema. Updates and deletes need a primary key in the source table.
                        using (OleDbDataAdapter da = new OleDbDataAdapter("Select * from " + dataSet.Tables[i].TableName, connection))
						{
							try
							{
                                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
								// The brackets wrap the column and table names in the generated
								// commands.
								cb.QuotePrefix = "[";
								cb.QuoteSuffix = "]";



								da.Update(dataSet.Tables[i]);
							}
                            catch (System.Exception E)
							{
								throw new Exception(E.Message);
							}
						}
					}
					connection.Close();
				}
			}
			return true;
		}


		/// <summary>
		/// Update the DataTable
		/// </summary>
		public static bool UpDataTable(DataTable dataTable) 
		{
            using (OleDbConnection connection = new OleDbConnection(connectionString))
			{
				connection.Open();

                using (OleDbDataAdapter da = new OleDbDataAdapter("Select * from " + dataTable.TableName, connection))
				{
					try
					{
                        OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
						cb.QuotePrefix = "[";
						cb.QuoteSuffix = "]";


						da.Update(dataTable);
						// True is returned only after Update succeeds. A failure throws instead of
						// returning false.
						return true;

					}
                    catch (System.Exception E)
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

		#endregion
	}
}
