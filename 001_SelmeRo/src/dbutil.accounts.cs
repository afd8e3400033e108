using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Text;

namespace selmero
{
	/// <summary>
	/// dbutil: the chart of accounts, transactions, balances, vendors and invoices of the current
	/// ledger. Account tables: ASSETS (1xxx), LIABILTY (2xxx), EQUITY (3xxx), ACOUNT (income 4xxx
	/// and expense 5xxx), with ACCT_TYPE pointing at ACCTTYPES (ID, PARENTID 1-5, TYPE).
	/// </summary>
	public partial class dbutil
	{
		/// <summary>the account numbers of a group account (the members' SEQUENCE values)</summary>
		public class acctgrouplist : List<string>
		{
			public static implicit operator string[](acctgrouplist list)
			{
				return list.ToArray();
			}
		}

		static readonly string[] accttables = { "ASSETS", "LIABILTY", "EQUITY", "ACOUNT" };

		/// <summary>the table that holds an account</summary>
		string accttable(string seq)
		{
			foreach (string table in accttables)
			{
				if (getvalue(ledgerconnection(), "SELECT COUNT(*) FROM " + table + " WHERE [SEQUENCE]=?", seq ?? "") != "0")
					return table;
			}
			return "";
		}

		string acctcolumn(string seq, string column)
		{
			string table = accttable(seq);
			if (table.Length == 0)
				return "";
			return getvalue(ledgerconnection(), "SELECT [" + column + "] FROM " + table + " WHERE [SEQUENCE]=?", seq);
		}

		//****************************************************************
		// accounts
		//****************************************************************

		public string get_acct_num(string seq)
		{
			return acctcolumn(seq, "ACCT");
		}

		public string get_acct_name(string seq)
		{
			return acctcolumn(seq, "SUB_ACCT");
		}

		public string getaccttype(string seq)
		{
			return acctcolumn(seq, "ACCT_TYPE");
		}

		public string get_link_seq(string seq)
		{
			return acctcolumn(seq, "LINK_SEQ");
		}

		public string get_link_seq2(string seq)
		{
			return acctcolumn(seq, "LINK_SEQ2");
		}

		public double getacctunitcost(string seq)
		{
			return tonumber(acctcolumn(seq, "UNIT_COST"));
		}

		public double getacctinitalprice(string seq)
		{
			return tonumber(acctcolumn(seq, "INIT_PRICE"));
		}

		public double getacctunitprice(string seq)
		{
			return tonumber(acctcolumn(seq, "UNITPRICE"));
		}

		public string getacctunitdesc(string seq)
		{
			return acctcolumn(seq, "UNITDESC");
		}

		/// <summary>the group account's number and name</summary>
		public string getgroupname(string seq)
		{
			string num = get_acct_num(seq);
			return num.Length == 0 ? "" : num + " " + get_acct_name(seq);
		}

		/// <summary>the SEQUENCE of the account of that table with that number and/or name (an empty or null one is not compared)</summary>
		public string get_acct_seq(string table, string acct, string subacct)
		{
			string sql = "SELECT [SEQUENCE] FROM " + table + " WHERE 1=1";
			List<object> values = new List<object>();
			if (!string.IsNullOrEmpty(acct))
			{
				sql += " AND ACCT=?";
				values.Add(acct);
			}
			if (!string.IsNullOrEmpty(subacct))
			{
				sql += " AND UCASE(SUB_ACCT)=?";
				values.Add(subacct.ToUpper());
			}
			return getvalue(ledgerconnection(), sql, values.ToArray());
		}

		public bool acctexists(string table, string acct)
		{
			return getvalue(ledgerconnection(), "SELECT COUNT(*) FROM " + table + " WHERE ACCT=?", acct ?? "") != "0";
		}

		/// <summary>the members of a group account: the accounts whose GROUP_SEQ is its SEQUENCE, or the account itself</summary>
		public acctgrouplist getacctlistforgroup(string seq)
		{
			acctgrouplist list = new acctgrouplist();
			foreach (string table in accttables)
			{
				foreach (DataRow row in gettable(ledgerconnection(), "SELECT [SEQUENCE] FROM " + table + " WHERE GROUP_SEQ=? AND [SEQUENCE]<>? ORDER BY ACCT", seq, seq).Rows)
					list.Add(row[0].ToString());
			}
			if (list.Count == 0)
				list.Add(seq);
			return list;
		}

		/// <summary>whether an account (or, for a group, any member) is used by a transaction</summary>
		public bool acct_has_transactions(string seq, bool isgroup)
		{
			List<string> accts = isgroup ? (List<string>)getacctlistforgroup(seq) : new List<string>(new string[] { seq });
			foreach (string acct in accts)
			{
				if (getvalue(ledgerconnection(), "SELECT COUNT(*) FROM TRANMSTR WHERE ACCT_SEQ=?", acct) != "0"
					|| getvalue(ledgerconnection(), "SELECT COUNT(*) FROM TRANDETL WHERE ACCT_SEQ=?", acct) != "0")
					return true;
			}
			return false;
		}

		/// <summary>the accounts whose GROUP_SEQ names no account; one line each, empty when all are sound</summary>
		public string checkCOAgroupintegrity()
		{
			StringBuilder result = new StringBuilder();
			foreach (string table in accttables)
			{
				foreach (DataRow row in gettable(ledgerconnection(), "SELECT [SEQUENCE],ACCT,SUB_ACCT,GROUP_SEQ FROM " + table + " ORDER BY ACCT").Rows)
				{
					string group = row["GROUP_SEQ"].ToString();
					if (group.Length > 0 && accttable(group).Length == 0)
						result.Append(row["ACCT"] + " " + row["SUB_ACCT"] + "\n");
				}
			}
			return result.ToString();
		}

		//****************************************************************
		// account types and the account classes of the transaction window
		//****************************************************************

		/// <summary>the class (ACCTTYPES.PARENTID) of an account number: 1 assets, 2 liabilities, 3 equity, 4 income, 5 expense (5000 to 9999, as the chart's group and sub-account forms take expense and payroll)</summary>
		static int acctparent(string acct)
		{
			acct = (acct ?? "").Trim();
			if (acct.Length > 0 && acct[0] >= '1' && acct[0] <= '9')
				return Math.Min(acct[0] - '0', 5);
			return 0;
		}

		/// <summary>
		/// The class of an account for the transaction window: the TYPE of its ACCTTYPES row (the
		/// type ids are counted within each class, which the account number tells) in capitals
		/// without blanks ("LINE OF CREDIT" is LINEOFCREDIT); a CONTRA type is CONTRAINCOME or
		/// CONTRAEXPENSE; a billing account (BILL-ARANDUE, the invoices' account) is A/R, whose
		/// lines the window takes as invoice payments; a Market Livestock account is LIVESTOCK (its
		/// lines are entered in the livestock panel); OTHER when the type is unknown, and for
		/// PAYROLL, which the window's switches take under OTHER (a payroll account by its type 30).
		/// </summary>
		public string tranclass(string accttype, string acct)
		{
			string type = "";
			int parent = acctparent(acct);
			try
			{
				if (parent > 0)
					type = getvalue(ledgerconnection(), "SELECT [TYPE] FROM ACCTTYPES WHERE ID=? AND PARENTID=?", (int)tonumber(accttype), parent);
				else
					type = getvalue(ledgerconnection(), "SELECT [TYPE] FROM ACCTTYPES WHERE ID=? AND PARENTID>0", (int)tonumber(accttype));
			}
			catch (Exception ex)
			{
				debugmessage(ex.Message);
			}
			type = type.ToUpper().Replace(" ", "");
			if (type == "CONTRA")
				return parent == 5 ? "CONTRAEXPENSE" : "CONTRAINCOME";
			if (type == "BILL-ARANDUE")
				return "A/R";
			if (type == "MARKETLIVESTOCK")
				return "LIVESTOCK";
			return type.Length == 0 || type == "PAYROLL" ? "OTHER" : type;
		}

		/// <summary>
		/// Adds an account type to a class (1 assets .. 5 expense) unless one of that name is there:
		/// with the id that the forms use for it when that id is free, else the next id of the class
		/// past 39: the forms give the ids up to 39 their own meanings (the transaction window's
		/// detail tabs, the chart's sales tax paid account 38), which a type added here must not take.
		/// </summary>
		void checkaccttype(int parentid, int id, string type)
		{
			string connstr = ledgerconnection();
			if (getvalue(connstr, "SELECT COUNT(*) FROM ACCTTYPES WHERE PARENTID=? AND UCASE([TYPE])=?", parentid, type.ToUpper()) != "0")
				return;
			if (id <= 0 || getvalue(connstr, "SELECT COUNT(*) FROM ACCTTYPES WHERE PARENTID=? AND ID=?", parentid, id) != "0")
				id = Math.Max((int)getnumber(connstr, "SELECT MAX(ID) FROM ACCTTYPES WHERE PARENTID=?", parentid) + 1, 40);
			execute(connstr, "INSERT INTO ACCTTYPES (ID,PARENTID,[TYPE]) VALUES (?,?,?)", id, parentid, type);
		}

		public void checkreceivableaccttypes()
		{
			checkaccttype(1, 22, "A/R");
			checkaccttype(4, 0, "RECEIVABLE");
		}

		public void checkforwardcontractaccttypes()
		{
			checkaccttype(1, 0, "GRAIN CONTRACT");
		}

		public void checkincexpaccttypes()
		{
			checkaccttype(4, 0, "CONTRA");
			checkaccttype(5, 0, "CONTRA");
		}

		public void checkchemcoopaccttypes()
		{
			checkaccttype(1, 0, "CHEM COOP");
		}

		public void checkinvoiceincomeaccttypes()
		{
			checkaccttype(4, 0, "INVOICE");
		}

		public void checkinvoiceexpenseaccttypes()
		{
			checkaccttype(5, 0, "INVOICE");
		}

		/// <summary>the account types that the transaction window's classes need, with the ids the forms list them by</summary>
		public void updateaccttypes()
		{
			checkreceivableaccttypes();
			checkforwardcontractaccttypes();
			checkincexpaccttypes();
			checkchemcoopaccttypes();
			checkinvoiceincomeaccttypes();
			checkinvoiceexpenseaccttypes();
			checkaccttype(1, 13, "MACHINERY");
			checkaccttype(2, 3, "PAYROLL");
			checkaccttype(2, 7, "LINE OF CREDIT");
			checkaccttype(2, 8, "SALES TAX");
			checkaccttype(5, 0, "FARM TAXES");
		}

		public void updatelists()
		{
			updateaccttypes();
		}

		/// <summary>the SEQUENCE of the ledger's CONTRA account of INCOME (numbered below 5000) or EXPENSE</summary>
		public string get_contra_seq(string type)
		{
			int parent = type.ToUpper() == "INCOME" ? 4 : 5;
			return getvalue(ledgerconnection(), "SELECT ACOUNT.[SEQUENCE] FROM ACOUNT,ACCTTYPES WHERE ACOUNT.ACCT_TYPE=ACCTTYPES.ID AND ACCTTYPES.PARENTID=IIF(ACOUNT.ACCT<'5000',4,5) AND ACCTTYPES.PARENTID=? AND UCASE(ACCTTYPES.[TYPE])='CONTRA' ORDER BY ACOUNT.ACCT", parent);
		}

		public bool iscontraacct(string seq)
		{
			return getvalue(ledgerconnection(), "SELECT COUNT(*) FROM ACOUNT,ACCTTYPES WHERE ACOUNT.ACCT_TYPE=ACCTTYPES.ID AND ACCTTYPES.PARENTID=IIF(ACOUNT.ACCT<'5000',4,5) AND UCASE(ACCTTYPES.[TYPE])='CONTRA' AND ACOUNT.[SEQUENCE]=?", seq ?? "") != "0";
		}

		/// <summary>the missing contra accounts, one line each</summary>
		public string checkcontraaccts()
		{
			string missing = "";
			if (get_contra_seq("INCOME").Length == 0)
				missing += "INCOME CONTRA\n";
			if (get_contra_seq("EXPENSE").Length == 0)
				missing += "EXPENSE CONTRA\n";
			return missing;
		}

		static readonly string[,] withholdingaccts = {
			{ "2051", "FEDERAL WITHHELD" }, { "2052", "FICA WITHHELD" }, { "2053", "MEDICARE WITHHELD" }, { "2054", "STATE WITHHELD" },
			{ "2055", "MISC WITHHELD" }, { "2056", "RETIREMENT WITHHELD" }, { "2057", "MEDICAL WITHHELD" }, { "2058", "COUNTY WITHHELD" } };

		/// <summary>the missing payroll withholding liabilities (2051-2058), one line each</summary>
		public string checkpayrollwithholdingaccts()
		{
			string missing = "";
			for (int i = 0; i < withholdingaccts.GetLength(0); i++)
			{
				if (get_acct_seq("LIABILTY", withholdingaccts[i, 0], null).Length == 0)
					missing += withholdingaccts[i, 0] + " " + withholdingaccts[i, 1] + "\n";
			}
			return missing;
		}

		/// <summary>the missing employer's payroll tax expenses: FARM TAXES expense accounts named for FICA and MEDICARE, one line each</summary>
		public string checkpayrollexpenseaccts()
		{
			string missing = "";
			foreach (string name in new string[] { "FICA", "MEDICARE" })
			{
				if (getvalue(ledgerconnection(), "SELECT COUNT(*) FROM ACOUNT,ACCTTYPES WHERE ACOUNT.ACCT_TYPE=ACCTTYPES.ID AND ACCTTYPES.PARENTID=5 AND UCASE(ACCTTYPES.[TYPE])='FARM TAXES' AND UCASE(ACOUNT.SUB_ACCT) LIKE ?", "%" + name + "%") == "0")
					missing += name + "\n";
			}
			return missing;
		}

		/// <summary>gives an expense sub-account without a known expense type the first expense type (group rows, without GROUP_SEQ, keep theirs)</summary>
		public void checkexpenseaccts()
		{
			string connstr = ledgerconnection();
			try
			{
				string other = getvalue(connstr, "SELECT MIN(ID) FROM ACCTTYPES WHERE PARENTID=5");
				if (other.Length > 0)
					execute(connstr, "UPDATE ACOUNT SET ACCT_TYPE=? WHERE ACCT>='5000' AND LEN(GROUP_SEQ)>0 AND (ACCT_TYPE IS NULL OR ACCT_TYPE NOT IN (SELECT ID FROM ACCTTYPES WHERE PARENTID=5))", int.Parse(other));
			}
			catch (Exception ex)
			{
				debugmessage(ex.Message);
			}
		}

		/// <summary>the SEQUENCE of the transfer account (an EQUITY account named TRANSFER IN or TRANSFER OUT)</summary>
		public string get_transfer_seq(string direction)
		{
			string seq = getvalue(ledgerconnection(), "SELECT [SEQUENCE] FROM EQUITY WHERE UCASE(SUB_ACCT)=?", "TRANSFER " + direction.ToUpper());
			if (seq.Length == 0)
				seq = getvalue(ledgerconnection(), "SELECT [SEQUENCE] FROM ACOUNT WHERE UCASE(SUB_ACCT)=?", "TRANSFER " + direction.ToUpper());
			return seq;
		}

		/// <summary>
		/// Copies the Schedule F lines kept in jaldanix.edb into the current ledger's SCHEDF, made
		/// as the tax report makes it when it isn't there, marked with the tax year.
		/// </summary>
		public void updateschedftable(string year)
		{
			DataTable lines = gettable(getreginfoconnectionstring(), "SELECT CASHACC,[DESC],[ID],[LINE] FROM SCHEDF ORDER BY CASHACC,[ID]");
			string connstr = ledgerconnection();
			try
			{
				execute(connstr, "CREATE TABLE schedF (ACCTTYPE NUMBER,CASHACC NUMBER,[DESC] TEXT(255),[ID] NUMBER,[LINE] TEXT(255),TAXYEAR TEXT(255))");
			}
			catch (Exception)
			{
			}
			execute(connstr, "DELETE FROM SCHEDF");
			foreach (DataRow row in lines.Rows)
				execute(connstr, "INSERT INTO SCHEDF (CASHACC,[DESC],[ID],[LINE],TAXYEAR) VALUES (?,?,?,?,?)", row["CASHACC"], row["DESC"], row["ID"], row["LINE"], year ?? "");
		}

		//****************************************************************
		// balances
		//****************************************************************

		// the change of a balance account by its register (TRANMSTR): a deposit (type 2) adds, the
		// rest takes away; for a line of credit (LIABILTY type 7) the other way round
		string balancesum(string table, string seq)
		{
			if (table.ToUpper() == "LIABILTY" && getvalue(ledgerconnection(), "SELECT ACCT_TYPE FROM LIABILTY WHERE [SEQUENCE]=?", seq ?? "") == "7")
				return "SUM(IIF(TRANS_TYPE=2,-AMOUNT,AMOUNT))";
			return "SUM(IIF(TRANS_TYPE=2,AMOUNT,-AMOUNT))";
		}

		static string daterange(string column, string start, string end, List<object> values)
		{
			string sql = "";
			if (datevalue(start) != DBNull.Value)
			{
				sql += " AND " + column + ">=?";
				values.Add(datevalue(start));
			}
			if (datevalue(end) != DBNull.Value)
			{
				sql += " AND " + column + "<=?";
				values.Add(datevalue(end));
			}
			return sql;
		}

		/// <summary>the beginning balance of an account of a table</summary>
		public double getbegbal(string table, string seq)
		{
			return getnumber(ledgerconnection(), "SELECT BEG_BAL FROM " + table + " WHERE [SEQUENCE]=?", seq ?? "");
		}

		public double getbegqty(string table, string seq)
		{
			return getnumber(ledgerconnection(), "SELECT BEG_QTY FROM " + table + " WHERE [SEQUENCE]=?", seq ?? "");
		}

		public double getbegshareqty(string table, string seq)
		{
			return getnumber(ledgerconnection(), "SELECT BEG_SHARE FROM " + table + " WHERE [SEQUENCE]=?", seq ?? "");
		}

		/// <summary>
		/// The balance of an account at the end date (at the last transaction without one): its
		/// beginning balance and its register's transactions up to that date. A ledger holds one
		/// year, so the start date doesn't change it. trantype is the type of the entry that the
		/// caller is about to post to the account (1 or 2, switched by whether that entry raises or
		/// lowers a line of credit or a loan); the callers add or take away its amount themselves,
		/// so the balance is the same for both. where limits the transactions further.
		/// </summary>
		public double getacctbal(string seq, string table, string trantype, string start, string end, string where)
		{
			if (table == null || table.Length == 0)
				table = accttable(seq);
			List<object> values = new List<object>();
			values.Add(seq ?? "");
			string sql = "SELECT " + balancesum(table, seq) + " FROM TRANMSTR WHERE ACCT_SEQ=?" + daterange("[DATE]", null, end, values) + (string.IsNullOrEmpty(where) ? "" : " AND " + where);
			return getbegbal(table, seq) + getnumber(ledgerconnection(), sql, values.ToArray());
		}

		/// <summary>the sum of the balances of a table's accounts numbered from..to</summary>
		public double getacctrangebal(string table, string from, string to, string start, string end)
		{
			double total = 0;
			foreach (DataRow row in gettable(ledgerconnection(), "SELECT [SEQUENCE] FROM " + table + " WHERE ACCT>=? AND ACCT<=?", from, to).Rows)
				total += getacctbal(row[0].ToString(), table, "1", null, end, null);
			return total;
		}

		/// <summary>
		/// The market value of an account at the end date: its balance; an asset with a beginning
		/// market value starts from that value instead of its beginning balance, and the year's
		/// transactions move it the same way. The account's class (tranclass) doesn't change it.
		/// </summary>
		public double getacctmktval(string seq, string table, string trantype, string start, string end, string tranclass)
		{
			double mktval = getacctbal(seq, table, trantype, start, end, null);
			double begmktval = table.ToUpper() == "ASSETS" ? getnumber(ledgerconnection(), "SELECT BEG_MKTVAL FROM ASSETS WHERE [SEQUENCE]=?", seq ?? "") : 0;
			return begmktval == 0 ? mktval : mktval - getbegbal(table, seq) + begmktval;
		}

		/// <summary>the total of an income or expense account's detail lines between two dates (in table, a closed year's copy of TRANDETL)</summary>
		public double getaccttotal(string seq, string start, string end, string table = "TRANDETL")
		{
			List<object> values = new List<object>();
			values.Add(seq ?? "");
			return getnumber(ledgerconnection(), "SELECT SUM(IIF(DEBITCREDI=TRUE,-AMOUNT,AMOUNT)) FROM " + table + " WHERE ACCT_SEQ=?" + daterange("[DATE]", start, end, values), values.ToArray());
		}

		double detailsum(string table, string column, string seq, string start, string end)
		{
			List<object> values = new List<object>();
			values.Add(seq ?? "");
			return getnumber(ledgerconnection(), "SELECT SUM(" + column + ") FROM " + table + " WHERE ACCT_SEQ=?" + daterange("[DATE]", start, end, values), values.ToArray());
		}

		/// <summary>
		/// The quantity moved through an inventory or livestock account: its detail lines (TRANDETL
		/// or LVSTKTRN), and the lines on other accounts of the transactions on it (its adjustments,
		/// whose line stands on the contra), signed by sign, as the account reports sign them.
		/// </summary>
		double qtysum(string table, string column, string sign, string seq, string start, string end)
		{
			List<object> values = new List<object>();
			values.Add(seq ?? "");
			values.Add(seq ?? "");
			return detailsum(table, column, seq, start, end)
				+ getnumber(ledgerconnection(), "SELECT SUM(" + sign + column + ") FROM " + table + ",TRANMSTR WHERE TRANMSTR.[SEQUENCE]=" + table + ".TM_SEQ AND TRANMSTR.ACCT_SEQ=? AND " + table + ".ACCT_SEQ<>?" + daterange(table + ".[DATE]", start, end, values), values.ToArray());
		}

		/// <summary>an inventory adjustment's sign in qtysum: type 2 adds, any other takes</summary>
		const string adjustmentsign = "IIF(TRANMSTR.TRANS_TYPE=2,1,-1)*";

		/// <summary>the quantity moved through an inventory account, its adjustments signed by adjustmentsign</summary>
		public double getacctqty(string seq, string start, string end)
		{
			return qtysum("TRANDETL", "VAL(IIF(TRANDETL.QUANTITY IS NULL,0,TRANDETL.QUANTITY))", adjustmentsign, seq, start, end);
		}

		public double getacctshareqty(string seq, string start, string end)
		{
			return qtysum("TRANDETL", "VAL(IIF(TRANDETL.SHARE_QTY IS NULL,0,TRANDETL.SHARE_QTY))", adjustmentsign, seq, start, end);
		}

		/// <summary>
		/// The head count moved through a livestock account (LVSTKTRN): born (1), transferred in
		/// (2) and purchased (9) add; transferred out (3), died (4), butchered (5) and sold (8) take away.
		/// </summary>
		public double getlvstkqty(string seq, string start, string end)
		{
			return qtysum("LVSTKTRN", "IIF(TRNTYPE IN (3,4,5,8),-QUANTITY,QUANTITY)", "", seq, start, end);
		}

		public double getlvstkshareqty(string seq, string start, string end)
		{
			return qtysum("LVSTKTRN", "IIF(TRNTYPE IN (3,4,5,8),-SHARE_QTY,SHARE_QTY)", "", seq, start, end);
		}

		public double getlvstkbal(string seq)
		{
			return detailsum("LVSTKTRN", "IIF(TRNTYPE IN (3,4,5,8),-AMOUNT,AMOUNT)", seq, null, null);
		}

		/// <summary>the inventory value of an asset: its balance and the detail lines that moved it</summary>
		public double getassetinventorybal(string seq)
		{
			return getacctbal(seq, "ASSETS", "1", null, null, null) + detailsum("TRANDETL", "IIF(DEBITCREDI=TRUE,-AMOUNT,AMOUNT)", seq, null, null);
		}

		/// <summary>the average unit cost of an inventory account: cost over quantity of its detail lines and adjustments, else its unit cost</summary>
		public double inventrygetaverageunitcost(string seq)
		{
			double qty = getbegqty("ASSETS", seq) + getacctqty(seq, null, null);
			double cost = getbegbal("ASSETS", seq) + qtysum("TRANDETL", "TRANDETL.AMOUNT", adjustmentsign, seq, null, null);
			if (qty == 0)
				return getacctunitcost(seq);
			return Math.Round(cost / qty, 4);
		}

		public void updateunitcost(string table, string seq, string cost)
		{
			execute(ledgerconnection(), "UPDATE " + table + " SET UNIT_COST=? WHERE [SEQUENCE]=?", tonumber(cleannum(cost)), seq ?? "");
		}

		/// <summary>
		/// Refills BALANCE for the period: one row per balance account (or per account of the
		/// quoted list acctlist) with BEGBAL and BEGQTY at the start, ENDBAL and BALANCE at the
		/// end, MKTVAL, QTY and SHAREQTY (the beginning quantity and the quantities moved).
		/// </summary>
		public void refreshbalancetable(string start, string end, string acctlist, string where)
		{
			string connstr = ledgerconnection();
			execute(connstr, "DELETE FROM BALANCE");
			DateTime begin;
			string beforestart = null;
			if (DateTime.TryParse(start, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out begin))
				beforestart = begin.AddDays(-1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
			foreach (string table in new string[] { "ASSETS", "LIABILTY", "EQUITY" })
			{
				string sql = "SELECT [SEQUENCE] FROM " + table + (string.IsNullOrEmpty(acctlist) ? "" : " WHERE [SEQUENCE] IN (" + acctlist + ")");
				foreach (DataRow row in gettable(connstr, sql).Rows)
				{
					string seq = row[0].ToString();
					double begbal = beforestart == null ? getbegbal(table, seq) : getacctbal(seq, table, "1", null, beforestart, null);
					double endbal = getacctbal(seq, table, "1", null, end, null);
					double begqty = getbegqty(table, seq) + (beforestart == null ? 0 : getacctqty(seq, null, beforestart) + getlvstkqty(seq, null, beforestart));
					double qty = getbegqty(table, seq) + getacctqty(seq, null, end) + getlvstkqty(seq, null, end);
					double shareqty = getbegshareqty(table, seq) + getacctshareqty(seq, null, end) + getlvstkshareqty(seq, null, end);
					execute(connstr, "INSERT INTO BALANCE ([SEQUENCE],BEGBAL,BEGQTY,ENDBAL,BALANCE,MKTVAL,QTY,SHAREQTY) VALUES (?,?,?,?,?,?,?,?)",
						seq, begbal, begqty, endbal, endbal, getacctmktval(seq, table, "1", start, end, null), qty, shareqty);
				}
			}
		}

		//****************************************************************
		// transactions
		//****************************************************************

		/// <summary>saves a master record (TRANMSTR) in the current ledger</summary>
		public void insertmasterrecord(string seq, string ttype, string tnum, string tdate, string venseq, string ven,
			string acctseq, string amt, string loc, string memo)
		{
			execute(ledgerconnection(), "INSERT INTO TRANMSTR ([SEQUENCE],TRANS_TYPE,TRANS_NUM,[DATE],VENDOR_SEQ,VENDOR,ACCT_SEQ,AMOUNT,LOCATION,[MEMO],CLEARED,PRINT,INSERTED) VALUES (?,?,?,?,?,?,?,?,?,?,null,null,?)",
				seq ?? "", (int)tonumber(ttype), tnum ?? "", datevalue(tdate), venseq ?? "", cleanstr(ven), acctseq ?? "", tonumber(cleannum(amt)), loc ?? "", cleanstr(memo),
				DateTime.Now.ToString());
		}

		/// <summary>saves a detail record (TRANDETL) in the current ledger, or on conn when one is given</summary>
		public void insertdetailrecord(OleDbConnection conn, string seq, string tmseq, string tdseq, string acctseq, string tdate, string amt, string memo,
			string qty, string taxtype, string cc_seq, string shqty, string cost, string debitcredit, string trntype)
		{
			memo = cleanstr(memo);
			if (memo.Length > 30)
				memo = memo.Substring(0, 30);
			object[] values = { seq ?? "", tmseq ?? "", tdseq ?? "", acctseq ?? "", datevalue(tdate), tonumber(cleannum(amt)), memo, tonumber(qty), taxtype ?? "",
				(debitcredit ?? "").ToUpper() == "TRUE", string.IsNullOrEmpty(trntype) ? (object)DBNull.Value : (int)tonumber(trntype), cc_seq ?? "",
				string.IsNullOrEmpty(shqty) ? (object)DBNull.Value : tonumber(shqty), string.IsNullOrEmpty(cost) ? (object)DBNull.Value : tonumber(cost), DateTime.Now.ToString() };
			string sql = "INSERT INTO TRANDETL ([SEQUENCE],TM_SEQ,TD_SEQ,ACCT_SEQ,[DATE],AMOUNT,[MEMO],QUANTITY,TAXTYPE,DEBITCREDI,TRNTYPE,CC_SEQ,SHARE_QTY,UNIT_COST,INSERTED) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
			if (conn == null)
			{
				execute(ledgerconnection(), sql, values);
				return;
			}
			OleDbCommand cmd = conn.CreateCommand();
			cmd.CommandText = sql;
			foreach (object value in values)
				cmd.Parameters.AddWithValue("?", value);
			cmd.ExecuteNonQuery();
		}

		public bool transactionexists(string seq)
		{
			return getvalue(ledgerconnection(), "SELECT COUNT(*) FROM TRANMSTR WHERE [SEQUENCE]=?", seq ?? "") != "0";
		}

		/// <summary>whether the number is used by another transaction of that type on that account</summary>
		public bool trannumexists(string tnum, string ttype, string acctseq)
		{
			if (string.IsNullOrEmpty(tnum))
				return false;
			return getvalue(ledgerconnection(), "SELECT COUNT(*) FROM TRANMSTR WHERE TRIM(TRANS_NUM)=? AND TRANS_TYPE=? AND ACCT_SEQ=?", tnum.Trim(), (int)tonumber(ttype), acctseq ?? "") != "0";
		}

		/// <summary>the next number (the highest numeric one plus 1) of a transaction type on an account</summary>
		public string getnexttransnum(string ttype, string acctseq)
		{
			double max = getnumber(ledgerconnection(), "SELECT MAX(VAL(TRANS_NUM)) FROM TRANMSTR WHERE TRANS_TYPE=? AND ACCT_SEQ=?", (int)tonumber(ttype), acctseq ?? "");
			return max > 0 ? (max + 1).ToString(CultureInfo.InvariantCulture) : "";
		}

		/// <summary>the date of the account's latest transaction, else empty (the window then takes the ledger's beginning date)</summary>
		public string getnexttrandate(string acctseq)
		{
			string date = getvalue(ledgerconnection(), "SELECT MAX([DATE]) FROM TRANMSTR WHERE ACCT_SEQ=?", acctseq ?? "");
			DateTime d;
			if (DateTime.TryParse(date, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out d))
				return d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
			return "";
		}

		/// <summary>whether a transaction has rows of that special table (PAYROLL, MILKTRAN, LVSTKTRN, INVOICE) behind it</summary>
		public bool isspecialtran(string table, string tmseq)
		{
			try
			{
				if (table.ToUpper() == "INVOICE" || table.ToUpper() == "LVSTKTRN")
					return getvalue(ledgerconnection(), "SELECT COUNT(*) FROM " + table + " WHERE TM_SEQ=?", tmseq ?? "") != "0";
				return getvalue(ledgerconnection(), "SELECT COUNT(*) FROM " + table + " WHERE TD_SEQ IN (SELECT [SEQUENCE] FROM TRANDETL WHERE TM_SEQ=?)", tmseq ?? "") != "0";
			}
			catch (Exception ex)
			{
				debugmessage(ex.Message);
				return false;
			}
		}

		/// <summary>whether the payee is set up to distribute its amounts over accounts (a distribution, VENDMSTR TYPE 1, as distinsertrecords reads it)</summary>
		public bool isdistributiontran(string vendseq)
		{
			try
			{
				return getvalue(ledgerconnection(), "SELECT COUNT(*) FROM VENDMSTR WHERE VENDOR_SEQ=? AND [TYPE]=1", vendseq ?? "") != "0";
			}
			catch (Exception ex)
			{
				debugmessage(ex.Message);
				return false;
			}
		}

		public bool rectranexists(string seq)
		{
			return getvalue(ledgerconnection(), "SELECT COUNT(*) FROM VENDMSTR WHERE [SEQUENCE]=?", seq ?? "") != "0";
		}

		/// <summary>
		/// The detail lines of a check, "ACCT NAME AMOUNT" each, for the stub. type is the report
		/// type, "asset" in every check layout, also when the check is drawn on a line of credit.
		/// </summary>
		public string[] get_tran_detail_summary(string type, string tmseq)
		{
			List<string> lines = new List<string>();
			foreach (DataRow row in gettable(ledgerconnection(), "SELECT ACOUNT.ACCT,ACOUNT.SUB_ACCT,TRANDETL.AMOUNT FROM TRANDETL,ACOUNT WHERE TRANDETL.ACCT_SEQ=ACOUNT.[SEQUENCE] AND TRANDETL.TM_SEQ=? ORDER BY ACOUNT.ACCT", tmseq ?? "").Rows)
				lines.Add(row["ACCT"] + " " + row["SUB_ACCT"] + " " + tonumber(row["AMOUNT"]).ToString("N2", CultureInfo.InvariantCulture));
			return lines.ToArray();
		}

		/// <summary>
		/// Looks for transactions whose detail lines (none at all included) don't add up to the master amount. Returns
		/// "lines~sequences": a text line per problem and the quoted TRANMSTR sequences; "~" when all
		/// are sound. seqlist limits the search to those quoted sequences.
		/// </summary>
		public string checktransactiondetail(string seqlist)
		{
			StringBuilder text = new StringBuilder();
			List<string> seqs = new List<string>();
			string sql = "SELECT TRANMSTR.[SEQUENCE],TRANMSTR.TRANS_NUM,TRANMSTR.[DATE],TRANMSTR.VENDOR,TRANMSTR.AMOUNT,(SELECT SUM(IIF(DEBITCREDI=TRUE,-AMOUNT,AMOUNT)) FROM TRANDETL WHERE TM_SEQ=TRANMSTR.[SEQUENCE]) AS DTLAMT FROM TRANMSTR"
				+ (string.IsNullOrEmpty(seqlist) ? "" : " WHERE TRANMSTR.[SEQUENCE] IN (" + seqlist + ")");
			foreach (DataRow row in gettable(ledgerconnection(), sql).Rows)
			{
				if (Math.Round(tonumber(row["AMOUNT"]) - tonumber(row["DTLAMT"]), 2) == 0)
					continue;
				text.Append(row["TRANS_NUM"] + " " + row["VENDOR"] + " " + tonumber(row["AMOUNT"]).ToString("N2", CultureInfo.InvariantCulture) + "\n");
				seqs.Add("'" + row["SEQUENCE"] + "'");
			}
			return text + "~" + string.Join(",", seqs.ToArray());
		}

		/// <summary>removes detail lines whose master is gone, and report work tables, from a ledger</summary>
		public void cleanledger(string ledger)
		{
			string connstr = getconnectionstring(ledger, true);
			try
			{
				execute(connstr, "DELETE FROM TRANDETL WHERE TM_SEQ NOT IN (SELECT [SEQUENCE] FROM TRANMSTR)");
			}
			catch (Exception ex)
			{
				debugmessage(ex.Message);
			}
			foreach (string table in new string[] { "TMPRPT", "TMPRPT1", "TMPRPT2", "TMPRPT3", "TMPRPT4" })
				droptable(table, connstr);
		}

		/// <summary>closes a ledger for this session: cleans it</summary>
		public void closeledger(string ledger)
		{
			cleanledger(ledger);
		}

		/// <summary>
		/// Moves the transactions and detail lines of one account to another; with combinejournals
		/// the first account's beginning balance is added to the second's and the first is deleted.
		/// </summary>
		public void consolidateaccts(string fromseq, string toseq, bool combinejournals)
		{
			string table = accttable(fromseq);
			string connstr = ledgerconnection();
			execute(connstr, "UPDATE TRANMSTR SET ACCT_SEQ=? WHERE ACCT_SEQ=?", toseq, fromseq);
			execute(connstr, "UPDATE TRANDETL SET ACCT_SEQ=? WHERE ACCT_SEQ=?", toseq, fromseq);
			foreach (string other in new string[] { "LVSTKTRN", "INVOICE", "PARTPERC" })
			{
				try
				{
					execute(connstr, "UPDATE " + other + " SET ACCT_SEQ=? WHERE ACCT_SEQ=?", toseq, fromseq);
				}
				catch (Exception ex)
				{
					debugmessage(ex.Message);
				}
			}
			if (combinejournals && table.Length > 0 && table == accttable(toseq))
			{
				if (table != "ACOUNT")
					execute(connstr, "UPDATE " + table + " SET BEG_BAL=? WHERE [SEQUENCE]=?", getbegbal(table, fromseq) + getbegbal(table, toseq), toseq);
				execute(connstr, "DELETE FROM " + table + " WHERE [SEQUENCE]=?", fromseq);
			}
		}

		/// <summary>moves a vendor's transactions to another vendor and deletes the first</summary>
		public void consolidatevendors(string fromseq, string toseq, string toname)
		{
			string connstr = ledgerconnection();
			execute(connstr, "UPDATE TRANMSTR SET VENDOR_SEQ=?,VENDOR=? WHERE VENDOR_SEQ=?", toseq, cleanstr(toname), fromseq);
			execute(connstr, "UPDATE INVOICE SET VENDOR_SEQ=? WHERE VENDOR_SEQ=?", toseq, fromseq);
			execute(connstr, "DELETE FROM VENDOR WHERE [SEQUENCE]=?", fromseq);
		}

		/// <summary>moves a cost center's detail lines to another and deletes the first</summary>
		public void consolidatecostctrs(string fromseq, string toseq, string toname)
		{
			string connstr = ledgerconnection();
			execute(connstr, "UPDATE TRANDETL SET CC_SEQ=? WHERE CC_SEQ=?", toseq, fromseq);
			execute(connstr, "DELETE FROM COSTCTR WHERE [SEQUENCE]=?", fromseq);
		}

		//****************************************************************
		// partners
		//****************************************************************

		/// <summary>the partner shares of an account: "SEQUENCE~NAME~PART_SEQ~PERCENT" each</summary>
		public List<string> getpartperclist(string acctseq)
		{
			List<string> list = new List<string>();
			foreach (DataRow row in gettable(ledgerconnection(), "SELECT PARTPERC.[SEQUENCE],PARTNER.NAME,PARTPERC.PART_SEQ,PARTPERC.[PERCENT] FROM PARTPERC,PARTNER WHERE PARTPERC.PART_SEQ=PARTNER.[SEQUENCE] AND PARTPERC.ACCT_SEQ=? ORDER BY PARTNER.NAME", acctseq ?? "").Rows)
				list.Add(row[0] + "~" + row[1] + "~" + row[2] + "~" + tonumber(row[3]).ToString(CultureInfo.InvariantCulture));
			return list;
		}

		public bool haspartnertransactions(string tdseq)
		{
			return getvalue(ledgerconnection(), "SELECT COUNT(*) FROM PARTTRAN WHERE TD_SEQ=?", tdseq ?? "") != "0";
		}

		//****************************************************************
		// employees
		//****************************************************************

		/// <summary>a column of the employee row of a payroll account</summary>
		public string getemployeevalue(string acctseq, string column)
		{
			return lookupvalue(ledgerconnection(), "SELECT [" + column + "] FROM EMPLOYEE WHERE ACCT_SEQ=?", acctseq ?? "");
		}

		public void updateemployeemedtotal(string acctseq, string amt, string table = "EMPLOYEE")
		{
			execute(ledgerconnection(), "UPDATE " + table + " SET MEDACCTTOTAL=? WHERE ACCT_SEQ=?", tonumber(cleannum(amt)), acctseq ?? "");
		}

		/// <summary>the number of tax forms (W2, 1099-MISC, 1099-INT) to print: the accounts of the list with payments in the period</summary>
		public string getnumforms(string form, string acctlist, string start, string end)
		{
			if (string.IsNullOrEmpty(acctlist))
				return "0";
			List<object> values = new List<object>();
			string column = form.ToUpper() == "W2" ? "TRANDETL.ACCT_SEQ" : "TRANMSTR.VENDOR_SEQ";
			string sql = "SELECT COUNT(*) FROM (SELECT DISTINCT " + column + " FROM TRANMSTR,TRANDETL WHERE TRANMSTR.[SEQUENCE]=TRANDETL.TM_SEQ AND TRANDETL.ACCT_SEQ IN (" + acctlist + ")"
				+ daterange("TRANMSTR.[DATE]", start, end, values) + ")";
			return getvalue(ledgerconnection(), sql, values.ToArray());
		}

		//****************************************************************
		// vendors
		//****************************************************************

		public string getvendorseq(string name)
		{
			return getvalue(ledgerconnection(), "SELECT [SEQUENCE] FROM VENDOR WHERE UCASE(NAME)=?", (name ?? "").ToUpper());
		}

		public string getvendorname(string seq)
		{
			return getvalue(ledgerconnection(), "SELECT NAME FROM VENDOR WHERE [SEQUENCE]=?", seq ?? "");
		}

		public bool vendorexists(string name)
		{
			return getvendorseq(name).Length > 0;
		}

		/// <summary>the vendor's address, one line each (its callers print the name themselves)</summary>
		public string getvendoraddress(string seq)
		{
			DataTable t = gettable(ledgerconnection(), "SELECT [ADDRESS],ADDRESS_2,CITYSTZIP FROM VENDOR WHERE [SEQUENCE]=?", seq ?? "");
			if (t.Rows.Count == 0)
				return "";
			return joinlines(t.Rows[0]["ADDRESS"], t.Rows[0]["ADDRESS_2"], t.Rows[0]["CITYSTZIP"]);
		}

		/// <summary>the vendor's shipping address (its address when it has none), one line each</summary>
		public string getvendorshipaddress(string seq)
		{
			DataTable t = gettable(ledgerconnection(), "SELECT SHIPADDRESS,SHIPADDRESS_2,SHIPCITYSTZIP FROM VENDOR WHERE [SEQUENCE]=?", seq ?? "");
			if (t.Rows.Count == 0)
				return "";
			string addr = joinlines(t.Rows[0]["SHIPADDRESS"], t.Rows[0]["SHIPADDRESS_2"], t.Rows[0]["SHIPCITYSTZIP"]);
			if (addr.Length == 0)
				addr = getvendoraddress(seq);
			return addr;
		}

		/// <summary>writes the current ledger's vendors to Documents\vendors.csv of the data folder and opens it</summary>
		public void exportvendorcsv()
		{
			DataTable t = gettable(ledgerconnection(), "SELECT NAME,[ADDRESS],ADDRESS_2,CITYSTZIP,TELEPHONE,TAX_ID FROM VENDOR ORDER BY NAME");
			string path = getdatapath(null) + "\\Documents";
			Directory.CreateDirectory(path);
			StringBuilder csv = new StringBuilder();
			List<string> cells = new List<string>();
			foreach (DataColumn col in t.Columns)
				cells.Add(col.ColumnName);
			csv.AppendLine(string.Join(",", cells.ToArray()));
			foreach (DataRow row in t.Rows)
			{
				cells.Clear();
				foreach (object value in row.ItemArray)
					cells.Add("\"" + value.ToString().Replace("\"", "\"\"") + "\"");
				csv.AppendLine(string.Join(",", cells.ToArray()));
			}
			File.WriteAllText(path + "\\vendors.csv", csv.ToString());
			logmessage("Vendor list written to " + path + "\\vendors.csv");
			try
			{
				System.Diagnostics.Process.Start(path + "\\vendors.csv");
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("The vendor list was saved as " + path + "\\vendors.csv\n\n" + ex.Message);
			}
		}

		/// <summary>
		/// The text of a recurring transaction's schedule, by its FREQ as the vendor list keeps it:
		/// 1 weekly (every WEEK_VAL weeks), 2 monthly (on day MONTH_VAL), 3 yearly (on YEAR_DATE),
		/// anything else not recurring.
		/// </summary>
		public string buildrecurringfreqstring(string freq, string weekval, string weekdays, string monthval, string months, string yeardate, string nthday, string theday, string startdate)
		{
			switch (((int)tonumber(freq)))
			{
				case 1:
					return "Every " + (tonumber(weekval) > 1 ? weekval + " Weeks" : "Week") + (string.IsNullOrEmpty(weekdays) ? "" : " on " + weekdays);
				case 2:
					return "Monthly" + (string.IsNullOrEmpty(monthval) ? "" : " on day " + monthval);
				case 3:
					return "Yearly" + (string.IsNullOrEmpty(yeardate) ? "" : " on " + yeardate);
				default:
					return "None";
			}
		}

		//****************************************************************
		// invoices and sales tax
		//****************************************************************

		public bool invoiceexists(string tmseq)
		{
			return getvalue(ledgerconnection(), "SELECT COUNT(*) FROM INVOICE WHERE TM_SEQ=?", tmseq ?? "") != "0";
		}

		public bool isinvoicetran(string tmseq)
		{
			return invoiceexists(tmseq);
		}

		/// <summary>whether another invoice than invseq (the one being edited, "" for a new one) has the number</summary>
		public bool invoicenumexists(string invnum, string invseq = "")
		{
			return getvalue(ledgerconnection(), "SELECT COUNT(*) FROM INVOICE WHERE TRIM(INV_NUM)=? AND INV_SEQ<>?", (invnum ?? "").Trim(), invseq ?? "") != "0";
		}

		/// <summary>the invoice (INV_SEQ) of a transaction</summary>
		public string get_inv_seq(string tmseq)
		{
			return getvalue(ledgerconnection(), "SELECT INV_SEQ FROM INVOICE WHERE TM_SEQ=?", tmseq ?? "");
		}

		/// <summary>the next invoice number of a transaction type on an account (the invoices' transactions); "" when there is none yet</summary>
		public string getnextinvnum(string ttype, string acctseq)
		{
			double max = getnumber(ledgerconnection(), "SELECT MAX(VAL(INVOICE.INV_NUM)) FROM INVOICE,TRANMSTR WHERE INVOICE.TM_SEQ=TRANMSTR.[SEQUENCE] AND TRANMSTR.TRANS_TYPE=? AND TRANMSTR.ACCT_SEQ=?", (int)tonumber(ttype), acctseq ?? "");
			return max > 0 ? (max + 1).ToString(CultureInfo.InvariantCulture) : "";
		}

		/// <summary>sets (or clears, with "") the date an invoice was paid</summary>
		public void updateinvpaiddate(string invseq, string date)
		{
			execute(ledgerconnection(), "UPDATE INVOICE SET PAID_DATE=? WHERE INV_SEQ=?", datevalue(date), invseq ?? "");
		}

		/// <summary>deletes the payments made against an invoice transaction: their INVOICE rows (the ones with the invoice's INV_SEQ and another TM_SEQ) and their transactions</summary>
		public void deletelinkedinvoicetransactions(string tmseq)
		{
			string invseq = get_inv_seq(tmseq);
			if (invseq.Length == 0)
				return;
			string connstr = ledgerconnection();
			foreach (DataRow row in gettable(connstr, "SELECT DISTINCT TM_SEQ FROM INVOICE WHERE INV_SEQ=? AND TM_SEQ<>?", invseq, tmseq).Rows)
			{
				execute(connstr, "DELETE FROM TRANDETL WHERE TM_SEQ=?", row[0].ToString());
				execute(connstr, "DELETE FROM TRANMSTR WHERE [SEQUENCE]=?", row[0].ToString());
			}
			execute(connstr, "DELETE FROM INVOICE WHERE INV_SEQ=? AND TM_SEQ<>?", invseq, tmseq);
		}

		public void deleteinvoicetransactions(string tmseq)
		{
			execute(ledgerconnection(), "DELETE FROM INVOICE WHERE TM_SEQ=?", tmseq ?? "");
		}

		/// <summary>removes invoice lines whose transaction is gone</summary>
		public void cleaninvoicetable(string ledger)
		{
			try
			{
				execute(getconnectionstring(ledger, true), "DELETE FROM INVOICE WHERE TM_SEQ NOT IN (SELECT [SEQUENCE] FROM TRANMSTR)");
			}
			catch (Exception ex)
			{
				debugmessage(ex.Message);
			}
		}

		public string get_stax_name(string seq)
		{
			return getvalue(ledgerconnection(), "SELECT NAME FROM SALESTAXTYPE WHERE [SEQUENCE]=?", seq ?? "");
		}

		public double get_stax_rate(string seq)
		{
			return getnumber(ledgerconnection(), "SELECT RATE FROM SALESTAXTYPE WHERE [SEQUENCE]=?", seq ?? "");
		}

		//****************************************************************
		// forward contracts and storage
		//****************************************************************

		public bool fwdcontractexists(string acctseq)
		{
			return getvalue(ledgerconnection(), "SELECT COUNT(*) FROM CONTRACT WHERE ACCT_SEQ=?", acctseq ?? "") != "0";
		}

		/// <summary>a column of the forward contract (or storage) account of that name</summary>
		public string getcontractvalue(string name, string column)
		{
			return lookupvalue(ledgerconnection(), "SELECT CONTRACT.[" + column + "] FROM CONTRACT,ASSETS WHERE CONTRACT.ACCT_SEQ=ASSETS.[SEQUENCE] AND UCASE(ASSETS.SUB_ACCT)=?", (name ?? "").ToUpper());
		}
	}
}
