using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// dbutil: backups, the crop and livestock lookups of selmero.edb, the mobile data exchange and
	/// the pictures.
	/// </summary>
	public partial class dbutil
	{
		//****************************************************************
		// backup and restore: an .ebk file is a zip of the data folder's selmero.edb and Ledgers
		//****************************************************************

		/// <summary>
		/// Backs up the current profile's selmero.edb and the listed ledgers (with their closed years
		/// when history is set) into dir; returns the backup file's name within dir, as the backup
		/// dialog copies it from there.
		/// </summary>
		public string backupfiles(string dir, List<string> ledgers, bool history, bool appenddate)
		{
			string path = getdatapath(null);
			string backupname = "SelmeRo8" + (appenddate ? "_" + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) : "") + ".ebk";
			string name = dir + "\\" + backupname;
			Directory.CreateDirectory(dir);
			if (File.Exists(name))
				File.Delete(name);
			using (ZipArchive zip = ZipFile.Open(name, ZipArchiveMode.Create))
			{
				zip.CreateEntryFromFile(path + "\\selmero.edb", "selmero.edb");
				foreach (string ledger in ledgers)
				{
					foreach (string file in Directory.GetFiles(path + "\\Ledgers", "*.edb"))
					{
						string fname = Path.GetFileNameWithoutExtension(file);
						if (fname.ToUpper() == ledger.ToUpper() || (history && fname.ToUpper().EndsWith("__" + ledger.ToUpper())))
							zip.CreateEntryFromFile(file, "Ledgers/" + Path.GetFileName(file));
					}
				}
			}
			logmessage("Backup written to " + name);
			return backupname;
		}

		/// <summary>
		/// Restores a backup into the current profile: selmero.edb when withsystem is set, and the
		/// listed ledgers (with their closed years).
		/// </summary>
		public bool restorefiles(string backupfile, bool withsystem, List<string> ledgers)
		{
			string path = getdatapath(null);
			try
			{
				Directory.CreateDirectory(path + "\\Ledgers");
				using (ZipArchive zip = ZipFile.OpenRead(backupfile))
				{
					foreach (ZipArchiveEntry entry in zip.Entries)
					{
						string name = entry.FullName.Replace('\\', '/');
						if (name.ToUpper() == "SELMERO.EDB")
						{
							if (withsystem)
								entry.ExtractToFile(path + "\\selmero.edb", true);
							continue;
						}
						if (!name.ToUpper().StartsWith("LEDGERS/"))
							continue;
						string ledger = Path.GetFileNameWithoutExtension(name);
						if (ledger.Contains("__"))
							ledger = ledger.Substring(ledger.IndexOf("__") + 2);
						if (ledgers == null || ledgers.Exists(delegate(string l) { return l.ToUpper() == ledger.ToUpper(); }))
							entry.ExtractToFile(path + "\\Ledgers\\" + Path.GetFileName(name), true);
					}
				}
				logmessage("Restored " + backupfile);
				return true;
			}
			catch (Exception ex)
			{
				logmessage("Restore of " + backupfile + " failed: " + ex.Message);
				MessageBox.Show(ex.Message, "Restore");
				return false;
			}
		}

		/// <summary>unpacks a compressed (zip) file into its own folder; a file that isn't there unpacks nothing, as its callers look for what it unpacks</summary>
		public void uncompressfile(string file)
		{
			string dir = Path.GetDirectoryName(file.Replace('\\', Path.DirectorySeparatorChar));
			if (!File.Exists(file))
				return;
			using (ZipArchive zip = ZipFile.OpenRead(file))
			{
				foreach (ZipArchiveEntry entry in zip.Entries)
				{
					if (entry.Name.Length == 0)
						continue;
					string target = Path.Combine(dir, entry.FullName.Replace('\\', '/'));
					Directory.CreateDirectory(Path.GetDirectoryName(target));
					entry.ExtractToFile(target, true);
				}
			}
		}

		//****************************************************************
		// crop and field (selmero.edb)
		//****************************************************************

		/// <summary>the crops planted (F_TRANS types 1 and 17) on a field in a crop year: all of them, comma separated, or only the first</summary>
		public string getfieldcrop(string farm, string field, string year, bool allcrops)
		{
			List<string> crops = new List<string>();
			foreach (DataRow row in gettable(systemconnection(), "SELECT DISTINCT CROP FROM F_TRANS WHERE TRANS_TYPE IN (1,17) AND FARM=? AND FIELD=? AND [YEAR]=?", farm ?? "", field ?? "", year ?? "").Rows)
			{
				if (row[0].ToString().Trim().Length > 0)
					crops.Add(row[0].ToString().Trim());
			}
			if (crops.Count == 0)
				return "";
			return allcrops ? string.Join(", ", crops.ToArray()) : crops[0];
		}

		/// <summary>the acres planted on a field in a crop year; its crop acres (C_ACRES) when nothing is planted</summary>
		public double getfieldcropacres(string farm, string field, string year)
		{
			double acres = getnumber(systemconnection(), "SELECT SUM(ACRE_APPLD) FROM F_TRANS WHERE TRANS_TYPE=1 AND FARM=? AND FIELD=? AND [YEAR]=?", farm ?? "", field ?? "", year ?? "");
			if (acres == 0)
				acres = tonumber(getfielddatavalue(farm, field, year, "C_ACRES"));
			return acres;
		}

		public string getfieldvariety(string farm, string field, string year, string crop)
		{
			return getvalue(systemconnection(), "SELECT VARIETY FROM F_TRANS WHERE TRANS_TYPE=1 AND FARM=? AND FIELD=? AND [YEAR]=? AND CROP=?", farm ?? "", field ?? "", year ?? "", crop ?? "");
		}

		/// <summary>a column of a field's row (F_FLDATA) of a crop year</summary>
		public string getfielddatavalue(string farm, string field, string year, string column)
		{
			return lookupvalue(systemconnection(), "SELECT [" + column + "] FROM F_FLDATA WHERE FARM=? AND FIELD=? AND [YEAR]=?", farm ?? "", field ?? "", year ?? "");
		}

		/// <summary>a column of a farm's row (F_FARM)</summary>
		public string getfarmdatavalue(string farm, string column)
		{
			return lookupvalue(systemconnection(), "SELECT [" + column + "] FROM F_FARM WHERE FARM=?", farm ?? "");
		}

		/// <summary>the share of a cost or income column (CHEMICALS, PRODUCTION ...) of a share agreement (F_SHARE)</summary>
		public string getsharevalue(string agreeno, string column)
		{
			return lookupvalue(systemconnection(), "SELECT [" + column + "] FROM F_SHARE WHERE AGREE_NO=?", agreeno ?? "");
		}

		public bool chemicalexists(string name)
		{
			return getvalue(systemconnection(), "SELECT COUNT(*) FROM F_CHEM WHERE UCASE(ITEMNAME)=?", (name ?? "").ToUpper()) != "0";
		}

		/// <summary>deletes every crop year row (F_TRANS, F_FLDATA) of a year</summary>
		public void removecropyear(string year)
		{
			execute(systemconnection(), "DELETE FROM F_TRANS WHERE [YEAR]=?", year ?? "");
			execute(systemconnection(), "DELETE FROM F_FLDATA WHERE [YEAR]=?", year ?? "");
		}

		// the units of the chemical and fertilizer lists: volumes in fluid ounces, weights in pounds
		static readonly Dictionary<string, double> volumeunits = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase)
		{
			{ "FlOz", 1 }, { "Cup", 8 }, { "Pint", 16 }, { "Qt", 32 }, { "Gal", 128 }, { "Keg", 1984 }, { "ml", 0.033814 }, { "Ltr", 33.814 }
		};

		static readonly Dictionary<string, double> weightunits = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase)
		{
			{ "Oz", 0.0625 }, { "Lbs", 1 }, { "Lb", 1 }, { "Cwt", 100 }, { "Ton", 2000 }, { "mg", 0.0000022046 }, { "Gram", 0.0022046 }, { "Kg", 2.2046 }, { "Mton", 2204.6 }
		};

		/// <summary>
		/// The factor from a purchase unit to an application unit, times qty: how much of the
		/// purchase unit one application unit is (a Gal bought and a Qt applied is 0.25). -1 when the
		/// two can't be converted (a volume and a weight, or a unit not in the lists).
		/// </summary>
		public double convertunits(string from, string to, double qty)
		{
			double f, t;
			from = (from ?? "").Trim();
			to = (to ?? "").Trim();
			if (volumeunits.TryGetValue(from, out f) && volumeunits.TryGetValue(to, out t))
				return qty * t / f;
			if (weightunits.TryGetValue(from, out f) && weightunits.TryGetValue(to, out t))
				return qty * t / f;
			return -1;
		}

		/// <summary>copies the current ledger's storage (GRAIN CONTRACT and other inventory) assets into selmero.edb's A_STORAG for the crop side and the mobile data</summary>
		public void copyassetstoragetable()
		{
			droptable("A_STORAG", systemconnection());
			DataTable rows = gettable(ledgerconnection(), "SELECT [SEQUENCE],ACCT,SUB_ACCT,ACCT_TYPE,LOCATION FROM ASSETS WHERE ACCT_TYPE NOT IN (1,2,3) ORDER BY ACCT");
			execute(systemconnection(), "CREATE TABLE A_STORAG ([SEQUENCE] TEXT(50),ACCT TEXT(10),SUB_ACCT TEXT(50),ACCT_TYPE INTEGER,LOCATION TEXT(50))");
			using (OleDbConnection conn = new OleDbConnection(systemconnection()))
			{
				conn.Open();
				insertrows(conn, "A_STORAG", rows);
			}
		}

		//****************************************************************
		// the mobile data exchange: the tables the handheld uses go out as one XML file and its
		// field work comes back as *.SQL files of INSERT lines, kept in the default data folder's
		// System\Update and exchanged through the farm's folder on the cloud's SFTP server
		//****************************************************************

		static readonly string[] mobiletables = { "F_FARM", "F_FLDATA", "F_CROP", "F_CHEM", "F_LIST", "A_STORAG" };

		string mobilename(string suffix)
		{
			string key = getsysdatavalue("mobilekey");
			int tilde = key.IndexOf('~');
			if (tilde >= 0)
				key = key.Substring(tilde + 1);
			return "mobile_" + scrubstr(key) + suffix + ".xml";
		}

		string mobiledir()
		{
			string dir = getdatapath("DEFAULT") + "\\System\\Update";
			Directory.CreateDirectory(dir);
			return dir;
		}

		string mobilefile(string suffix)
		{
			return mobiledir() + "\\" + mobilename(suffix);
		}

		/// <summary>the farm's folder on the SFTP server: selmerocloud/ and the key of SYSDATA mobilekey (key~device), as importmobiledata reads it</summary>
		string mobilecloudpath()
		{
			return "selmerocloud/" + getsysdatavalue("mobilekey").Split(new char[] { '~' }, 2)[0];
		}

		public void exporttocloud()
		{
			DataSet data = new DataSet("MOBILE");
			foreach (string table in mobiletables)
			{
				try
				{
					DataTable t = gettable(systemconnection(), "SELECT * FROM [" + table + "]");
					t.TableName = table;
					data.Tables.Add(t);
				}
				catch (Exception ex)
				{
					debugmessage(table + ":" + ex.Message);
				}
			}
			data.WriteXml(mobilefile(""), XmlWriteMode.WriteSchema);
			logmessage("Mobile data written to " + mobilefile(""));
			new sftplib().Upload(mobilefile(""), mobilecloudpath(), null);
		}

		/// <summary>runs the field work that the handheld leaves in the farm's cloud folder, as importmobiledata read it: each line of each *.SQL file an INSERT, ~~*~~ put for a new sequence; a file is removed there and here once read. Returns how many lines ran.</summary>
		public int importfromcloud()
		{
			int count = 0;
			new sftplib().Download(mobiledir() + "\\", mobilecloudpath(), "*.SQL", null);
			foreach (string file in Directory.GetFiles(mobiledir(), "*.SQL"))
			{
				foreach (string line in File.ReadAllLines(file))
				{
					try
					{
						execute(systemconnection(), line.Replace("~~*~~", getnextsequence()));
						count++;
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
				File.Delete(file);
				new sftplib().Delete(mobilecloudpath(), Path.GetFileName(file), null);
			}
			return count;
		}

		//****************************************************************
		// livestock
		//****************************************************************

		/// <summary>the next item code of a picklist type: the highest numeric code of that type plus 1</summary>
		public string getnextitemcode(string dbname, string table, string column, string type)
		{
			double max = getnumber(getconnectionstring(dbname, false), "SELECT MAX(VAL([" + column + "])) FROM [" + table + "] WHERE ITEMTYPE=?", type ?? "");
			return (max + 1).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The livestock tables as the program ships them, on first use and when the sample data is
		/// reloaded: each LSMGR_ table of the profile's database is emptied and given the rows of the
		/// empty database beside the program (the list types, statuses and sexes), so the livestock
		/// data entered goes; then the breeding methods, as lsmgr_common's update adds them.
		/// </summary>
		public void populate_lsmgr_tables()
		{
			string connstr = systemconnection();
			string template = jetconnectionstring(templatefile("blankselmero.edb"), SYSTEMPASSWD);
			foreach (string table in gettablelist(template))
			{
				if (!table.ToUpper().StartsWith("LSMGR_"))
					continue;
				DataTable rows = gettable(template, "SELECT * FROM [" + table + "]");
				execute(connstr, "DELETE FROM [" + table + "]");
				List<string> columns = new List<string>(), marks = new List<string>();
				foreach (DataColumn col in rows.Columns)
				{
					columns.Add("[" + col.ColumnName + "]");
					marks.Add("?");
				}
				foreach (DataRow row in rows.Rows)
					execute(connstr, "INSERT INTO [" + table + "] (" + string.Join(",", columns) + ") VALUES (" + string.Join(",", marks) + ")", row.ItemArray);
			}
			if (getrowcount("LSMGR_LISTTYPES", false, "WHERE LISTCODE=19") == 0)
				execute(connstr, "INSERT INTO LSMGR_LISTTYPES (LISTNAME,LISTCODE) VALUES (?,?)", "Breeding Method", "19");
			if (getrowcount("LSMGR_PICKLIST", false, "WHERE ITEMTYPE=19") == 0)
			{
				string[,] items = { { "Natural Mating", "NAT" }, { "Artificial Insemination", "AI" }, { "Multiple ovulation embryo transfer", "MOET" } };
				for (int i = 0; i < items.GetLength(0); i++)
					execute(connstr, "INSERT INTO LSMGR_PICKLIST ([SEQUENCE],ITEMTYPE,ITEMCODE,ITEMNAME,ITEMDETAIL,COST) VALUES (?,?,?,?,?,?)",
						getnextsequence(), "19", getnextitemcode("selmero", "LSMGR_PICKLIST", "ITEMCODE", "19"), items[i, 0], items[i, 1], "0.0");
			}
		}

		/// <summary>a column of the row number rownum (1 the first) of a table of jaldanix.edb that matches where</summary>
		public string getcontatovalue(string table, int rownum, string column, string where)
		{
			try
			{
				DataTable t = gettable(getreginfoconnectionstring(), "SELECT [" + column + "] FROM [" + table + "] WHERE " + where);
				if (rownum < 1 || t.Rows.Count < rownum)
					return "";
				return t.Rows[rownum - 1][0].ToString();
			}
			catch (Exception ex)
			{
				debugmessage(ex.Message);
				return "";
			}
		}

		//****************************************************************
		// pictures
		//****************************************************************

		/// <summary>shows a picture as the background of the program's main window</summary>
		public void Change_BackgroundImage(string file)
		{
			Image image = null;
			try
			{
				if (!string.IsNullOrEmpty(file) && File.Exists(file))
					image = Image.FromFile(file);
			}
			catch (Exception ex)
			{
				debugmessage(ex.Message);
			}
			foreach (Form form in Application.OpenForms)
			{
				if (!form.IsMdiContainer)
					continue;
				foreach (Control c in form.Controls)
				{
					if (c is MdiClient)
					{
						c.BackgroundImage = image;
						c.BackgroundImageLayout = ImageLayout.Stretch;
					}
				}
			}
		}

		/// <summary>a copy of a picture scaled to fit size, keeping its proportions</summary>
		public Image resizeImage(Image image, Size size)
		{
			float scale = Math.Min((float)size.Width / image.Width, (float)size.Height / image.Height);
			int width = Math.Max(1, (int)(image.Width * scale));
			int height = Math.Max(1, (int)(image.Height * scale));
			Bitmap bmp = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				g.DrawImage(image, 0, 0, width, height);
			}
			return bmp;
		}
	}
}
