// Stand-in for System.Data.OleDb's OleDbCommand, OleDbParameter(Collection), OleDbDataReader and
// OleDbDataAdapter with the Microsoft.Jet.OLEDB.4.0 provider: runs the code's Jet SQL, translated,
// on the SQLite file that the Jet stand-in keeps, binding ? parameters by position.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbCommand : DbCommand
	{
		string commandText = "";
		readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

		public OleDbCommand()
		{
		}

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			CommandText = cmdText;
			Connection = connection;
		}

		public override string CommandText
		{
			get { return commandText; }
			set { commandText = value ?? ""; }
		}

		public override int CommandTimeout { get; set; }
		public override CommandType CommandType { get; set; }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		public new OleDbConnection Connection { get; set; }
		public new OleDbParameterCollection Parameters { get { return parameters; } }
		protected override DbTransaction DbTransaction { get; set; }

		protected override DbConnection DbConnection
		{
			get { return Connection; }
			set { Connection = (OleDbConnection)value; }
		}

		protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

		public override void Cancel()
		{
		}

		public override void Prepare()
		{
		}

		protected override DbParameter CreateDbParameter()
		{
			return new OleDbParameter();
		}

		public new OleDbDataReader ExecuteReader()
		{
			OleDbDataReader reader;
			Execute("ExecuteReader", true, out reader);
			return reader;
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return ExecuteReader();
		}

		public override int ExecuteNonQuery()
		{
			OleDbDataReader reader;
			return Execute("ExecuteNonQuery", false, out reader);
		}

		public override object ExecuteScalar()
		{
			OleDbDataReader reader;
			Execute("ExecuteScalar", true, out reader);
			return reader != null && reader.FieldCount > 0 && reader.Read() ? reader.GetValue(0) : null;
		}

		/// <summary>Translates and runs the command; a query's rows come back in a reader.</summary>
		int Execute(string method, bool query, out OleDbDataReader reader)
		{
			reader = null;
			OleDbConnection c = Connection;
			if (c == null || c.State != ConnectionState.Open)
				throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
			try
			{
				JetStatement st = c.Translate(commandText);
				if (st.Password != null)
					c.ChangePassword(st.Password[0], st.Password[1]);
				else if (st.AlterColumn != null)
					c.AlterColumn(st.AlterColumn[0], st.AlterColumn[1], st.AlterColumn[2]);
				else if (st.Ddl)
					foreach (string sql in st.Sql)
						c.Exec(sql);
				else
					using (SqliteCommand cmd = c.Sqlite.CreateCommand())
					{
						cmd.CommandText = st.Sql[0];
						for (int i = 0; i < st.ParamTypes.Count; i++)
						{
							if (i >= parameters.Count)
								throw new OleDbException("No value given for one or more required parameters.");
							cmd.Parameters.AddWithValue("@p" + i, parameters[i].Stored(st.ParamTypes[i], i));
						}
						if (st.IntoTable != null)
							return c.SelectInto(st.IntoTable, new OleDbDataReader(cmd));
						if (!query)
							return cmd.ExecuteNonQuery();
						reader = new OleDbDataReader(cmd);
						return reader.RecordsAffected;
					}
				return 0;
			}
			catch (SqliteException e)
			{
				throw new OleDbException(e.Message, e);
			}
		}
	}

	public sealed class OleDbParameter : DbParameter
	{
		OleDbType type;
		bool typed;

		public OleDbParameter()
		{
		}

		public OleDbParameter(string name, object value)
		{
			ParameterName = name;
			Value = value;
		}

		public OleDbParameter(string name, OleDbType dataType)
		{
			ParameterName = name;
			OleDbType = dataType;
		}

		public OleDbType OleDbType
		{
			get { return type; }
			set { type = value; typed = true; }
		}

		public override DbType DbType { get; set; }
		public override ParameterDirection Direction { get; set; }
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }
		public override DataRowVersion SourceVersion { get; set; }
		public override object Value { get; set; }

		public override void ResetDbType()
		{
			typed = false;
		}

		/// <summary>
		/// The value as SQLite keeps it for the column that the parameter meets (Jet converts it to
		/// that column's type), else as the parameter's own OleDbType.
		/// </summary>
		internal object Stored(string jet, int index)
		{
			if (Value == null)
				throw new OleDbException("Parameter ?_" + (index + 1) + " has no default value.");
			if (jet == null && typed)
				jet = type == OleDbType.Date ? "DATETIME" : type == OleDbType.Boolean ? "YESNO" : null;
			return JetValue.ToStorage(Value, jet);
		}
	}

	public sealed class OleDbParameterCollection : DbParameterCollection
	{
		readonly List<OleDbParameter> items = new List<OleDbParameter>();

		public OleDbParameter AddWithValue(string parameterName, object value)
		{
			var p = new OleDbParameter(parameterName, value);
			items.Add(p);
			return p;
		}

		public OleDbParameter Add(string parameterName, OleDbType oleDbType)
		{
			var p = new OleDbParameter(parameterName, oleDbType);
			items.Add(p);
			return p;
		}

		public new OleDbParameter this[int index]
		{
			get { return items[index]; }
			set { items[index] = value; }
		}

		public override int Count { get { return items.Count; } }
		public override object SyncRoot { get { return items; } }
		public override bool IsFixedSize { get { return false; } }
		public override bool IsReadOnly { get { return false; } }
		public override bool IsSynchronized { get { return false; } }

		public override int Add(object value)
		{
			items.Add((OleDbParameter)value);
			return items.Count - 1;
		}

		public override void AddRange(Array values)
		{
			foreach (object v in values)
				Add(v);
		}

		public override void Clear()
		{
			items.Clear();
		}

		public override bool Contains(object value)
		{
			return IndexOf(value) >= 0;
		}

		public override bool Contains(string value)
		{
			return IndexOf(value) >= 0;
		}

		public override void CopyTo(Array array, int index)
		{
			((ICollection)items).CopyTo(array, index);
		}

		public override IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}

		protected override DbParameter GetParameter(int index)
		{
			return items[index];
		}

		protected override DbParameter GetParameter(string parameterName)
		{
			return items[IndexOf(parameterName)];
		}

		public override int IndexOf(object value)
		{
			return items.IndexOf(value as OleDbParameter);
		}

		public override int IndexOf(string parameterName)
		{
			return items.FindIndex(p => p.ParameterName == parameterName);
		}

		public override void Insert(int index, object value)
		{
			items.Insert(index, (OleDbParameter)value);
		}

		public override void Remove(object value)
		{
			items.Remove((OleDbParameter)value);
		}

		public override void RemoveAt(int index)
		{
			items.RemoveAt(index);
		}

		public override void RemoveAt(string parameterName)
		{
			items.RemoveAt(IndexOf(parameterName));
		}

		protected override void SetParameter(int index, DbParameter value)
		{
			items[index] = (OleDbParameter)value;
		}

		protected override void SetParameter(string parameterName, DbParameter value)
		{
			items[IndexOf(parameterName)] = (OleDbParameter)value;
		}
	}

	/// <summary>
	/// The rows of a query, read at once so that the SQLite file is free while the code reads them.
	/// A column of a table reads back as the type of its Jet type; any other column as the type of
	/// its values (a stored date as DateTime).
	/// </summary>
	public sealed class OleDbDataReader : DbDataReader
	{
		readonly string[] names;
		readonly Type[] types;
		internal readonly string[] JetTypes;
		internal readonly int[] Sizes;
		readonly List<object[]> rows = new List<object[]>();
		readonly int affected;
		int row = -1;
		bool closed;

		internal OleDbDataReader(SqliteCommand cmd)
		{
			using (SqliteDataReader r = cmd.ExecuteReader())
			{
				int n = r.FieldCount;
				names = new string[n];
				types = new Type[n];
				JetTypes = new string[n];
				Sizes = new int[n];
				for (int i = 0; i < n; i++)
				{
					names[i] = r.GetName(i);
					string decl = r.GetDataTypeName(i) ?? "";
					JetTypes[i] = JetValue.JetType(decl);
					int open = decl.IndexOf('(');
					if (open >= 0)
						int.TryParse(decl.Substring(open + 1).TrimEnd(')', ' '), out Sizes[i]);
				}
				while (r.Read())
				{
					var values = new object[n];
					for (int i = 0; i < n; i++)
						values[i] = Raw(r, i);
					rows.Add(values);
				}
				affected = r.RecordsAffected;
			}
			for (int i = 0; i < names.Length; i++)
				types[i] = Settle(i);
		}

		static object Raw(SqliteDataReader r, int i)
		{
			try
			{
				return r.GetValue(i);
			}
			catch (Exception)
			{
				// A value that the declared type doesn't parse (such as a date column's text).
				try
				{
					return r.GetString(i);
				}
				catch (Exception)
				{
					return DBNull.Value;
				}
			}
		}

		/// <summary>Converts a column's values to the type that the code reads, and answers that type.</summary>
		Type Settle(int i)
		{
			Type declared = JetValue.ClrType(JetTypes[i]);
			object[] values = rows.Select(v => JetValue.FromStorage(v[i], declared)).ToArray();
			if (declared == null || values.Contains(null))
			{
				JetTypes[i] = null;
				declared = null;
				foreach (object v in rows.Select(x => x[i]).Where(x => !(x is DBNull)))
				{
					Type t = v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue ? typeof(int) : JetValue.IsStoredDate(v) ? typeof(DateTime) : v.GetType();
					declared = declared == null || declared == t ? t
						: declared == typeof(string) || t == typeof(string) ? typeof(string)
						: Numeric(declared) && Numeric(t) ? (declared == typeof(double) || t == typeof(double) || declared == typeof(decimal) || t == typeof(decimal) ? typeof(double) : typeof(long))
						: typeof(object);
				}
				declared = declared ?? typeof(string);
				values = rows.Select(v => JetValue.FromStorage(v[i], declared) ?? v[i]).ToArray();
			}
			for (int k = 0; k < rows.Count; k++)
				rows[k][i] = values[k];
			return declared;
		}

		static bool Numeric(Type t)
		{
			return t == typeof(int) || t == typeof(long) || t == typeof(double) || t == typeof(decimal) || t == typeof(bool);
		}

		public override bool Read()
		{
			if (closed)
				throw new InvalidOperationException("Invalid attempt to call Read when reader is closed.");
			return ++row < rows.Count;
		}

		public override void Close()
		{
			closed = true;
		}

		public override bool HasRows { get { return rows.Count > 0; } }
		public override bool IsClosed { get { return closed; } }
		public override int FieldCount { get { return names.Length; } }
		public override int RecordsAffected { get { return affected; } }
		public override int Depth { get { return 0; } }
		public override object this[int ordinal] { get { return GetValue(ordinal); } }
		public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

		public override bool NextResult()
		{
			return false;
		}

		public override object GetValue(int ordinal)
		{
			if (row < 0 || row >= rows.Count)
				throw new InvalidOperationException("No data exists for the row/column.");
			return rows[row][ordinal];
		}

		public override int GetValues(object[] values)
		{
			int n = Math.Min(values.Length, names.Length);
			for (int i = 0; i < n; i++)
				values[i] = GetValue(i);
			return n;
		}

		public override string GetName(int ordinal)
		{
			return names[ordinal];
		}

		public override int GetOrdinal(string name)
		{
			int i = Array.FindIndex(names, x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase));
			if (i < 0)
				throw new IndexOutOfRangeException(name);
			return i;
		}

		public override Type GetFieldType(int ordinal)
		{
			return types[ordinal];
		}

		public override string GetDataTypeName(int ordinal)
		{
			return types[ordinal].Name;
		}

		public override bool IsDBNull(int ordinal)
		{
			return GetValue(ordinal) is DBNull;
		}

		public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
		public override byte GetByte(int ordinal) { return (byte)GetValue(ordinal); }
		public override char GetChar(int ordinal) { return ((string)GetValue(ordinal))[0]; }
		public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
		public override decimal GetDecimal(int ordinal) { return (decimal)GetValue(ordinal); }
		public override double GetDouble(int ordinal) { return (double)GetValue(ordinal); }
		public override float GetFloat(int ordinal) { return (float)GetValue(ordinal); }
		public override Guid GetGuid(int ordinal) { return (Guid)GetValue(ordinal); }
		public override short GetInt16(int ordinal) { return (short)GetValue(ordinal); }
		public override int GetInt32(int ordinal) { return (int)GetValue(ordinal); }
		public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
		public override string GetString(int ordinal) { return (string)GetValue(ordinal); }

		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
		{
			var data = (byte[])GetValue(ordinal);
			if (buffer == null)
				return data.Length;
			int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
			Array.Copy(data, dataOffset, buffer, bufferOffset, n);
			return n;
		}

		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
		{
			string data = GetString(ordinal);
			if (buffer == null)
				return data.Length;
			int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
			data.CopyTo((int)dataOffset, buffer, bufferOffset, n);
			return n;
		}

		public override IEnumerator GetEnumerator()
		{
			return new DbEnumerator(this);
		}
	}

	public sealed class OleDbDataAdapter : DbDataAdapter, IDbDataAdapter
	{
		public OleDbDataAdapter()
		{
		}

		public OleDbDataAdapter(OleDbCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}

		public new OleDbCommand SelectCommand { get; set; }
		public new OleDbCommand InsertCommand { get; set; }
		public new OleDbCommand UpdateCommand { get; set; }
		public new OleDbCommand DeleteCommand { get; set; }

		IDbCommand IDbDataAdapter.SelectCommand
		{
			get { return SelectCommand; }
			set { SelectCommand = (OleDbCommand)value; }
		}

		IDbCommand IDbDataAdapter.InsertCommand
		{
			get { return InsertCommand; }
			set { InsertCommand = (OleDbCommand)value; }
		}

		IDbCommand IDbDataAdapter.UpdateCommand
		{
			get { return UpdateCommand; }
			set { UpdateCommand = (OleDbCommand)value; }
		}

		IDbCommand IDbDataAdapter.DeleteCommand
		{
			get { return DeleteCommand; }
			set { DeleteCommand = (OleDbCommand)value; }
		}
	}
}
