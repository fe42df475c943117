/*
 * Runs SQL text against an OLE DB data source named by one connection string, opening a new
 * connection for each call. ExecuteSql, GetSingle and ExecuteReader run a single statement, while
 * the GetDataSet and GetDataTable overloads fill ADO.NET tables under caller-chosen names.
 * UpDataSet and UpDataTable write those tables back: each one rebuilds its commands from "Select *
 * from" plus the table name. Any failure is rethrown as a new Exception carrying only the original
 * message.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace pridevia.task.ehr.helpers
{
	public class DbHelperOleDb
	{
		public DbHelperOleDb()
		{}
		
		/// <summary>
		/// Starts empty, and the parameterless constructor leaves it that way, so connectionString
		/// must be set before any query method is called.
		/// </summary>
		private string _conn = "";
		public DbHelperOleDb( string conn)
		{
			connectionString = conn;
		}
		public string connectionString { get { return _conn; } set { _conn = value; } }
		public int ExecuteSql(string SQLString) 
		{
	   
			using (OleDbConnection connection = new OleDbConnection(connectionString)) 
			{
				connection.Open();
				using (OleDbCommand cmd = new OleDbCommand(SQLString , connection)) 
				{		
					try 
					{
						// Returns the affected-row count that ExecuteNonQuery reports.
						return cmd.ExecuteNonQuery();
					} catch(Exception ex) 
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

		public object GetSingle(string SQLString) 
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString)) 
			{
				connection.Open();
				using (OleDbCommand cmd = new OleDbCommand(SQLString , connection)) 
				{		
					try 
					{
						object obj = cmd.ExecuteScalar();
						// No result row (null) and an SQL NULL in the first column (DBNull) both
						// come back as null, so callers cannot tell the two cases apart.
						if((Object.Equals(obj,null))||(Object.Equals(obj,System.DBNull.Value)))
						{return null;}
						else
						{return obj;}
					} catch(Exception ex) 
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
		public OleDbDataReader ExecuteReader(string SQLString) 
		{
			// Not in a using block, because CommandBehavior.CloseConnection closes this connection
			// when the returned reader is closed. The caller must close or dispose the reader, and
			// the catch closes the connection if the reader was never created.
			OleDbConnection connection = new OleDbConnection(connectionString);
			connection.Open();
			using (OleDbCommand cmd = new OleDbCommand(SQLString,connection)) 
			{
				try 
				{
					return cmd.ExecuteReader(CommandBehavior.CloseConnection);
				} catch (Exception ex) 
				{
					connection.Close();
					throw new Exception(ex.Message);
				}
			}
		}
		public DataSet GetDataSet(string SQLString, string TableName, bool IsRowStateAsAdded) 
		{
	
			DataSet ds = new DataSet();
			using (OleDbConnection connection = new OleDbConnection(connectionString)) 
			{				
				connection.Open();
				using (OleDbDataAdapter command = new OleDbDataAdapter(SQLString, connection)) 
				{

					try 
					{
						//[所有RowState改为新加]					
						if( IsRowStateAsAdded )
						{ command.AcceptChangesDuringFill = false; }

						// When IsRowStateAsAdded is true, filled rows stay in the Added state, so
						// handing this DataSet to UpDataSet would send them as inserts.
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

		/// <summary>
		/// 批量取数据
		/// </summary>
		public DataSet GetDataSet(string[] SQLString, string[] TableName, bool IsRowStateAsAdded) 
		{
			DataSet ds = new DataSet();
			// Pairs queries with names only up to the shorter array: 3 queries and 2 names fill 2
			// tables. Zero pairs return an empty DataSet without opening a connection.
			int Total = SQLString.Length < TableName.Length ? SQLString.Length : TableName.Length ;
			
			if(Total > 0) 
			{				
				using (OleDbConnection connection = new OleDbConnection(connectionString)) 
				{
					connection.Open();
					for(int n = 0; n < Total; n ++ ) 
					{
						using (OleDbDataAdapter command = new OleDbDataAdapter(SQLString[n], connection)) 
						{
						
							try 
							{
								//[所有RowState改为新加]					
								if( IsRowStateAsAdded )
								{ command.AcceptChangesDuringFill = false; }

								// Queries run in order on one open connection, and a repeated
								// table name fills into the DataTable already created under that
								// name.
								command.Fill(ds, TableName[n]);
							}
							catch(Exception ex) 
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

		public DataSet GetDataSet(string SQLString, string TableName) 
		{ return GetDataSet(SQLString,TableName,false); }

		public DataTable GetDataTable(string SQLString, string TableName) 
		{ return GetDataSet(SQLString,TableName,false).Tables[0]; }

		public DataTable GetDataTable(string SQLString, string TableName, bool IsRowStateAsAdded) 
		{ return GetDataSet(SQLString, TableName, IsRowStateAsAdded).Tables[0]; }


		/// <summary>
		/// 更新DataSet
		/// </summary>
		public bool UpDataSet(DataSet dataSet) 
		{
			// Null or table-less input returns true without connecting.
			if(dataSet == null || dataSet.Tables.Count == 0) return true;
			using (OleDbConnection connection = new OleDbConnection(connectionString)) 
			{				
				connection.Open();

				int Total = dataSet.Tables.Count;
				for(int n = 0; n < Total ; n ++ )
				{
					// The table name goes into the SELECT unquoted, so it must name a real
					// database table. The command builder derives insert, update and delete
					// commands from this SELECT, and the brackets set below quote identifiers in
					// that generated SQL.
					using (OleDbDataAdapter command = new OleDbDataAdapter("Select * from " + dataSet.Tables[n].TableName, connection)) 
					{
						try 
						{
							OleDbCommandBuilder builder = new OleDbCommandBuilder(command);
							builder.QuotePrefix = "[";
							builder.QuoteSuffix = "]";

							// Sends only rows whose RowState is Added, Modified or Deleted. Each
							// table is written separately with no transaction, so an exception on
							// table n leaves earlier tables already saved.
							command.Update(dataSet.Tables[n]);
						}
						catch(Exception ex) 
						{
							throw new Exception(ex.Message);
						}
					}
				}
				connection.Close();
			}

			// Success always yields true, and failures surface only as exceptions.
			return true;
		}

		public bool UpDataTable(DataTable dataTable) 
		{
			using (OleDbConnection connection = new OleDbConnection(connectionString)) 
			{				
				connection.Open();
				using (OleDbDataAdapter command = new OleDbDataAdapter("Select * from " + dataTable.TableName, connection)) 
				{
					try 
					{
						OleDbCommandBuilder builder = new OleDbCommandBuilder(command);
						builder.QuotePrefix = "[";
						builder.QuoteSuffix = "]";

						command.Update(dataTable);
						return true;
					}
					catch(Exception ex) 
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
	}
}
