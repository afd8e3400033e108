// Stand-in for the native COM schema comparer behind 003's CompareLib1 interfaces (the CCAccess
// component), which can't be had here: compares the tables, columns and indexes of two Jet databases
// through the Jet stand-in (System.Data.OleDb) and writes the Jet DDL script that brings the
// destination up to the source. The Jet stand-in keeps no keys, views, procedures, users or groups,
// so those options find nothing to compare.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using CompareLib1;

namespace CompareLib
{
	public class Comparer : CCAccess
	{
		bool matchColumns, compareIncrementAndSeed, dropOppositeObjects, skipAutoIncrementColumns, includeTables, includeIndexes, includeKeys, includeProcedures, includeViews, includeUsers, includeGroups, includeIncrementAndSeed;
		string source = "", destination = "";

		public event __CCAccess_ComparingEventHandler Comparing;
		public event __CCAccess_ErrorOccuredEventHandler ErrorOccured;

		/// <summary>What the last CompareDatabases found: the statements, in order, for the destination.</summary>
		public TScript[] Script = new TScript[0];

		public void set_MatchColumns(ref bool p0) { matchColumns = p0; }
		public bool get_MatchColumns() { return matchColumns; }
		public void set_CompareIncrementAndSeed(ref bool p0) { compareIncrementAndSeed = p0; }
		public bool get_CompareIncrementAndSeed() { return compareIncrementAndSeed; }
		public void set_DropOppositeObjects(ref bool p0) { dropOppositeObjects = p0; }
		public bool get_DropOppositeObjects() { return dropOppositeObjects; }
		public void set_SkipAutoIncrementColumns(ref bool p0) { skipAutoIncrementColumns = p0; }
		public bool get_SkipAutoIncrementColumns() { return skipAutoIncrementColumns; }
		public void set_IncludeTables(ref bool p0) { includeTables = p0; }
		public bool get_IncludeTables() { return includeTables; }
		public void set_IncludeIndexes(ref bool p0) { includeIndexes = p0; }
		public bool get_IncludeIndexes() { return includeIndexes; }
		public void set_IncludeKeys(ref bool p0) { includeKeys = p0; }
		public bool get_IncludeKeys() { return includeKeys; }
		public void set_IncludeProcedures(ref bool p0) { includeProcedures = p0; }
		public bool get_IncludeProcedures() { return includeProcedures; }
		public void set_IncludeViews(ref bool p0) { includeViews = p0; }
		public bool get_IncludeViews() { return includeViews; }
		public void set_IncludeUsers(ref bool p0) { includeUsers = p0; }
		public bool get_IncludeUsers() { return includeUsers; }
		public void set_IncludeGroups(ref bool p0) { includeGroups = p0; }
		public bool get_IncludeGroups() { return includeGroups; }
		public void set_SourceDatabaseConnectionString(ref string p0) { source = p0; }
		public string get_SourceDatabaseConnectionString() { return source; }
		public void set_DestinationDatabaseConnnectionString(ref string p0) { destination = p0; }
		public string get_DestinationDatabaseConnnectionString() { return destination; }
		public void set_IncludeIncrementAndSeed(ref bool p0) { includeIncrementAndSeed = p0; }
		public bool get_IncludeIncrementAndSeed() { return includeIncrementAndSeed; }

		/// <summary>
		/// Compares the two databases and keeps the script in Script: CREATE TABLE (with its indexes)
		/// for each table that the destination lacks, ALTER TABLE ADD COLUMN for each missing column,
		/// CREATE INDEX for each missing index; with DropOppositeObjects, DROP for what the source
		/// lacks. False, after ErrorOccured, when either database can't be read.
		/// </summary>
		public bool CompareDatabases()
		{
			var script = new List<string>();
			try
			{
				using (var src = new OleDbConnection(source))
				using (var dst = new OleDbConnection(destination))
				{
					src.Open();
					dst.Open();
					DataRow[] srcColumns = Rows(src, OleDbSchemaGuid.Columns), dstColumns = Rows(dst, OleDbSchemaGuid.Columns);
					DataRow[] srcIndexes = Rows(src, OleDbSchemaGuid.Indexes), dstIndexes = Rows(dst, OleDbSchemaGuid.Indexes);
					List<string> tables = Rows(src, OleDbSchemaGuid.Tables).Select(r => (string)r["TABLE_NAME"]).ToList();
					List<string> dstTables = Rows(dst, OleDbSchemaGuid.Tables).Select(r => (string)r["TABLE_NAME"]).ToList();
					int total = tables.Count;
					for (int i = 0; i < tables.Count && includeTables; i++)
					{
						string table = tables[i];
						EAccessObjects type = EAccessObjects.ETable;
						int current = i + 1;
						if (Comparing != null)
							Comparing(ref table, ref type, ref total, ref current);
						table = tables[i];
						DataRow[] columns = Of(srcColumns, table), have = Of(dstColumns, table);
						DataRow[] indexes = includeIndexes ? Of(srcIndexes, table) : new DataRow[0];
						if (!dstTables.Contains(table, StringComparer.OrdinalIgnoreCase))
						{
							// The primary key goes into CREATE TABLE; the other indexes follow it.
							string key = string.Join(", ", Of(srcIndexes, table).Where(r => (bool)r["PRIMARY_KEY"]).Select(r => Q((string)r["COLUMN_NAME"])));
							script.Add("CREATE TABLE " + Q(table) + " (" + string.Join(", ", columns.Where(Wanted).Select(Definition)) + (key.Length > 0 ? ", CONSTRAINT PrimaryKey PRIMARY KEY (" + key + ")" : "") + ")");
							have = columns;
							indexes = indexes.Where(r => !(bool)r["PRIMARY_KEY"]).ToArray();
						}
						foreach (DataRow c in columns.Where(c => Wanted(c) && !Has(have, "COLUMN_NAME", c["COLUMN_NAME"])))
							script.Add("ALTER TABLE " + Q(table) + " ADD COLUMN " + Definition(c));
						DataRow[] haveIndexes = Of(dstIndexes, table);
						foreach (var index in indexes.GroupBy(r => (string)r["INDEX_NAME"]).Where(g => !Has(haveIndexes, "INDEX_NAME", g.Key)))
							script.Add("CREATE " + ((bool)index.First()["UNIQUE"] ? "UNIQUE " : "") + "INDEX " + Q(index.Key) + " ON " + Q(table) + " (" + string.Join(", ", index.OrderBy(r => r["ORDINAL_POSITION"]).Select(r => Q((string)r["COLUMN_NAME"]) + ((int)r["COLLATION"] == 2 ? " DESC" : ""))) + ")" + ((bool)index.First()["PRIMARY_KEY"] ? " WITH PRIMARY" : ""));
						if (dropOppositeObjects)
							foreach (DataRow c in Of(dstColumns, table).Where(c => !Has(columns, "COLUMN_NAME", c["COLUMN_NAME"])))
								script.Add("ALTER TABLE " + Q(table) + " DROP COLUMN " + Q((string)c["COLUMN_NAME"]));
					}
					if (dropOppositeObjects && includeTables)
						foreach (string table in dstTables.Where(t => !tables.Contains(t, StringComparer.OrdinalIgnoreCase)))
							script.Add("DROP TABLE " + Q(table));
				}
			}
			catch (Exception e)
			{
				string description = e.Message;
				if (ErrorOccured != null)
					ErrorOccured(ref description);
				return false;
			}
			Script = script.Select(s => new TScript { JetSql = s, JetPropertyString = "" }).ToArray();
			return true;
		}

		static string Q(string name)
		{
			return "[" + name + "]";
		}

		static DataRow[] Rows(OleDbConnection c, Guid schema)
		{
			return c.GetOleDbSchemaTable(schema, null).Rows.Cast<DataRow>().ToArray();
		}

		static DataRow[] Of(DataRow[] rows, string table)
		{
			return rows.Where(r => string.Equals((string)r["TABLE_NAME"], table, StringComparison.OrdinalIgnoreCase)).ToArray();
		}

		static bool Has(DataRow[] rows, string column, object name)
		{
			return rows.Any(r => string.Equals((string)r[column], (string)name, StringComparison.OrdinalIgnoreCase));
		}

		bool Wanted(DataRow c)
		{
			return !skipAutoIncrementColumns || ((long)c["COLUMN_FLAGS"] & 0x100) == 0;
		}

		/// <summary>A column's Jet DDL, from its OLE DB type, size and flags (0x80 long, 0x100 counter).</summary>
		static string Definition(DataRow c)
		{
			long flags = (long)c["COLUMN_FLAGS"];
			string type;
			switch ((OleDbType)(int)c["DATA_TYPE"])
			{
				case OleDbType.WChar: type = (flags & 0x80) != 0 ? "MEMO" : "TEXT(" + c["CHARACTER_MAXIMUM_LENGTH"] + ")"; break;
				case OleDbType.UnsignedTinyInt: type = "BYTE"; break;
				case OleDbType.SmallInt: type = "SHORT"; break;
				case OleDbType.Integer: type = (flags & 0x100) != 0 ? "COUNTER" : "LONG"; break;
				case OleDbType.Single: type = "SINGLE"; break;
				case OleDbType.Double: type = "DOUBLE"; break;
				case OleDbType.Currency: type = "CURRENCY"; break;
				case OleDbType.Date: type = "DATETIME"; break;
				case OleDbType.Boolean: type = "YESNO"; break;
				default: type = "LONGBINARY"; break;
			}
			return Q((string)c["COLUMN_NAME"]) + " " + type + ((bool)c["IS_NULLABLE"] ? "" : " NOT NULL") + (c["COLUMN_DEFAULT"] is string ? " DEFAULT " + c["COLUMN_DEFAULT"] : "");
		}
	}
}
