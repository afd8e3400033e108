/*
 * Runs one OleDb select query and exposes its rows one at a time. SetQueryString must come first:
 * it builds the adapter, connection and command that Open, Close and the indexers reach through
 * the adapter's SelectCommand. Open runs the query into a shared reader, Read moves it forward,
 * and the indexers read columns from the current row. Close shuts the reader and the connection.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace selmero
{
	public class DataReader
	{
		private OleDbDataAdapter _oleDbDataAdapter;
		private string _querystring;
		private string _datapath;
		private IDataReader _datareader;

		#region Class Constructor, Destructor and Initialization

		public DataReader()
		{
			Initialize();
		}

		private void Initialize()
		{
			_datapath = "";
			_querystring = "";
		}

		#endregion

		/// <summary>
		/// Returns DBNull.Value when no reader is open, so a call before Open or after Close gives
		/// the same result as a null column.
		/// </summary>
		public object this[int columnIndex]
		{
			get
			{
				if (_datareader != null && !_datareader.IsClosed)
				{
					return _datareader[columnIndex];
				}
				else
				{
					return DBNull.Value;
				}
			}
		}

		/// <summary>
		/// Uses the same fallback as the positional indexer. A column name that does not exist is
		/// left for the underlying reader to handle.
		/// </summary>
		public object this[string columnName]
		{
			get
			{
				if (_datareader != null && !_datareader.IsClosed)
				{
					return _datareader[columnName];
				}
				else
				{
					return DBNull.Value;
				}
			}
		}

		#region Class Methods

		/// <summary>
		/// Does nothing until SetQueryString has run. An already open connection is reused, and any
		/// earlier reader is closed before the command runs again on that connection.
		/// </summary>
		public void Open()
		{
			if (_oleDbDataAdapter != null)
			{
				if (_oleDbDataAdapter.SelectCommand != null)
				{
					OleDbCommand oleDbCommand = _oleDbDataAdapter.SelectCommand;
					OleDbConnection oleDbConnection = oleDbCommand.Connection;
					if (oleDbConnection.State == ConnectionState.Closed)
					{
						oleDbConnection.Open();
					}
					if (_datareader != null && !_datareader.IsClosed)
					{
						_datareader.Close();
					}
					_datareader = oleDbCommand.ExecuteReader();
				}
			}
		}

		/// <summary>
		/// With dispose false the adapter is kept, so Open can run the same query again later.
		/// </summary>
		public void Close(bool dispose)
		{
			if (_oleDbDataAdapter != null)
			{
				if (_oleDbDataAdapter.SelectCommand != null)
				{
					if (_datareader != null && !_datareader.IsClosed)
					{
						_datareader.Close();
					}
					_oleDbDataAdapter.SelectCommand.Connection.Close();
					if (dispose)
					{
						_oleDbDataAdapter.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// Returns false when there is no reader, when it is closed, or when no rows are left.
		/// </summary>
		public bool Read()
		{
			if (_datareader != null)
			{
				if (!_datareader.IsClosed && _datareader.Read())
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Each call replaces the adapter with a new connection and command. Nothing is opened
		/// here, so Open must follow.
		/// </summary>
		public void SetQueryString(string cstr, string qstr)
		{
			_oleDbDataAdapter = new OleDbDataAdapter();
			OleDbConnection cnn = new OleDbConnection();
			cnn.ConnectionString = cstr;
			OleDbCommand selectCommand = new OleDbCommand();
			selectCommand.Connection = cnn;
			selectCommand.CommandText = qstr;
			_oleDbDataAdapter.SelectCommand = selectCommand;
		}

		#endregion
        
	}
}
