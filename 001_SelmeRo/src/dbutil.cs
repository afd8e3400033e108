using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// The program's data helper: connection strings, data paths, the value stores (SYSDATA, MISC,
	/// REGINFO, the LEDGER rows, the profiles), sequence numbers, the log and the small lookups that
	/// the forms share. Every form makes its own instance; all state lives in the databases and in
	/// the session that mainfrm keeps (dbutil.session.cs).
	/// </summary>
	public partial class dbutil
	{
		// the same password placeholders as the literal connection strings of the forms
		const string SYSTEMPASSWD = "DB_PASSWORD_PLACEHOLDER";
		const string LEDGERPASSWD = "DB_PASSWORD";

		static long lastsequence = 0;
		static readonly object sequencelock = new object();

		public dbutil()
		{
		}

		//****************************************************************
		// the session: the current profile and ledger that mainfrm keeps
		//****************************************************************

		partial void readsession(ref string profile, ref string ledger);

		string currentprofile()
		{
			string profile = "default";
			string ledger = "";
			readsession(ref profile, ref ledger);
			return profile;
		}

		string currentledger()
		{
			string profile = "default";
			string ledger = "";
			readsession(ref profile, ref ledger);
			return ledger;
		}

		string ledgerconnection()
		{
			return getconnectionstring(currentledger(), true);
		}

		string systemconnection()
		{
			return getconnectionstring("selmero", false);
		}

		//****************************************************************
		// connection strings
		//****************************************************************

		/// <summary>
		/// The Jet connection string of a database of the current profile: "selmero" is the profile's
		/// selmero.edb; with readonlyflag set, the name is a ledger's DIRNAME (or "year__DIRNAME" for
		/// a closed year) and the file is Ledgers\name.edb.
		/// </summary>
		public string getconnectionstring(string dbname, bool readonlyflag = false)
		{
			if (readonlyflag)
				return jetconnectionstring(getdatapath(null) + "\\Ledgers\\" + dbname + ".edb", LEDGERPASSWD);
			return jetconnectionstring(getdatapath(null) + "\\" + dbname + ".edb", SYSTEMPASSWD);
		}

		/// <summary>the hidden jaldanix.edb of the default data folder: REGINFO and PROFILES</summary>
		public string getreginfoconnectionstring()
		{
			return jetconnectionstring(getdatapath("DEFAULT") + "\\jaldanix.edb", SYSTEMPASSWD);
		}

		string jetconnectionstring(string file, string passwd)
		{
			return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file + ";Jet OLEDB:Database Password=" + passwd;
		}

		/// <summary>
		/// Runs work on one open connection to a database of the current profile, in one transaction:
		/// committed when work returns, rolled back when it throws (the exception goes on to the caller).
		/// </summary>
		public void intransaction(string dbname, Action<OleDbConnection, OleDbTransaction> work)
		{
			OleDbConnection conn = new OleDbConnection(getconnectionstring(dbname, false));
			conn.Open();
			try
			{
				OleDbTransaction trans = conn.BeginTransaction();
				try
				{
					work(conn, trans);
					trans.Commit();
				}
				catch
				{
					trans.Rollback();
					throw;
				}
			}
			finally
			{
				conn.Close();
			}
		}

		//****************************************************************
		// data paths
		//****************************************************************

		/// <summary>
		/// The data folder of a profile. DEFAULT is the user's own Data folder, beside the
		/// program's per-user application data; another profile's folder is its PROFILES.PATH. null
		/// (or no argument) is the current profile.
		/// </summary>
		public string getdatapath(string profile = null)
		{
			string basepath = Directory.GetParent(Application.LocalUserAppDataPath) + "\\Data";
			if (profile == null)
				profile = currentprofile();
			if (profile.Length == 0 || profile.ToUpper() == "DEFAULT")
				return basepath;
			string path = "";
			try
			{
				path = getvalue(getreginfoconnectionstring(), "SELECT [PATH] FROM PROFILES WHERE UCASE([NAME])=?", profile.ToUpper());
			}
			catch (Exception)
			{
			}
			if (path.Length == 0)
				path = basepath + "\\Profiles\\" + profile;
			return path;
		}

		/// <summary>the settings file of the data folder (support key)</summary>
		public string getinipath()
		{
			return getdatapath("DEFAULT") + "\\SYSTEM\\SelmeRo8.ini";
		}

		/// <summary>an empty database that ships beside the program (the program's base folder, where selmero.exe is)</summary>
		static string templatefile(string name)
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
		}

		/// <summary>makes a data folder: the folder, its Ledgers folder and an empty selmero.edb</summary>
		public void createprofiledir(string path)
		{
			Directory.CreateDirectory(path);
			Directory.CreateDirectory(path + "\\Ledgers");
			if (!File.Exists(path + "\\selmero.edb"))
				File.Copy(templatefile("blankselmero.edb"), path + "\\selmero.edb");
		}

		/// <summary>makes the hidden jaldanix.edb of the default data folder, with its DEFAULT profile and REGINFO rows</summary>
		public void createnewvsifile(string path)
		{
			string file = path + "\\jaldanix.edb";
			Directory.CreateDirectory(path);
			if (!File.Exists(file))
				File.Copy(templatefile("blankvsi.edb"), file);
			File.SetAttributes(file, FileAttributes.Hidden);
			string connstr = jetconnectionstring(file, SYSTEMPASSWD);
			if (getvalue(connstr, "SELECT COUNT(*) FROM PROFILES WHERE UCASE([NAME])='DEFAULT'") == "0")
				execute(connstr, "INSERT INTO PROFILES ([NAME],[PATH]) VALUES (?,?)", "DEFAULT", path);
			if (getvalue(connstr, "SELECT COUNT(*) FROM REGINFO") == "0")
				execute(connstr, "INSERT INTO REGINFO (LICENSEKEY) VALUES (?)", "");
		}

		/// <summary>a new empty database, made from the blank template of that type (blankvsi.edb for "vsi")</summary>
		public void createnewledger(string path, string filename, string type)
		{
			Directory.CreateDirectory(path);
			File.Copy(templatefile("blank" + type + ".edb"), path + "\\" + filename, true);
		}

		//****************************************************************
		// profiles (PROFILES in jaldanix.edb)
		//****************************************************************

		public bool profileexists(string name)
		{
			return getvalue(getreginfoconnectionstring(), "SELECT COUNT(*) FROM PROFILES WHERE UCASE([NAME])=?", name.ToUpper()) != "0" || name.ToUpper() == "DEFAULT";
		}

		public bool createprofileentry(string name, string path)
		{
			try
			{
				if (profileexists(name))
					return false;
				execute(getreginfoconnectionstring(), "INSERT INTO PROFILES ([NAME],[PATH]) VALUES (?,?)", name, path);
				return true;
			}
			catch (Exception ex)
			{
				logmessage(ex.Message);
				return false;
			}
		}

		/// <summary>drops a profile from the list; its data folder stays on disk</summary>
		public void removeprofileentry(string name, string path)
		{
			if (name.ToUpper() == "DEFAULT")
				return;
			execute(getreginfoconnectionstring(), "DELETE FROM PROFILES WHERE UCASE([NAME])=? AND [PATH]=?", name.ToUpper(), path);
		}

		public string getprofilevalue(string name, string column)
		{
			return lookupvalue(getreginfoconnectionstring(), "SELECT [" + column + "] FROM PROFILES WHERE UCASE([NAME])=?", name.ToUpper());
		}

		/// <summary>sets a column of a profile's row, adding the row when the profile has none</summary>
		public void setprofilevalue(string name, string column, string value)
		{
			string connstr = getreginfoconnectionstring();
			if (getvalue(connstr, "SELECT COUNT(*) FROM PROFILES WHERE UCASE([NAME])=?", name.ToUpper()) == "0")
				execute(connstr, "INSERT INTO PROFILES ([NAME],[PATH]) VALUES (?,?)", name, getdatapath(name));
			execute(connstr, "UPDATE PROFILES SET [" + column + "]=? WHERE UCASE([NAME])=?", value ?? "", name.ToUpper());
		}

		/// <summary>the profile names, the last used first, DEFAULT always among them</summary>
		public string[] getprofilelist()
		{
			List<string> names = new List<string>();
			names.Add("default");
			foreach (DataRow row in gettable(getreginfoconnectionstring(), "SELECT [NAME] FROM PROFILES WHERE UCASE([NAME])<>'DEFAULT' ORDER BY [NAME]").Rows)
				names.Add(row[0].ToString());
			string last = getlastusedprofile();
			int inx = names.FindIndex(delegate(string n) { return n.ToUpper() == last.ToUpper(); });
			if (inx > 0)
			{
				names.RemoveAt(inx);
				names.Insert(0, last);
			}
			return names.ToArray();
		}

		/// <summary>drops the profiles whose data folder is gone</summary>
		public void cleanprofilelist()
		{
			foreach (DataRow row in gettable(getreginfoconnectionstring(), "SELECT [NAME],[PATH] FROM PROFILES WHERE UCASE([NAME])<>'DEFAULT'").Rows)
			{
				if (!File.Exists(row["PATH"].ToString() + "\\selmero.edb"))
					execute(getreginfoconnectionstring(), "DELETE FROM PROFILES WHERE [NAME]=?", row["NAME"].ToString());
			}
		}

		/// <summary>points the profiles under an old data folder at the new one</summary>
		public void updateprofilepaths(string oldpath, string newpath, string inifile)
		{
			foreach (DataRow row in gettable(getreginfoconnectionstring(), "SELECT [NAME],[PATH] FROM PROFILES").Rows)
			{
				string path = row["PATH"].ToString();
				if (path.ToUpper().StartsWith(oldpath.ToUpper()))
					execute(getreginfoconnectionstring(), "UPDATE PROFILES SET [PATH]=? WHERE [NAME]=?", newpath + path.Substring(oldpath.Length), row["NAME"].ToString());
			}
		}

		/// <summary>the profile used last (MISC.LASTPROFILE of the default data folder), or DEFAULT when that is always wanted</summary>
		public string getlastusedprofile()
		{
			string connstr = jetconnectionstring(getdatapath("DEFAULT") + "\\selmero.edb", SYSTEMPASSWD);
			try
			{
				if (getvalue(connstr, "SELECT KEYVALUE FROM MISC WHERE KEYNAME=?", "ALWAYSDEFPROFILE").ToUpper() == "TRUE")
					return "DEFAULT";
				string last = getvalue(connstr, "SELECT KEYVALUE FROM MISC WHERE KEYNAME=?", "LASTPROFILE");
				if (last.Length > 0 && profileexists(last))
					return last;
			}
			catch (Exception ex)
			{
				debugmessage(ex.Message);
			}
			return "DEFAULT";
		}

		public void updatelastusedprofile(string profile)
		{
			setkeyvalue(jetconnectionstring(getdatapath("DEFAULT") + "\\selmero.edb", SYSTEMPASSWD), "MISC", "LASTPROFILE", profile);
		}

		//****************************************************************
		// value stores
		//****************************************************************

		/// <summary>a column of the one SYSDATA row of the profile's selmero.edb (the payroll and printer settings are its columns too)</summary>
		public string getsysdatavalue(string key)
		{
			try
			{
				return getvalue(systemconnection(), "SELECT [" + key + "] FROM SYSDATA");
			}
			catch (Exception ex)
			{
				debugmessage("SYSDATA:" + ex.Message);
				return "";
			}
		}

		public void setsysdatavalue(string key, string value)
		{
			setrowvalue(systemconnection(), "SYSDATA", key, value);
		}

		public string getmiscvalue(string key)
		{
			return getkeyvalue(systemconnection(), "MISC", key);
		}

		public void setmiscvalue(string key, string value)
		{
			setkeyvalue(systemconnection(), "MISC", key, value);
		}

		string getkeyvalue(string connstr, string table, string key)
		{
			try
			{
				return getvalue(connstr, "SELECT KEYVALUE FROM " + table + " WHERE KEYNAME=?", key);
			}
			catch (Exception ex)
			{
				debugmessage(table + ":" + ex.Message);
				return "";
			}
		}

		void setkeyvalue(string connstr, string table, string key, string value)
		{
			if (execute(connstr, "UPDATE " + table + " SET KEYVALUE=? WHERE KEYNAME=?", value ?? "", key) == 0)
				execute(connstr, "INSERT INTO " + table + " (KEYNAME,KEYVALUE) VALUES (?,?)", key, value ?? "");
		}

		/// <summary>a column of the one REGINFO row (jaldanix.edb)</summary>
		public string getreginfovalue(string column)
		{
			return lookupvalue(getreginfoconnectionstring(), "SELECT [" + column + "] FROM REGINFO");
		}

		public void setreginfovalue(string column, string value)
		{
			setrowvalue(getreginfoconnectionstring(), "REGINFO", column, value);
		}

		/// <summary>a column of the current ledger's one INV_PREFS row</summary>
		public string getinvprefvalue(string column)
		{
			return lookupvalue(ledgerconnection(), "SELECT [" + column + "] FROM INV_PREFS");
		}

		/// <summary>a column of the LISTS row of that TYPE whose CODE or ID is key (selmero.edb)</summary>
		public string getlistvalue(string list, string key, string column)
		{
			return lookupvalue(systemconnection(), "SELECT [" + column + "] FROM LISTS WHERE [TYPE]=? AND (CODE=? OR ID=?)", list, key ?? "", tonumber(key));
		}

		//****************************************************************
		// ledgers (LEDGER in selmero.edb)
		//****************************************************************

		/// <summary>a column of the ledger row with that SEQUENCE</summary>
		public string getledgervalue(string seq, string column)
		{
			return lookupvalue(systemconnection(), "SELECT [" + column + "] FROM LEDGER WHERE [SEQUENCE]=?", seq ?? "");
		}

		public string getledgerseq(string dirname)
		{
			return getvalue(systemconnection(), "SELECT [SEQUENCE] FROM LEDGER WHERE UCASE(DIRNAME)=?", dirname.ToUpper());
		}

		public bool ledgerexists(string dirname)
		{
			return getvalue(systemconnection(), "SELECT COUNT(*) FROM LEDGER WHERE UCASE(DIRNAME)=?", dirname.ToUpper()) != "0";
		}

		/// <summary>the ledger's name and address, one line each</summary>
		public string getledgeraddress(string seq)
		{
			DataTable t = gettable(systemconnection(), "SELECT DBA,[ADDRESS],CITYSTZIP FROM LEDGER WHERE [SEQUENCE]=?", seq ?? "");
			if (t.Rows.Count == 0)
				return "";
			return joinlines(t.Rows[0]["DBA"], t.Rows[0]["ADDRESS"], t.Rows[0]["CITYSTZIP"]);
		}

		/// <summary>the ledgers of a profile as "DIRNAME|DBA|SEQUENCE", the last used first</summary>
		public string[] getledgerlist(string profile)
		{
			List<string> ledgers = new List<string>();
			string connstr = jetconnectionstring(getdatapath(profile) + "\\selmero.edb", SYSTEMPASSWD);
			try
			{
				foreach (DataRow row in gettable(connstr, "SELECT DIRNAME,DBA,[SEQUENCE] FROM LEDGER ORDER BY LASTUSED").Rows)
					ledgers.Add(row["DIRNAME"].ToString().Trim() + "|" + row["DBA"] + "|" + row["SEQUENCE"]);
			}
			catch (Exception ex)
			{
				logmessage(ex.Message);
			}
			return ledgers.ToArray();
		}

		/// <summary>the ledgers held in a backup file, as "DIRNAME" (the archive's Ledgers entries)</summary>
		public List<string> getrestoreledgerlist(string backupfile)
		{
			List<string> ledgers = new List<string>();
			using (System.IO.Compression.ZipArchive zip = System.IO.Compression.ZipFile.OpenRead(backupfile))
			{
				foreach (System.IO.Compression.ZipArchiveEntry entry in zip.Entries)
				{
					string name = entry.FullName.Replace('/', '\\');
					if (name.ToUpper().StartsWith("LEDGERS\\") && name.ToUpper().EndsWith(".EDB") && !Path.GetFileName(name).Contains("__"))
						ledgers.Add(Path.GetFileNameWithoutExtension(name));
				}
			}
			return ledgers;
		}

		/// <summary>puts the ledger first in the LASTUSED order that the ledger lists sort by: 0 for it, 1, 2 .. for the others as they were</summary>
		public void updatelastusedledger(string seq)
		{
			List<string> order = new List<string>();
			foreach (DataRow row in gettable(systemconnection(), "SELECT [SEQUENCE] FROM LEDGER ORDER BY LASTUSED").Rows)
			{
				if (row[0].ToString() != seq)
					order.Add(row[0].ToString());
			}
			order.Insert(0, seq ?? "");
			for (int i = 0; i < order.Count; i++)
				execute(systemconnection(), "UPDATE LEDGER SET LASTUSED=? WHERE [SEQUENCE]=?", i, order[i]);
		}

		/// <summary>drops the LEDGER rows whose file is gone</summary>
		public void cleanledgerlist()
		{
			foreach (DataRow row in gettable(systemconnection(), "SELECT [SEQUENCE],DIRNAME FROM LEDGER").Rows)
			{
				if (!File.Exists(getdatapath(null) + "\\Ledgers\\" + row["DIRNAME"].ToString().Trim() + ".edb"))
					execute(systemconnection(), "DELETE FROM LEDGER WHERE [SEQUENCE]=?", row["SEQUENCE"].ToString());
			}
		}

		/// <summary>registers a ledger: a new LEDGER row; returns its SEQUENCE</summary>
		public string insertledgerrecord(string dba, string address, string city, string state, string zip, string telephone, string citystzip,
			string ssn, string ein, string stein, string yeartype, string begdate, string enddate, string gst, string dirname, string cashacc, string coatype, string paac)
		{
			string seq = getnextsequence();
			execute(systemconnection(), "INSERT INTO LEDGER ([SEQUENCE],DBA,[ADDRESS],CITY,STATE,ZIP,TELEPHONE,CITYSTZIP,SSN,EIN,STEIN,YEARTYPE,BEGDATE,ENDDATE,GST,DIRNAME,CASHACC,COATYPE,PAAC,LASTUSED) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,0)",
				seq, dba ?? "", address ?? "", city ?? "", state ?? "", zip ?? "", telephone ?? "", citystzip ?? "", ssn ?? "", ein ?? "", stein ?? "", numbervalue(yeartype),
				datevalue(begdate), datevalue(enddate), (gst ?? "").ToUpper() == "TRUE", dirname ?? "", numbervalue(cashacc), coatype ?? "", paac ?? "");
			return seq;
		}

		/// <summary>the sample ledger, copied from sample.edb into a profile</summary>
		public void createsampleledger(string profile)
		{
			string path = getdatapath(profile);
			Directory.CreateDirectory(path + "\\Ledgers");
			File.Copy(templatefile("sample.edb"), path + "\\Ledgers\\SAMPLE.edb", true);
			string connstr = jetconnectionstring(path + "\\selmero.edb", SYSTEMPASSWD);
			if (getvalue(connstr, "SELECT COUNT(*) FROM LEDGER WHERE UCASE(DIRNAME)='SAMPLE'") == "0")
			{
				int year = DateTime.Now.Year;
				execute(connstr, "INSERT INTO LEDGER ([SEQUENCE],DBA,DIRNAME,YEARTYPE,BEGDATE,ENDDATE,LASTUSED) VALUES (?,?,?,?,?,?,0)",
					getnextsequence(), "Sample Ledger", "SAMPLE", 1, new DateTime(year, 1, 1), new DateTime(year, 12, 31));
			}
		}

		/// <summary>deletes one of a ledger's database files (removeledger hands each file of the ledger in turn)</summary>
		public void deleteledgerdb(string file)
		{
			File.Delete(file);
			logmessage("Ledger file deleted: " + file);
		}

		/// <summary>
		/// Whether file is one of the ledger's database files: its own (<ledger>.edb) or a year's
		/// (<year>__<ledger>.edb, <year>~~<ledger>.edb); another ledger whose name ends with this one's,
		/// e.g. "oldnorth" of "north", is not.
		/// </summary>
		public static bool isledgerfile(string file, string ledger)
		{
			return System.Text.RegularExpressions.Regex.IsMatch(Path.GetFileName(file), "^(\\d+(__|~~))?" + System.Text.RegularExpressions.Regex.Escape(ledger) + "\\.edb$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
		}

		//****************************************************************
		// sequence numbers
		//****************************************************************

		/// <summary>
		/// A new key for a SEQUENCE column: 13 digits, the milliseconds since 2000, and always above
		/// the last one handed out, so keys rise and sort as text in the order they were made.
		/// </summary>
		public string getnextsequence()
		{
			lock (sequencelock)
			{
				long next = (DateTime.UtcNow.Ticks - new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerMillisecond;
				if (next <= lastsequence)
					next = lastsequence + 1;
				lastsequence = next;
				return next.ToString("D13");
			}
		}

		//****************************************************************
		// text
		//****************************************************************

		/// <summary>
		/// Makes a user's text safe to put between single quotes in SQL: a quote becomes a
		/// backquote, and line breaks and tabs become spaces. The same text is stored whether it is
		/// passed as a parameter or built into the statement.
		/// </summary>
		public string cleanstr(string str)
		{
			if (str == null)
				return "";
			return str.Replace("'", "`").Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ').Replace('\t', ' ');
		}

		/// <summary>a key or code as typed or pasted: without blanks, line breaks or quotes</summary>
		public string scrubstr(string str)
		{
			if (str == null)
				return "";
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (char c in str)
			{
				if (!char.IsWhiteSpace(c) && !char.IsControl(c) && c != '\'' && c != '"')
					sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>an amount as typed: without currency signs, group separators or blanks; "0" when empty</summary>
		public string cleannum(string str)
		{
			if (str == null)
				return "0";
			string num = str.Replace("$", "").Replace(",", "").Replace(" ", "").Trim();
			if (num.StartsWith("(") && num.EndsWith(")"))
				num = "-" + num.Substring(1, num.Length - 2);
			return num.Length == 0 ? "0" : num;
		}

		static string joinlines(params object[] lines)
		{
			List<string> parts = new List<string>();
			foreach (object line in lines)
			{
				if (line != null && line != DBNull.Value && line.ToString().Trim().Length > 0)
					parts.Add(line.ToString().Trim());
			}
			return string.Join("\n", parts.ToArray());
		}

		//****************************************************************
		// the log (System\selmero8.log of the default data folder, shown by logviewer)
		//****************************************************************

		public void logmessage(string msg)
		{
			writelog("", msg);
		}

		public void debugmessage(string msg)
		{
			writelog("DEBUG ", msg);
		}

		void writelog(string kind, string msg)
		{
			try
			{
				string path = getdatapath("DEFAULT") + "\\System";
				Directory.CreateDirectory(path);
				lock (sequencelock)
					File.AppendAllText(path + "\\selmero8.log", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + " " + kind + msg + Environment.NewLine);
			}
			catch (Exception)
			{
			}
		}

		//****************************************************************
		// tables
		//****************************************************************

		/// <summary>drops a table; one that isn't there is no error</summary>
		public void droptable(string table, string connstr)
		{
			try
			{
				execute(connstr, "DROP TABLE [" + table + "]");
			}
			catch (Exception)
			{
			}
		}

		/// <summary>drops the report work tables of the current ledger</summary>
		public void droptmptables()
		{
			string connstr = ledgerconnection();
			foreach (string table in new string[] { "TMPRPT", "TMPRPT1", "TMPRPT2", "TMPRPT3", "TMPRPT4" })
				droptable(table, connstr);
		}

		/// <summary>rows of a table of the current ledger (isledger) or of selmero.edb, with an optional WHERE clause</summary>
		public int getrowcount(string table, bool isledger = false, string where = "")
		{
			try
			{
				return int.Parse(getvalue(isledger ? ledgerconnection() : systemconnection(), "SELECT COUNT(*) FROM [" + table + "] " + where));
			}
			catch (Exception ex)
			{
				debugmessage(ex.Message);
				return 0;
			}
		}

		/// <summary>the user tables of a database</summary>
		public string[] gettablelist(string connstr)
		{
			List<string> tables = new List<string>();
			using (OleDbConnection conn = new OleDbConnection(connstr))
			{
				conn.Open();
				DataTable schema = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
				foreach (DataRow row in schema.Rows)
					tables.Add(row["TABLE_NAME"].ToString());
			}
			tables.Sort();
			return tables.ToArray();
		}

		/// <summary>adds a column ("NAME TYPE") to a table unless it is there already</summary>
		public void addtablecolumn(string connstr, string table, string columndef)
		{
			try
			{
				execute(connstr, "ALTER TABLE [" + table + "] ADD COLUMN " + columndef);
			}
			catch (Exception ex)
			{
				debugmessage(ex.Message);
			}
		}

		/// <summary>
		/// Copies a table of the closed year's ledger (Ledgers\year__ledger.edb) into the current
		/// ledger as table__year, so that a report can read both years from one connection.
		/// </summary>
		public void copyhistorytable(string year, string table)
		{
			string ledger = currentledger();
			string target = table + "__" + year;
			string connstr = ledgerconnection();
			droptable(target, connstr);
			DataTable rows = gettable(getconnectionstring(year + "__" + ledger, true), "SELECT * FROM [" + table + "]");
			using (OleDbConnection conn = new OleDbConnection(connstr))
			{
				conn.Open();
				OleDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = "SELECT * INTO [" + target + "] FROM [" + table + "] WHERE 1=0";
				cmd.ExecuteNonQuery();
				insertrows(conn, target, rows);
			}
		}

		/// <summary>inserts the rows of a DataTable into a table of the same columns</summary>
		static void insertrows(OleDbConnection conn, string table, DataTable rows)
		{
			if (rows.Columns.Count == 0)
				return;
			List<string> names = new List<string>();
			List<string> marks = new List<string>();
			foreach (DataColumn col in rows.Columns)
			{
				names.Add("[" + col.ColumnName + "]");
				marks.Add("?");
			}
			string sql = "INSERT INTO [" + table + "] (" + string.Join(",", names.ToArray()) + ") VALUES (" + string.Join(",", marks.ToArray()) + ")";
			foreach (DataRow row in rows.Rows)
			{
				OleDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = sql;
				foreach (object value in row.ItemArray)
					cmd.Parameters.AddWithValue("?", value);
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Runs an INSERT of a row of import data on selmero.edb: the C&amp;F import wizard builds
		/// the statement, its values written in (text quoted and cleaned, dates between #). A row
		/// that the database refuses is logged and left out.
		/// </summary>
		public void insertselmerorecord(string table, string data)
		{
			try
			{
				execute(systemconnection(), data);
			}
			catch (Exception ex)
			{
				logmessage("Import into " + table + " failed: " + ex.Message + " (" + data + ")");
			}
		}

		/// <summary>
		/// Sets or clears (passwd null) the password of a database file. Jet changes it only with
		/// the file opened alone; the file is opened with the password dbutil gives it.
		/// </summary>
		public void setdbpasswd(string file, string passwd)
		{
			string old = file.ToUpper().Contains("\\LEDGERS\\") ? LEDGERPASSWD : SYSTEMPASSWD;
			string[] tries = { old, "" };
			foreach (string current in tries)
			{
				try
				{
					using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Mode=Share Exclusive;Data Source=" + file + ";Jet OLEDB:Database Password=" + current))
					{
						conn.Open();
						OleDbCommand cmd = conn.CreateCommand();
						cmd.CommandText = "ALTER DATABASE PASSWORD " + (passwd == null ? "NULL" : "[" + passwd + "]") + " " + (current.Length == 0 ? "NULL" : "[" + current + "]");
						cmd.ExecuteNonQuery();
						return;
					}
				}
				catch (Exception ex)
				{
					debugmessage("setdbpasswd " + file + ": " + ex.Message);
				}
			}
		}

		//****************************************************************
		// database helpers
		//****************************************************************

		/// <summary>runs a statement with its values as ? parameters; returns the rows it touched</summary>
		static int execute(string connstr, string sql, params object[] values)
		{
			using (OleDbConnection conn = new OleDbConnection(connstr))
			{
				conn.Open();
				OleDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = sql;
				foreach (object value in values)
					cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>the first column of the first row as text; "" when there is none or it is null</summary>
		static string getvalue(string connstr, string sql, params object[] values)
		{
			using (OleDbConnection conn = new OleDbConnection(connstr))
			{
				conn.Open();
				OleDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = sql;
				foreach (object value in values)
					cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
				object result = cmd.ExecuteScalar();
				if (result == null || result == DBNull.Value)
					return "";
				if (result is DateTime)
					return ((DateTime)result).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
				return Convert.ToString(result, CultureInfo.InvariantCulture);
			}
		}

		/// <summary>getvalue for a lookup that a caller shows as blank when it fails: the failure goes to the debug log</summary>
		string lookupvalue(string connstr, string sql, params object[] values)
		{
			try
			{
				return getvalue(connstr, sql, values);
			}
			catch (Exception ex)
			{
				debugmessage(ex.Message);
				return "";
			}
		}

		/// <summary>sets a column of a table that holds one row (SYSDATA, REGINFO), adding the row when there is none</summary>
		void setrowvalue(string connstr, string table, string column, string value)
		{
			if (getvalue(connstr, "SELECT COUNT(*) FROM " + table) == "0")
				execute(connstr, "INSERT INTO " + table + " ([" + column + "]) VALUES (?)", value ?? "");
			else
				execute(connstr, "UPDATE " + table + " SET [" + column + "]=?", value ?? "");
		}

		static DataTable gettable(string connstr, string sql, params object[] values)
		{
			using (OleDbConnection conn = new OleDbConnection(connstr))
			{
				conn.Open();
				OleDbCommand cmd = conn.CreateCommand();
				cmd.CommandText = sql;
				foreach (object value in values)
					cmd.Parameters.AddWithValue("?", value ?? DBNull.Value);
				OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
				DataTable table = new DataTable();
				adapter.Fill(table);
				return table;
			}
		}

		/// <summary>a number of a query's first column; 0 when none</summary>
		static double getnumber(string connstr, string sql, params object[] values)
		{
			return tonumber(getvalue(connstr, sql, values));
		}

		static double tonumber(object value)
		{
			double d;
			if (value == null || value == DBNull.Value)
				return 0;
			if (double.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
				return d;
			return 0;
		}

		/// <summary>a number as the forms give it as text; DBNull when empty</summary>
		static object numbervalue(string num)
		{
			double d;
			if (num != null && double.TryParse(num, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
				return d;
			return DBNull.Value;
		}

		/// <summary>a date as the forms give it (MM/dd/yyyy text); DBNull when empty or not a date</summary>
		static object datevalue(string date)
		{
			DateTime d;
			if (date != null && DateTime.TryParse(date, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out d))
				return d;
			return DBNull.Value;
		}
	}
}
