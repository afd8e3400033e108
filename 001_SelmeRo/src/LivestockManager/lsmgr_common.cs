/*
 * Builds a three-level TreeView of ranches, herds and inventory animals from an OLE DB database,
 * keeps its expansion state, and reads or inserts single rows in the lsmgr tables. Every node key
 * has the form "sequence~TYPE", and nodetype and nodeseq split a key back into those two parts so
 * a selected node can be traced to its record. SaveTreeState is meant to be called before
 * fillinventorytree clears and rebuilds the nodes, and RestoreTreeState afterwards, so saved
 * states can be matched to nodes by their keys. Each lookup opens its own connection from dbutil's
 * connection string, binds the sequence as a positional parameter, and returns an empty string
 * when no row matches. updatedata seeds the breeding-method list type and its picklist entries
 * when they are missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;


namespace selmero.LivestockManager
{
    public class lsmgr_common
    {

        #region tree node handling
        /// <summary>
        /// Save tree to in-memory data structure to restoring later
        /// </summary>
        public Dictionary<string, bool> SaveTreeState(TreeView tree)
        {
            // Only the top two levels are visited, and only nodes with children are recorded,
            // because a leaf has nothing to expand. Stock nodes on the third level never get
            // entries. Dictionary.Add throws if two recorded nodes share a Name; the ~RANCH and
            // ~HERD suffixes keep a ranch and a herd with the same sequence from colliding.
            Dictionary<string, bool> treeState = new Dictionary<string, bool>();

            for (int i = 0; i < tree.Nodes.Count; i++)
            {
                if (tree.Nodes[i].Nodes.Count > 0)
                {
                    treeState.Add(tree.Nodes[i].Name, tree.Nodes[i].IsExpanded);
                }
                for (int j = 0; j < tree.Nodes[i].Nodes.Count; j++)
                {
                    if (tree.Nodes[i].Nodes[j].Nodes.Count > 0)
                    {
                        treeState.Add(tree.Nodes[i].Nodes[j].Name, tree.Nodes[i].Nodes[j].IsExpanded);
                    }
                }

            }
            return treeState;
        }

        /// <summary>
        /// Restore tree from in-memory data structure
        /// </summary>
        public void RestoreTreeState(TreeView tree, Dictionary<string, bool> treeState)
        {
            // Nodes whose key is not in the saved state keep their current expansion. The restore
            // only has an effect after the tree is refilled, so that the node names match the
            // saved keys again.
            for (int i = 0; i < tree.Nodes.Count; i++)
            {
                if (treeState.ContainsKey(tree.Nodes[i].Name))
                {
                    if (treeState[tree.Nodes[i].Name])
                        tree.Nodes[i].Expand();
                    else
                        tree.Nodes[i].Collapse();
                }

                for (int j = 0; j < tree.Nodes[i].Nodes.Count; j++)
                {
                    if (treeState.ContainsKey(tree.Nodes[i].Nodes[j].Name))
                    {
                        if(treeState[tree.Nodes[i].Nodes[j].Name])
                            tree.Nodes[i].Nodes[j].Expand();
                        else
                            tree.Nodes[i].Nodes[j].Collapse();
                    }

                }

            }
        }

        public void fillinventorytree(TreeView inventorytree)
        {
            dbutil myDbUtil = new dbutil();

            string tablename = "";
            string sql = "";

            // Clearing first lets this method be called repeatedly to refresh the tree. It also
            // discards the expansion state, which callers keep with SaveTreeState and
            // RestoreTreeState.
            inventorytree.Nodes.Clear();

            // tablename is only the DataSet table name. A new DataSet is created before each of
            // the three queries, so the same name is reused without clashing.
            tablename = "LSMGR_RANCH";

            string cs = myDbUtil.getconnectionstring("selmero", false);
            OleDbConnection con = new OleDbConnection(cs);
            sql = "select distinct ranch,lsmgr_ranch.sequence as sequence from lsmgr_ranch ";
            myDbUtil.debugmessage(sql);
            OleDbCommand sel = con.CreateCommand();
            sel.CommandText = sql;
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = sel;
            DataSet ds = new DataSet();
            con.Open();
            da.Fill(ds, tablename);
            foreach (DataRow dRow in ds.Tables[tablename].Rows)
            {
                // A ranch with SEQUENCE 7 becomes a root node with key "7~RANCH", labelled with
                // the ranch name. The later passes find it again by rebuilding this key.
                inventorytree.Nodes.Add(dRow["SEQUENCE"].ToString() + "~RANCH", dRow["RANCH"].ToString());
            }
            con.Close();

            con = new OleDbConnection(cs);
            // The join keeps only herds whose ranch_seq matches a ranch. Each herd is attached
            // under its ranch's node by key, so the first pass must already have added that ranch.
            // If no node has the key, the TreeNodeCollection string indexer yields null and the
            // Add call throws.
            sql = "select distinct ranch,lsmgr_ranch.sequence as ranchseq,herdname,lsmgr_herd.sequence as sequence from lsmgr_ranch,lsmgr_herd where lsmgr_herd.ranch_seq=lsmgr_ranch.sequence ";
            myDbUtil.debugmessage(sql);
            sel = con.CreateCommand();
            sel.CommandText = sql;
            OleDbDataAdapter da2 = new OleDbDataAdapter();
            da2.SelectCommand = sel;
            ds = new DataSet();
            con.Open();
            da2.Fill(ds, tablename);
            foreach (DataRow dRow in ds.Tables[tablename].Rows)
            {
                inventorytree.Nodes[dRow["RANCHSEQ"].ToString() + "~RANCH"].Nodes.Add(dRow["SEQUENCE"].ToString() + "~HERD", dRow["HERDNAME"].ToString());
            }
            con.Close();

            con = new OleDbConnection(cs);
            // TAGNAME adds the animal's name in parentheses after two spaces only when the name
            // has length. For example, tag A12 named Daisy shows "A12  (Daisy)", and an unnamed
            // A12 shows "A12". The ORDER BY sets the order of the animals under each herd.
            sql = "select ranch,lsmgr_ranch.sequence as ranchseq,herdname,lsmgr_herd.sequence as herdseq,lsmgr_inventory.sequence as sequence,TAG,TAG & iif(len(name)>0,'  ('&name&')','') AS TAGNAME from lsmgr_ranch,lsmgr_herd,lsmgr_inventory where lsmgr_inventory.ranch_seq=lsmgr_ranch.sequence and lsmgr_inventory.herd_seq=lsmgr_herd.sequence and lsmgr_ranch.sequence=lsmgr_herd.ranch_seq order by ranch,herdname,tag ";
            myDbUtil.debugmessage(sql);
            sel = con.CreateCommand();
            sel.CommandText = sql;
            OleDbDataAdapter da3 = new OleDbDataAdapter();
            da3.SelectCommand = sel;
            ds = new DataSet();
            con.Open();
            da3.Fill(ds, tablename);
            foreach (DataRow dRow in ds.Tables[tablename].Rows)
            {
                // The node is found by two key lookups: first the ranch, then the herd under it.
                // The last join condition makes sure the herd belongs to that ranch, so the herd
                // node exists under the ranch node that was looked up.
                inventorytree.Nodes[dRow["RANCHSEQ"].ToString() + "~RANCH"].Nodes[dRow["HERDSEQ"].ToString() + "~HERD"].Nodes.Add(dRow["SEQUENCE"].ToString() + "~STOCK", dRow["TAGNAME"].ToString());
            }
            con.Close();
        }

        #endregion

        /// <summary>
        /// Returns the text after the first "~", so "42~HERD" gives "HERD". A key with no "~"
        /// splits into one element, and reading index 1 then throws IndexOutOfRangeException.
        /// </summary>
        public string nodetype(string key)
        {
            dbutil myDbUtil = new dbutil();
            string[] strSplit = key.Split("~".ToCharArray(), 2);
            myDbUtil.debugmessage(key);
            return strSplit[1];
        }

        /// <summary>
        /// Returns the text before the first "~", so "42~HERD" gives "42". A key without "~" is
        /// returned whole.
        /// </summary>
        public string nodeseq(string key)
        {
            string[] strSplit = key.Split("~".ToCharArray(), 2);
            return strSplit[0];
        }

        private static string quoteidentifier(string name)
        {
            // Wraps a name in square brackets and doubles any closing bracket, so "a]b" becomes
            // "[a]]b]" and still reads as one identifier. A null name becomes "[]".
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        public string getbreedvalue(string table, string column, string seq)
        {
            dbutil myDbUtil = new dbutil();
            OleDbConnection con = new OleDbConnection(myDbUtil.getconnectionstring("selmero", false));
            // Table and column names cannot be bound as parameters, so they are bracket-quoted
            // instead. Only the sequence value goes through "?", and OLE DB binds it by position,
            // not by the @ name.
            string sql = "SELECT " + quoteidentifier(column) + " FROM " + quoteidentifier(table) + " WHERE [BREED_SEQ]=?";
            OleDbCommand sel = con.CreateCommand();
            sel.CommandText = sql;
            sel.Parameters.AddWithValue("@seq", seq ?? "");
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = sel;
            DataSet ds = new DataSet();
            con.Open();
            string tablename = table;
            da.Fill(ds, tablename);
            DataTable dtable = ds.Tables[tablename];
            string sValue = "";
            // If several rows match, the loop keeps the last row's value; if none match, sValue
            // stays "". The result column is read by its unquoted name, which matches the name
            // selected above.
            foreach (DataRow dRow in dtable.Rows)
            {
                sValue = dRow[column].ToString();
            }
            con.Close();
            return sValue;
        }

        public string getinventoryvalue(string invseq, string column)
        {
            dbutil myDbUtil = new dbutil();
            string table = "lsmgr_inventory";
            string cs = myDbUtil.getconnectionstring("selmero", false);
            string invseq1 = myDbUtil.scrubstr(invseq);
            OleDbConnection con = new OleDbConnection(cs);
            // The table name here is a fixed constant, so only the caller-supplied column is
            // bracket-quoted.
            string sql = "SELECT " + quoteidentifier(column) + " FROM " + table + " WHERE [SEQUENCE]=?";
            OleDbCommand sel = con.CreateCommand();
            sel.CommandText = sql;
            sel.Parameters.AddWithValue("@sequence", invseq1 ?? "");
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = sel;
            DataSet ds = new DataSet();
            con.Open();
            string tablename = table;
            da.Fill(ds, tablename);
            DataTable dtable = ds.Tables[tablename];
            string sValue = "";
            foreach (DataRow dRow in dtable.Rows)
            {
                sValue = dRow[column].ToString();
            }
            con.Close();
            return sValue;
        }
        public string getherdseq(string invseq)
        {
            dbutil myDbUtil = new dbutil();
            string cs = myDbUtil.getconnectionstring("selmero", false);
            // Single quotes are stripped before binding. Because Replace is called directly on
            // invseq, a null argument throws here, unlike the other lookups, which fall back to
            // "".
            string invseq1 = invseq.Replace("'", "");
            OleDbConnection con = new OleDbConnection(cs);
            string sql = "SELECT [HERD_SEQ] FROM LSMGR_INVENTORY WHERE [SEQUENCE]=?";
            OleDbCommand sel = con.CreateCommand();
            sel.CommandText = sql;
            sel.Parameters.AddWithValue("@sequence", invseq1);
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = sel;
            DataSet ds = new DataSet();
            con.Open();
            string tablename = "LSMGR_INVENTORY";
            da.Fill(ds, tablename);
            DataTable dtable = ds.Tables[tablename];
            string herdseq = "";
            // With several matching rows the last HERD_SEQ is kept; with none the method returns
            // "".
            foreach (DataRow dRow in dtable.Rows)
            {
                herdseq = dRow["HERD_SEQ"].ToString();
            }
            con.Close();
            return herdseq;
        }
        public string getranchseq(string invseq)
        {
            dbutil myDbUtil = new dbutil();
            string cs = myDbUtil.getconnectionstring("selmero", false);
            string invseq1 = myDbUtil.scrubstr(invseq);
            OleDbConnection con = new OleDbConnection(cs);
            string sql = "SELECT [RANCH_SEQ] FROM LSMGR_INVENTORY WHERE [SEQUENCE]=?";
            OleDbCommand sel = con.CreateCommand();
            sel.CommandText = sql;
            sel.Parameters.AddWithValue("@sequence", invseq1 ?? "");
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = sel;
            DataSet ds = new DataSet();
            con.Open();
            string tablename = "LSMGR_INVENTORY";
            da.Fill(ds, tablename);
            DataTable dtable = ds.Tables[tablename];
            string ranchseq = "";
            foreach (DataRow dRow in dtable.Rows)
            {
                ranchseq = dRow["RANCH_SEQ"].ToString();
            }
            con.Close();
            return ranchseq;
        }

        /// <summary>
        /// Reads the LEDGER column of the ranch whose SEQUENCE equals ranchseq, and returns "" when
        /// no ranch matches.
        /// </summary>
        public string getranchledgerseq(string ranchseq)
        {
            dbutil myDbUtil = new dbutil();
            OleDbConnection con = new OleDbConnection(myDbUtil.getconnectionstring("selmero", false));
            string sql = "SELECT [LEDGER] FROM LSMGR_RANCH WHERE [SEQUENCE]=?";
            OleDbCommand sel = con.CreateCommand();
            sel.CommandText = sql;
            sel.Parameters.AddWithValue("@sequence", ranchseq ?? "");
            OleDbDataAdapter da = new OleDbDataAdapter();
            da.SelectCommand = sel;
            DataSet ds = new DataSet();
            con.Open();
            string tablename = "LSMGR_RANCH";
            da.Fill(ds, tablename);
            DataTable dtable = ds.Tables[tablename];
            string ledgerseq = "";
            foreach (DataRow dRow in dtable.Rows)
            {
                ledgerseq = dRow["LEDGER"].ToString();
            }
            con.Close();
            return ledgerseq;
        }

        public void insertpicklistitem(string TYPE, string NAME, string DETAIL, string COST)
        {
            string sql = "";
            OleDbCommand ins;
            OleDbConnection con;
            dbutil myDbUtil = new dbutil();

            con = new OleDbConnection(myDbUtil.getconnectionstring("selmero", false));
            con.Open();
            // The item code comes from dbutil for this item type before the row is written. The
            // same TYPE value is stored as itemtype.
            String gencode = myDbUtil.getnextitemcode("selmero", "lsmgr_picklist", "itemcode", TYPE).ToString();
            sql = "insert into lsmgr_picklist ([sequence],[itemtype],[itemcode],[itemname],[itemdetail],cost) " +
                "values (?,?,?,?,?,?)";
            ins = con.CreateCommand();
            ins.CommandText = sql;
            // Parameters are added in the same order as the column list, because "?" placeholders
            // are filled by position. The row's sequence comes from getnextsequence.
            ins.Parameters.AddWithValue("@sequence", myDbUtil.getnextsequence().ToString());
            ins.Parameters.AddWithValue("@itemtype", TYPE ?? "");
            ins.Parameters.AddWithValue("@itemcode", gencode ?? "");
            ins.Parameters.AddWithValue("@itemname", NAME ?? "");
            ins.Parameters.AddWithValue("@itemdetail", DETAIL ?? "");
            ins.Parameters.AddWithValue("@cost", COST ?? "");
            OleDbDataAdapter luDA = new OleDbDataAdapter();
            luDA.InsertCommand = ins;
            // The adapter only holds the command; ExecuteNonQuery runs it directly on the
            // connection opened above.
            luDA.InsertCommand.ExecuteNonQuery();
            con.Close();

        }

        public void insertlisttype(string NAME, string CODE)
        {
            string sql = "";
            dbutil myDbUtil = new dbutil();
            OleDbCommand ins;
            OleDbConnection con = new OleDbConnection(myDbUtil.getconnectionstring("selmero", false));
            con.Open();
            // Only listname and listcode are written. Any other columns in lsmgr_listtypes are
            // left to the database.
            sql = "insert into lsmgr_listtypes (listname,listcode) " +
                "values (?,?)";
            ins = con.CreateCommand();
            ins.CommandText = sql;
            ins.Parameters.AddWithValue("@listname", NAME ?? "");
            ins.Parameters.AddWithValue("@listcode", CODE ?? "");
            OleDbDataAdapter luDA = new OleDbDataAdapter();
            luDA.InsertCommand = ins;
            luDA.InsertCommand.ExecuteNonQuery();
            con.Close();
        }
        /// <summary>
        /// Each block checks a row count first, so calling this again adds nothing. The list type
        /// and its items are checked separately, so missing items are added even when the list type
        /// already exists.
        /// </summary>
        public void updatedata()
        {
            dbutil myDbUtil = new dbutil();
            // The WHERE clause compares with the number 19, while insertlisttype and
            // insertpicklistitem store the string "19".
            if (myDbUtil.getrowcount("lsmgr_listtypes", false, "where listcode=19") == 0)
            {
                insertlisttype("Breeding Method", "19");
            }
            if (myDbUtil.getrowcount("lsmgr_picklist", false, "where itemtype=19") == 0)
            {
                // NAME goes to itemname and DETAIL to itemdetail, so this row gets itemname
                // "Natural Mating", itemdetail "NAT" and cost "0.0".
                insertpicklistitem("19", "Natural Mating", "NAT", "0.0");
                insertpicklistitem("19", "Artificial Insemination", "AI", "0.0");
                insertpicklistitem("19", "Multiple ovulation embryo transfer", "MOET", "0.0");
            }

        }


    }
}
