// Stand-in for System.Data.OleDb.OleDbConnection with the Microsoft.Jet.OLEDB.4.0 provider, which
// can't run here: opens a Jet database file (.edb, .mdb) that the Jet stand-in keeps as an SQLite
// file through Mono.Data.Sqlite, checks its database password and answers the schema calls.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	/// <summary>
	/// A connection to one Jet database. The database password that ALTER DATABASE PASSWORD sets is
	/// kept in the one-row table MSysPassword, which the schema calls don't show; Open refuses a
	/// Jet OLEDB:Database Password that differs from it, and a database without one opens with any.
	/// </summary>
	public sealed class OleDbConnection : DbConnection
	{
		const string PasswordTable = "MSysPassword";

		static OleDbConnection()
		{
			SqliteFunction.RegisterFunction(typeof(JetFunction));
		}

		string connectionString = "";
		ConnectionState state = ConnectionState.Closed;
		internal SqliteConnection Sqlite;
		long version = -1;
		HashSet<string> tables;
		Dictionary<string, List<JetColumn>> columns;

		public OleDbConnection()
		{
		}

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public override string ConnectionString
		{
			get { return connectionString; }
			set { connectionString = value ?? ""; }
		}

		public override string Database { get { return ""; } }
		public override string DataSource { get { return Setting("Data Source") ?? ""; } }
		public override string ServerVersion { get { return "04.00.0000"; } }
		public override ConnectionState State { get { return state; } }

		string Setting(string key)
		{
			foreach (string part in connectionString.Split(';'))
			{
				int eq = part.IndexOf('=');
				if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
					return part.Substring(eq + 1).Trim();
			}
			return null;
		}

		/// <summary>The file of a Windows path as the code writes it: backslashes, and any letter case.</summary>
		static string FilePath(string source)
		{
			string path = source.Replace('\\', Path.DirectorySeparatorChar);
			if (File.Exists(path) || Path.DirectorySeparatorChar == '\\')
				return path;
			string found = Path.IsPathRooted(path) ? Path.GetPathRoot(path) : ".";
			foreach (string part in path.Substring(Path.IsPathRooted(path) ? found.Length : 0).Split(Path.DirectorySeparatorChar))
			{
				string next = Path.Combine(found, part);
				if (part.Length > 0 && !File.Exists(next) && !Directory.Exists(next) && Directory.Exists(found))
					next = Directory.EnumerateFileSystemEntries(found).FirstOrDefault(e => string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase)) ?? next;
				found = next;
			}
			return found;
		}

		public override void Open()
		{
			if (state == ConnectionState.Open)
				throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
			string source = Setting("Data Source") ?? "";
			string path = FilePath(source);
			if (source.Length == 0 || !File.Exists(path))
				throw new OleDbException("Could not find file '" + source + "'.");
			if (new FileInfo(path).Length == 0)
				throw new OleDbException("Unrecognized database format '" + source + "'.");
			var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, FailIfMissing = true, Pooling = false, DefaultTimeout = 30 }.ToString());
			try
			{
				c.Open();
				string stored = StoredPassword(c);
				if (stored != null && stored != (Setting("Jet OLEDB:Database Password") ?? ""))
					throw new OleDbException("Not a valid password.");
			}
			catch (SqliteException e)
			{
				c.Dispose();
				throw new OleDbException(e.ErrorCode == SQLiteErrorCode.NotADatabase ? "Unrecognized database format '" + source + "'." : e.Message, e);
			}
			catch (Exception)
			{
				c.Dispose();
				throw;
			}
			Sqlite = c;
			state = ConnectionState.Open;
		}

		public override void Close()
		{
			if (Sqlite != null)
				Sqlite.Dispose();
			Sqlite = null;
			version = -1;
			state = ConnectionState.Closed;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Close();
			base.Dispose(disposing);
		}

		public void ResetState()
		{
		}

		public override void ChangeDatabase(string databaseName)
		{
			throw new NotSupportedException("A Jet database has no other databases to change to.");
		}

		public new OleDbTransaction BeginTransaction()
		{
			return (OleDbTransaction)BeginDbTransaction(IsolationLevel.ReadCommitted);
		}

		/// <summary>The SQLite file's own transaction: the connection's commands run in it until Commit or Rollback.</summary>
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			Exec("BEGIN");
			return new OleDbTransaction(this, isolationLevel);
		}

		public new OleDbCommand CreateCommand()
		{
			return new OleDbCommand("", this);
		}

		protected override DbCommand CreateDbCommand()
		{
			return CreateCommand();
		}

		static string StoredPassword(SqliteConnection c)
		{
			using (SqliteCommand cmd = c.CreateCommand())
			{
				cmd.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = '" + PasswordTable + "'";
				if (Convert.ToInt64(cmd.ExecuteScalar()) == 0)
					return null;
				cmd.CommandText = "SELECT Password FROM " + PasswordTable;
				return cmd.ExecuteScalar() as string;
			}
		}

		/// <summary>ALTER DATABASE PASSWORD new old: old must be the password the database has.</summary>
		internal void ChangePassword(string newPassword, string oldPassword)
		{
			if ((StoredPassword(Sqlite) ?? "") != (oldPassword ?? ""))
				throw new OleDbException("Not a valid password.");
			Exec("CREATE TABLE IF NOT EXISTS " + PasswordTable + " (Password TEXT)");
			Exec("DELETE FROM " + PasswordTable);
			if (newPassword != null)
				Exec("INSERT INTO " + PasswordTable + " VALUES (@p0)", newPassword);
		}

		internal int Exec(string sql, params object[] values)
		{
			using (SqliteCommand cmd = Sqlite.CreateCommand())
			{
				cmd.CommandText = sql;
				for (int i = 0; i < values.Length; i++)
					cmd.Parameters.AddWithValue("@p" + i, values[i]);
				return cmd.ExecuteNonQuery();
			}
		}

		List<object[]> Rows(string sql)
		{
			var rows = new List<object[]>();
			using (SqliteCommand cmd = Sqlite.CreateCommand())
			{
				cmd.CommandText = sql;
				using (SqliteDataReader r = cmd.ExecuteReader())
					while (r.Read())
					{
						var row = new object[r.FieldCount];
						r.GetValues(row);
						rows.Add(row);
					}
			}
			return rows;
		}

		/// <summary>Forgets the tables and columns read before when the schema has changed since.</summary>
		void Refresh()
		{
			long v = Convert.ToInt64(Rows("PRAGMA schema_version")[0][0]);
			if (v != version)
			{
				version = v;
				tables = null;
				columns = new Dictionary<string, List<JetColumn>>(StringComparer.OrdinalIgnoreCase);
			}
		}

		internal JetStatement Translate(string sql)
		{
			Refresh();
			return JetSql.Translate(sql, this);
		}

		void InTransaction(Action work)
		{
			Exec("BEGIN");
			try
			{
				work();
				Exec("COMMIT");
			}
			catch (Exception)
			{
				Exec("ROLLBACK");
				throw;
			}
		}

		internal HashSet<string> Tables()
		{
			if (tables == null)
				tables = new HashSet<string>(Rows("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite^_%' ESCAPE '^' AND name <> '" + PasswordTable + "' ORDER BY name").Select(r => (string)r[0]), StringComparer.OrdinalIgnoreCase);
			return tables;
		}

		/// <summary>The columns of a table in order, or null when there is no such table.</summary>
		internal List<JetColumn> Columns(string table)
		{
			List<JetColumn> list;
			if (table == null || !Tables().Contains(table))
				return null;
			if (columns.TryGetValue(table, out list))
				return list;
			list = new List<JetColumn>();
			foreach (object[] r in Rows("PRAGMA table_info(" + JetSql.Q(table) + ")"))
			{
				string decl = Convert.ToString(r[2]);
				int open = decl.IndexOf('('), size = 0;
				if (open >= 0)
					int.TryParse(decl.Substring(open + 1).TrimEnd(')', ' '), out size);
				list.Add(new JetColumn { Name = (string)r[1], Type = JetValue.JetType(decl), Size = size, NotNull = Convert.ToInt64(r[3]) != 0, Default = r[4] as string, Key = Convert.ToInt64(r[5]) != 0 });
			}
			columns[table] = list;
			return list;
		}

		/// <summary>ALTER TABLE ... ALTER COLUMN: SQLite rebuilds the table with the column's new type.</summary>
		internal void AlterColumn(string table, string column, string declared)
		{
			List<JetColumn> list = Columns(table);
			if (list == null || !list.Any(c => string.Equals(c.Name, column, StringComparison.OrdinalIgnoreCase)))
				throw new OleDbException("Cannot find table or constraint.");
			table = Tables().First(t => string.Equals(t, table, StringComparison.OrdinalIgnoreCase));
			var defs = list.Select(c => JetSql.Q(c.Name) + " " + (string.Equals(c.Name, column, StringComparison.OrdinalIgnoreCase) ? declared : JetValue.Declared(c.Type, c.Size)) + (c.NotNull ? " NOT NULL" : "") + (c.Default != null ? " DEFAULT " + c.Default : "")).ToList();
			if (list.Any(c => c.Key))
				defs.Add("PRIMARY KEY (" + string.Join(", ", list.Where(c => c.Key).Select(c => JetSql.Q(c.Name))) + ")");
			List<object[]> extra = Rows("SELECT sql FROM sqlite_master WHERE tbl_name = '" + table.Replace("'", "''") + "' AND type IN ('index', 'trigger') AND sql IS NOT NULL");
			string names = string.Join(", ", list.Select(c => JetSql.Q(c.Name)));
			InTransaction(() =>
			{
				Exec("CREATE TABLE " + JetSql.Q(table + ".new") + " (" + string.Join(", ", defs) + ")");
				Exec("INSERT INTO " + JetSql.Q(table + ".new") + " (" + names + ") SELECT " + names + " FROM " + JetSql.Q(table));
				Exec("DROP TABLE " + JetSql.Q(table));
				Exec("ALTER TABLE " + JetSql.Q(table + ".new") + " RENAME TO " + JetSql.Q(table));
				foreach (object[] sql in extra)
					Exec((string)sql[0]);
			});
		}

		/// <summary>SELECT ... INTO: a new table with the columns and types of the rows, and the rows.</summary>
		internal int SelectInto(string table, OleDbDataReader rows)
		{
			var names = new List<string>();
			var types = new List<string>();
			for (int i = 0; i < rows.FieldCount; i++)
			{
				string name = rows.GetName(i);
				for (int n = 1; names.Contains(name, StringComparer.OrdinalIgnoreCase); n++)
					name = rows.GetName(i) + n;
				names.Add(name);
				string jet = rows.JetTypes[i] ?? JetValue.JetTypeOf(rows.GetFieldType(i));
				types.Add(jet == "COUNTER" ? "LONG" : jet);
			}
			Exec("CREATE TABLE " + JetSql.Q(table) + " (" + string.Join(", ", names.Select((n, i) => JetSql.Q(n) + " " + JetValue.Declared(types[i], rows.Sizes[i]))) + ")");
			string insert = "INSERT INTO " + JetSql.Q(table) + " VALUES (" + string.Join(", ", names.Select((n, i) => "@p" + i)) + ")";
			int count = 0;
			InTransaction(() =>
			{
				while (rows.Read())
				{
					var values = new object[rows.FieldCount];
					for (int i = 0; i < values.Length; i++)
						values[i] = JetValue.ToStorage(rows.GetValue(i), types[i]);
					count += Exec(insert, values);
				}
			});
			return count;
		}

		/// <summary>
		/// The OLE DB schema rowsets that the code reads: Tables, Columns and Indexes, with the
		/// columns in OLE DB's order. Columns gives DATA_TYPE as the OleDbType of the Jet type, and
		/// marks MEMO and LONGBINARY columns long (COLUMN_FLAGS 0x80), COUNTER columns row ids (0x100).
		/// </summary>
		public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
		{
			if (state != ConnectionState.Open)
				throw new InvalidOperationException("GetOleDbSchemaTable requires an open and available Connection. The connection's current state is closed.");
			Refresh();
			object[] r = restrictions ?? new object[0];
			string only = r.Length > 2 ? r[2] as string : null;
			List<string> names = Tables().Where(t => only == null || string.Equals(t, only, StringComparison.OrdinalIgnoreCase)).ToList();
			DataTable dt;
			if (schema == OleDbSchemaGuid.Tables)
			{
				dt = Rowset("TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE", "TABLE_GUID", "DESCRIPTION", "TABLE_PROPID", "DATE_CREATED", "DATE_MODIFIED");
				string type = r.Length > 3 ? r[3] as string : null;
				if (type == null || type == "TABLE")
					foreach (string t in names)
						dt.Rows.Add(null, null, t, "TABLE");
			}
			else if (schema == OleDbSchemaGuid.Columns)
			{
				dt = Rowset("TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "COLUMN_NAME", "COLUMN_GUID", "COLUMN_PROPID", "ORDINAL_POSITION", "COLUMN_HASDEFAULT", "COLUMN_DEFAULT", "COLUMN_FLAGS", "IS_NULLABLE", "DATA_TYPE", "TYPE_GUID", "CHARACTER_MAXIMUM_LENGTH");
				string column = r.Length > 3 ? r[3] as string : null;
				foreach (string t in names)
				{
					List<JetColumn> list = Columns(t);
					for (int i = 0; i < list.Count; i++)
					{
						JetColumn c = list[i];
						if (column != null && !string.Equals(column, c.Name, StringComparison.OrdinalIgnoreCase))
							continue;
						long flags = (c.Type == "MEMO" || c.Type == "LONGBINARY" ? 0x80 : 0) | (c.Type == "COUNTER" ? 0x100 : 0) | (c.NotNull ? 0 : 0x60);
						dt.Rows.Add(null, null, t, c.Name, null, null, (long)(i + 1), c.Default != null, c.Default, flags, !c.NotNull, (int)DataType(c.Type), null, c.Type == "TEXT" ? (object)(long)c.Size : null);
					}
				}
			}
			else if (schema == OleDbSchemaGuid.Indexes)
			{
				dt = Rowset("TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "INDEX_CATALOG", "INDEX_SCHEMA", "INDEX_NAME", "PRIMARY_KEY", "UNIQUE", "CLUSTERED", "TYPE", "FILL_FACTOR", "INITIAL_SIZE", "NULLS", "SORT_BOOKMARKS", "AUTO_UPDATE", "NULL_COLLATION", "ORDINAL_POSITION", "COLUMN_NAME", "COLUMN_GUID", "COLUMN_PROPID", "COLLATION");
				foreach (string t in names)
					foreach (object[] index in Rows("PRAGMA index_list(" + JetSql.Q(t) + ")"))
					{
						// Indexes are named <table>.<index>, since Jet names them per table; a primary key is PrimaryKey.
						string name = (string)index[1], origin = (string)index[3];
						name = origin == "pk" ? "PrimaryKey" : name.StartsWith(t + ".", StringComparison.OrdinalIgnoreCase) ? name.Substring(t.Length + 1) : name;
						foreach (object[] col in Rows("PRAGMA index_xinfo(" + JetSql.Q((string)index[1]) + ")").Where(x => Convert.ToInt64(x[5]) != 0))
							dt.Rows.Add(null, null, t, null, null, name, origin == "pk", Convert.ToInt64(index[2]) != 0, null, null, null, null, null, null, null, null, Convert.ToInt64(col[0]) + 1, (string)col[2], null, null, Convert.ToInt64(col[3]) != 0 ? 2 : 1);
					}
			}
			else
				throw new ArgumentException("The Jet provider gives no " + schema + " schema rowset.");
			return dt;
		}

		static DataTable Rowset(params string[] names)
		{
			var dt = new DataTable("SchemaTable");
			foreach (string n in names)
			{
				Type t = typeof(string);
				if (n == "ORDINAL_POSITION" || n == "COLUMN_FLAGS" || n == "CHARACTER_MAXIMUM_LENGTH")
					t = typeof(long);
				else if (n == "DATA_TYPE" || n == "COLLATION" || n == "TYPE")
					t = typeof(int);
				else if (n == "COLUMN_HASDEFAULT" || n == "IS_NULLABLE" || n == "PRIMARY_KEY" || n == "UNIQUE")
					t = typeof(bool);
				dt.Columns.Add(n, t);
			}
			return dt;
		}

		static OleDbType DataType(string jet)
		{
			switch (jet)
			{
				case "BYTE": return OleDbType.UnsignedTinyInt;
				case "SHORT": return OleDbType.SmallInt;
				case "LONG": case "COUNTER": return OleDbType.Integer;
				case "SINGLE": return OleDbType.Single;
				case "DOUBLE": return OleDbType.Double;
				case "CURRENCY": return OleDbType.Currency;
				case "DATETIME": return OleDbType.Date;
				case "YESNO": return OleDbType.Boolean;
				case "LONGBINARY": return OleDbType.Binary;
			}
			return OleDbType.WChar;
		}
	}

	public static class OleDbSchemaGuid
	{
		public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
		public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
		public static readonly Guid Indexes = new Guid("c8b5221e-5cf3-11ce-ade5-00aa0044773d");
	}

	public enum OleDbType
	{
		WChar = 130,
		SmallInt = 2,
		Integer = 3,
		Single = 4,
		Double = 5,
		Currency = 6,
		Date = 7,
		Boolean = 11,
		UnsignedTinyInt = 17,
		Binary = 128
	}

	public sealed class OleDbTransaction : DbTransaction
	{
		readonly OleDbConnection connection;
		readonly IsolationLevel level;

		internal OleDbTransaction(OleDbConnection connection, IsolationLevel level)
		{
			this.connection = connection;
			this.level = level;
		}

		public new OleDbConnection Connection { get { return connection; } }
		protected override DbConnection DbConnection { get { return connection; } }
		public override IsolationLevel IsolationLevel { get { return level; } }

		public override void Commit()
		{
			connection.Exec("COMMIT");
		}

		public override void Rollback()
		{
			connection.Exec("ROLLBACK");
		}
	}

	public sealed class OleDbException : DbException
	{
		internal OleDbException(string message) : base(message)
		{
		}

		internal OleDbException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
