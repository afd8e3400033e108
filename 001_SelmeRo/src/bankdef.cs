/*
 * Lets the user view, look up and save bank records in the "banks" table of the selmero database.
 * On load, the bank-name dropdown is filled from fininst.xml and the bankinfo grid is bound to the
 * whole banks table. Double-clicking a card copies that record into the edit fields. Typing a
 * nine-digit routing number queries a separate fedach table, fills the fields from it and rebinds
 * the same grid to that result. Saving inserts when the hidden bankid box is empty, and otherwise
 * updates the row with that SEQUENCE; the grid is then reloaded and the fields cleared. bankid is
 * the shared state that decides between insert and update.
 */
using System;
using System.Drawing.Printing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml;

namespace selmero
{
    public partial class bankdef : System.Windows.Forms.Form
    {
        /// <summary>
        /// The DoubleClick and SelectionChanged handlers are attached here, after
        /// InitializeComponent has created bankinfo, because the designer code does not subscribe
        /// them.
        /// </summary>
        public bankdef()
        {
            InitializeComponent();
            this.bankinfo.DoubleClick += new System.EventHandler(this.bankinfo_DoubleClick);
            this.bankinfo.SelectionChanged += new System.EventHandler(this.bankinfo_SelectionChanged);
        }
        private void bankinfo_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the grid's current row into the edit controls and unlocks bankbox. It reads the
        /// banks column names (NAME, ADDR1, SEQUENCE and so on), so it expects bankinfo to be bound
        /// by fillbankinfo rather than by the fedach lookup.
        /// </summary>
        private void bankinfo_DoubleClick(object sender, System.EventArgs e)
        {
            bankbox.Enabled = true;
            banklist.Text = bankinfo.GetValue("NAME").ToString();
            phone.Text = bankinfo.GetValue("TELEPHONE").ToString();
            addr1.Text = bankinfo.GetValue("ADDR1").ToString();
            addr2.Text = bankinfo.GetValue("ADDR2").ToString();
            city.Text = bankinfo.GetValue("CITY").ToString();
            state.Text = bankinfo.GetValue("STATE").ToString();
            zip.Text = bankinfo.GetValue("ZIP").ToString();
            // This assignment can raise routingnum_TextChanged and run fillfromABAtable, which
            // rebinds bankinfo, so SEQUENCE and URL are read before it.
            string seq = bankinfo.GetValue("SEQUENCE").ToString();
            string url = bankinfo.GetValue("URL").ToString();
            routingnum.Text = bankinfo.GetValue("ROUTING").ToString();
            bankid.Text = seq;
            URL.Text = url;

        }

        /// <summary>
        /// bankbox starts disabled, so the address fields stay locked until a record is
        /// double-clicked, edited or started new.
        /// </summary>
        private void bankdef_Load(object sender, EventArgs e)
        {
            bankbox.Enabled = false;
            fillbanklist();
            fillbankinfo();
        }
        /// <summary>
        /// Each institution element in fininst.xml becomes one dropdown item, with its name child
        /// as display text and its fid child as value. An element without either child makes
        /// SelectSingleNode return null, and reading InnerText then throws.
        /// </summary>
        private void fillbanklist()
        {
            dbutil db = new dbutil();
            this.Cursor = AdvancedCursors.Create(
      Application.StartupPath + @"\busy.ani");
            banklist.DropDownList.ClearItems();
            banklist.DisplayMember = "name";
            banklist.ValueMember = "fid";
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(Application.StartupPath + @"\fininst.xml");
            System.Xml.XPath.XPathNavigator nav = xdoc.CreateNavigator();


            foreach (XmlNode book in xdoc.SelectNodes("//institution"))
            {
                XmlNode bookName = book.SelectSingleNode("name");
                XmlNode bookName2 = book.SelectSingleNode("fid");
                db.debugmessage(bookName.InnerText);
                db.debugmessage("-->" + bookName2.InnerText);
                banklist.DropDownList.AddItem(bookName.InnerText, bookName2.InnerText);
                // Resetting to -1 after every add leaves no institution preselected once the loop
                // ends.
                banklist.SelectedIndex = -1;
            }
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Reloads the full banks table into a disconnected DataSet and shows it as cards. Only
        /// NAME and TELEPHONE stay visible, but the hidden columns can still be read through
        /// GetValue. The double-click, delete and go handlers rely on this to get SEQUENCE and URL.
        /// </summary>
        private void fillbankinfo()
        {
            OleDbCommand cmd;
            OleDbDataAdapter da;
            DataSet ds;
            string tblname = "";
            string tmpsql = "";
            bankinfo.ClearStructure();
            bankinfo.View = Janus.Windows.GridEX.View.CardView;
            bankinfo.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            bankinfo.GroupByBoxVisible = false;
            dbutil db = new dbutil();
            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
            conn.Open();
            cmd = conn.CreateCommand();
            da = new OleDbDataAdapter();
            ds = new DataSet();
            tblname = "banks";
            tmpsql = "select * from " + tblname;
            cmd.CommandText = tmpsql;
            da.SelectCommand = cmd;
            da.Fill(ds, tblname);
            DataTable dtforms = ds.Tables[tblname];
            bankinfo.DataSource = ds.DefaultViewManager;
            bankinfo.DataMember = tblname;
            bankinfo.RetrieveStructure();
            // Every column is hidden first, so only the two reshown below are visible, whatever
            // columns the table has.
            for (int j = 0; j < bankinfo.RootTable.Columns.Count; j++)
            {
                bankinfo.RootTable.Columns.GetColumnInPosition(j).Visible = false;

            }
            Janus.Windows.GridEX.GridEXColumn colname = bankinfo.RootTable.Columns["NAME"];
            colname.Position = 0;
            colname.Visible = true;
            colname.Caption = "Institution";
            Janus.Windows.GridEX.GridEXColumn colphone = bankinfo.RootTable.Columns["TELEPHONE"];
            colphone.Position = 1;
            colphone.Visible = true;
            colphone.Caption = "Telephone";
            bankinfo.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            bankinfo.AlternatingColors = true;
            bankinfo.HideSelection = Janus.Windows.GridEX.HideSelection.WithoutInactiveHighlight;
            bankinfo.AutoSizeColumns();
            // Copying the active selection colours into the inactive style keeps the chosen card
            // highlighted while focus is in the edit fields.
            bankinfo.SelectedInactiveFormatStyle.BackColor = bankinfo.SelectedFormatStyle.BackColor;
            bankinfo.SelectedInactiveFormatStyle.ForeColor = bankinfo.SelectedFormatStyle.ForeColor;
            for (int i = 0; i < bankinfo.RootTable.Columns.Count; i++)
            {
                bankinfo.RootTable.Columns.GetColumnInPosition(i).Selectable = false;
            }
            bankinfo.ColumnAutoResize = true;
            // The grid is bound to the filled DataSet, not the connection, so closing it here
            // leaves the displayed data intact.
            conn.Close();
        }

        /// <summary>
        /// OleDb binds the ? markers by position and ignores the parameter names. The AddWithValue
        /// calls must therefore follow the SET list in order, with SEQUENCE last to match the WHERE
        /// clause.
        /// </summary>
        private void updatebank()
        {
            string tmpsql = "";
            OleDbDataAdapter da;
            OleDbCommand cmd;
            string tblname = "";
            tblname = "banks";
            dbutil db = new dbutil();
            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
            conn.Open();
            cmd = conn.CreateCommand();
            da = new OleDbDataAdapter();
            tmpsql = "update " + tblname + " set NAME=?,ADDR1=?,ADDR2=?," +
                "CITY=?,STATE=?,ZIP=?,TELEPHONE=?,ROUTING=?,URL=? WHERE [SEQUENCE]=?";
            cmd.CommandText = tmpsql;
            cmd.Parameters.AddWithValue("@NAME", banklist.Text);
            cmd.Parameters.AddWithValue("@ADDR1", addr1.Text);
            cmd.Parameters.AddWithValue("@ADDR2", addr2.Text);
            cmd.Parameters.AddWithValue("@CITY", city.Text);
            cmd.Parameters.AddWithValue("@STATE", state.Text);
            cmd.Parameters.AddWithValue("@ZIP", zip.Text);
            cmd.Parameters.AddWithValue("@TELEPHONE", phone.Text);
            cmd.Parameters.AddWithValue("@ROUTING", routingnum.Text);
            cmd.Parameters.AddWithValue("@URL", URL.Text);
            cmd.Parameters.AddWithValue("@SEQUENCE", bankid.Text);
            da.UpdateCommand = cmd;
            da.UpdateCommand.ExecuteNonQuery();
            conn.Close();
        }

        /// <summary>
        /// A new key from getnextsequence is written into bankid before the insert, and the bank
        /// name is passed through cleanstr first. Any exception from the insert becomes a message
        /// box rather than propagating, and the connection is closed either way.
        /// </summary>
        private void insertbank()
        {
            string tmpsql = "";
            OleDbDataAdapter da;
            OleDbCommand cmd;
            string tblname = "";
            tblname = "banks";
            dbutil db = new dbutil();
            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
            conn.Open();
            cmd = conn.CreateCommand();
            da = new OleDbDataAdapter();
            bankid.Text = db.getnextsequence();
            banklist.Text = db.cleanstr(banklist.Text);
            // The column list order here is the order the ten parameters below must be added in.
            tmpsql = "insert into " + tblname + " ([SEQUENCE],NAME,ADDR1,ADDR2,CITY,STATE,ZIP,TELEPHONE,ROUTING,URL) VALUES (?,?,?,?,?,?,?,?,?,?)";
            cmd.CommandText = tmpsql;
            cmd.Parameters.AddWithValue("@SEQUENCE", bankid.Text);
            cmd.Parameters.AddWithValue("@NAME", banklist.Text);
            cmd.Parameters.AddWithValue("@ADDR1", addr1.Text);
            cmd.Parameters.AddWithValue("@ADDR2", addr2.Text);
            cmd.Parameters.AddWithValue("@CITY", city.Text);
            cmd.Parameters.AddWithValue("@STATE", state.Text);
            cmd.Parameters.AddWithValue("@ZIP", zip.Text);
            cmd.Parameters.AddWithValue("@TELEPHONE", phone.Text);
            cmd.Parameters.AddWithValue("@ROUTING", routingnum.Text);
            cmd.Parameters.AddWithValue("@URL", URL.Text);
            da.InsertCommand = cmd;
            try
            {
                da.InsertCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("Please enter all information");
            }
            conn.Close();
        }

        /// <summary>
        /// Removes the banks row whose SEQUENCE matches. A key with no matching row affects zero
        /// rows and raises no error.
        /// </summary>
        private void deletebank(string sequence)
        {
            string tmpsql;
            OleDbDataAdapter da;
            OleDbCommand cmd;
            string tblname = "";
            tblname = "banks";
            dbutil db = new dbutil();
            OleDbConnection conn = new OleDbConnection(db.getconnectionstring("selmero", false));
            conn.Open();
            cmd = conn.CreateCommand();
            da = new OleDbDataAdapter();
            tmpsql = "DELETE FROM " + tblname + " WHERE SEQUENCE=?";
            cmd.CommandText = tmpsql;
            cmd.Parameters.AddWithValue("@SEQUENCE", sequence);
            da.DeleteCommand = cmd;
            da.DeleteCommand.ExecuteNonQuery();
            conn.Close();
        }


        private void newbtn_Click(object sender, EventArgs e)
        {
            cleardata();
            routingnum.Focus();
        }
        /// <summary>
        /// Emptying bankid makes the next save an insert. Clearing routingnum raises its
        /// TextChanged, but a length of 0 is not 9, so no lookup runs. The username, password and
        /// account-name boxes are left as they are.
        /// </summary>
        private void cleardata()
        {
            bankbox.Enabled = true;
            banklist.Text = "";
            routingnum.Text = ""; addr1.Text = ""; addr2.Text = ""; city.Text = "";
            state.Text = ""; zip.Text = ""; phone.Text = "";
            URL.Text = ""; bankid.Text = "";
        }

        /// <summary>
        /// Chooses insert or update from bankid. It then stores the dropdown's selected name and
        /// fid in the public properties. Finally it rebinds the grid to banks, which also undoes
        /// any fedach binding left by a routing lookup.
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e)
        {
            if (bankid.Text == "")
                insertbank();
            else
                updatebank();
            _bankname = Convert.ToString(banklist.DropDownList.GetValue("name"));
            _FID = Convert.ToString(banklist.DropDownList.GetValue("fid"));
            fillbankinfo();
            cleardata();
            bankbox.Enabled = false;
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            cleardata();
            bankbox.Enabled = false;
        }
        /// <summary>
        /// Reuses an open webfrm when one exists (the last one found in OpenForms), otherwise
        /// creates one. It then points that form at the URL of the grid's current row.
        /// Controls["weburl"] returns null if webfrm has no control by that name.
        /// </summary>
        private void gobtn_Click(object sender, EventArgs e)
        {
            webfrm f = null;
            foreach (Form f1 in Application.OpenForms)
            {
                if (f1 is webfrm)
                {
                    f = (webfrm)f1;
                }
            }
            if (f == null)
            {
                f = new webfrm();
            }
            f.Controls["weburl"].Text = bankinfo.GetValue("URL").ToString();
            f.Text = "SelmeRo Online Banking - [" + bankinfo.GetValue("URL").ToString() + "]";
            f.Show();
            f.Activate();
        }

        private void closebtn_Click(object sender, EventArgs e)
        {
            this.Hide();
            base.Dispose();
        }

        /// <summary>
        /// Only a full nine-character value triggers the lookup, and the designer's MaxLength of 9
        /// caps the input. Typing the ninth digit fires the lookup; deleting a digit afterwards
        /// leaves the filled fields unchanged.
        /// </summary>
        private void routingnum_TextChanged(object sender, EventArgs e)
        {
            if (routingnum.Text.Length == 9)
            {
                fillfromABAtable(routingnum.Text);
            }
        }
        /// <summary>
        /// Queries a separate Jet database under the DEFAULT data path for the routing number and
        /// rebinds bankinfo to the result. In Jet SQL, &amp; concatenates the three phone parts, so
        /// "555", "123" and "4567" become "5551234567", which the phone mask then formats.
        /// </summary>
        private void fillfromABAtable(string routing)
        {
            OleDbCommand cmd;
            OleDbDataAdapter da;
            DataSet ds;
            string tblname = "";
            string tmpsql = "";
            bankinfo.ClearStructure();
            bankinfo.View = Janus.Windows.GridEX.View.CardView;
            bankinfo.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            bankinfo.GroupByBoxVisible = false;
            dbutil db = new dbutil();
            OleDbConnection conn = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db.getdatapath("DEFAULT") + @"\jaldanix.edb;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER");


            conn.Open();
            cmd = conn.CreateCommand();
            da = new OleDbDataAdapter();
            ds = new DataSet();
            tblname = "fedach";
            tmpsql = "select CUSTOMER_NAME,ADDRESS,CITY,STATE,ZIPCODE,TELEPHONE_AREA_CODE&TELEPHONE_PREFIX&TELEPHONE_SUFFIX AS TELEPHONE from " + tblname + " WHERE ROUTING_NUMBER=?";
            cmd.CommandText = tmpsql;
            cmd.Parameters.AddWithValue("@ROUTING_NUMBER", routing);
            da.SelectCommand = cmd;
            da.Fill(ds, tblname);
            DataTable dtforms = ds.Tables[tblname];
            bankinfo.DataSource = ds.DefaultViewManager;
            bankinfo.DataMember = tblname;
            bankinfo.RetrieveStructure();
            // With no matching row, the fields keep their previous values, but the grid now shows
            // the empty lookup result.
            if (bankinfo.RowCount > 0)
            {
                banklist.Text = bankinfo.GetValue("CUSTOMER_NAME").ToString();
                phone.Text = bankinfo.GetValue("TELEPHONE").ToString();
                addr1.Text = bankinfo.GetValue("ADDRESS").ToString();
                addr2.Text = "";
                city.Text = bankinfo.GetValue("CITY").ToString();
                state.Text = bankinfo.GetValue("STATE").ToString();
                zip.Text = bankinfo.GetValue("ZIPCODE").ToString();
                // Clearing bankid makes saving a looked-up bank insert a new row instead of
                // overwriting the record that was being edited.
                bankid.Text = "";
                URL.Text = "";
            }

            conn.Close();
        }

        private void state_TextChanged(object sender, EventArgs e)
        {

        }
        private void URL_TextChanged(object sender, EventArgs e)
        {

        }

        private void bankinfo_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

   
        /// <summary>
        /// Uses the selected card's SEQUENCE when the grid shows banks. If the grid holds a fedach
        /// lookup or is empty, it falls back to the key in bankid. The grid is reloaded afterwards
        /// in every case.
        /// </summary>
        private void deletebtn_Click(object sender, EventArgs e)
        {
            if (bankinfo.DataMember == "banks" && bankinfo.RowCount > 0)
                deletebank(bankinfo.GetValue("SEQUENCE").ToString());
            else if (bankid.Text != "")
                deletebank(bankid.Text);
            fillbankinfo();
        }

        /// <summary>
        /// Reuses the double-click handler, which ignores its sender and event arguments, so
        /// passing nulls is harmless.
        /// </summary>
        private void editbtn_Click(object sender, EventArgs e)
        {
            bankinfo_DoubleClick(null, null);
        }

        private void bankbox_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void zip_TextChanged(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void phone_Click(object sender, EventArgs e)
        {

        }

        private void name_TextChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void city_TextChanged(object sender, EventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void addr1_TextChanged(object sender, EventArgs e)
        {

        }

        private void bankid_TextChanged(object sender, EventArgs e)
        {

        }

        private void addr2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Set by savebtn_Click from the dropdown's current item, for code that reads this form
        /// after a save.
        /// </summary>
        public string _bankname { get; set; }

        /// <summary>
        /// Holds the fid value from fininst.xml for the selected institution, captured at save time
        /// alongside _bankname.
        /// </summary>
        public string _FID { get; set; }

    
        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void showpwd_CheckedChanged(object sender, EventArgs e)
        {
            if (showpwd.Checked)
            {
                // A PasswordChar of '\0' tells the TextBox to show the text unmasked; setting '*'
                // below masks it again.
                this.password.PasswordChar = Convert.ToChar(0);
            }
            else
            {
                this.password.PasswordChar = '*'; 
            }
        }
    }
}
