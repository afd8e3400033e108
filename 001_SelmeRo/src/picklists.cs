/*
 * Lets the user choose one of the lists whose TYPE is 'PICKLIST' in the lists table, shows that
 * list's entries in pickgrid, and opens add and edit dialogs, deletes entries, prints the list,
 * and merges or copies records. Choosing a list in the combo runs listcombo_ValueChanged, which
 * calls fillpicklist. fillpicklist picks the database and query from the list ID, binds the grid,
 * and saves the query and connection string in two fields that printpicklist reads later. Every
 * action that can change data calls fillpicklist afterward to reload the grid. Copying runs in two
 * steps: each checked ledger's vendor table is loaded into the hidden vendordata grid, and
 * copyvendors then inserts those rows into the open ledger. The list IDs "1" to "6" are matched in
 * four separate switches, and these must agree on which table and database each ID uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using Janus.Windows.GridEX;

namespace selmero
{
    /// <summary>
    /// Dialog for maintaining the picklists. It reads the open ledger's name, dates and DBA from
    /// static members of mainfrm.
    /// </summary>
    public class picklists : System.Windows.Forms.Form
    {

        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIButton addbtn;
        private Janus.Windows.EditControls.UIButton editbtn;
        private Janus.Windows.EditControls.UIButton deletebtn;
        private Janus.Windows.EditControls.UIButton closebtn;
        private GridEX pickgrid;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo listcombo;
        private Janus.Windows.EditControls.UIButton consolidatebtn;
        private GridEX ledgerlist;
        private Janus.Windows.EditControls.UIButton copybtn;
        private GridEX vendordata;
        private Janus.Windows.EditControls.UIButton printbtn;
        /// <summary>
        /// When the app-wide ENTERasTAB flag is set, an Enter key is replaced by a Tab keystroke,
        /// so focus moves to the next control. Returning true marks the key as handled, which stops
        /// the default Enter handling. The test reads the message's WParam (the virtual key code)
        /// instead of keyData, so Enter pressed with Shift or Ctrl is also turned into Tab.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (mainfrm.ENTERasTAB)
            {
                if (msg.WParam.ToInt32() == (Int32)Keys.Enter)
                {
                    SendKeys.Send("{Tab}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Set by fillpicklist and read by printpicklist, so a print uses the query and database of
        /// the list most recently loaded. Both stay empty until a list has been loaded.
        /// </summary>
        string g_selectstring = "";
        string g_connectstring = "";

        public picklists()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Double-clicking a row opens the same edit path as the Edit button.
            pickgrid.DoubleClick += new EventHandler(pickgrid_doubleclick);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout listcombo_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(picklists));
            Janus.Windows.GridEX.GridEXLayout ledgerlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.addbtn = new Janus.Windows.EditControls.UIButton();
            this.editbtn = new Janus.Windows.EditControls.UIButton();
            this.deletebtn = new Janus.Windows.EditControls.UIButton();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.pickgrid = new Janus.Windows.GridEX.GridEX();
            this.listcombo = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.consolidatebtn = new Janus.Windows.EditControls.UIButton();
            this.ledgerlist = new Janus.Windows.GridEX.GridEX();
            this.copybtn = new Janus.Windows.EditControls.UIButton();
            this.vendordata = new Janus.Windows.GridEX.GridEX();
            this.printbtn = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.pickgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listcombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendordata)).BeginInit();
            this.SuspendLayout();
            // 
            // addbtn
            // 
            this.addbtn.Location = new System.Drawing.Point(449, 32);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(96, 24);
            this.addbtn.TabIndex = 1;
            this.addbtn.Text = "&Add";
            this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
            // 
            // editbtn
            // 
            this.editbtn.Location = new System.Drawing.Point(449, 58);
            this.editbtn.Name = "editbtn";
            this.editbtn.Size = new System.Drawing.Size(96, 24);
            this.editbtn.TabIndex = 2;
            this.editbtn.Text = "&Edit";
            this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
            // 
            // deletebtn
            // 
            this.deletebtn.Location = new System.Drawing.Point(449, 84);
            this.deletebtn.Name = "deletebtn";
            this.deletebtn.Size = new System.Drawing.Size(96, 24);
            this.deletebtn.TabIndex = 3;
            this.deletebtn.Text = "&Delete";
            this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(449, 110);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(96, 24);
            this.closebtn.TabIndex = 4;
            this.closebtn.Text = "&Close";
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // pickgrid
            // 
            this.pickgrid.AlternatingColors = true;
            this.pickgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pickgrid.Location = new System.Drawing.Point(2, 4);
            this.pickgrid.Name = "pickgrid";
            this.pickgrid.SelectedFormatStyle.BackColorGradient = System.Drawing.SystemColors.Window;
            this.pickgrid.Size = new System.Drawing.Size(427, 316);
            this.pickgrid.TabIndex = 5;
            this.pickgrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.pickgrid_FormattingRow);
            // 
            // listcombo
            // 
            this.listcombo.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            listcombo_DesignTimeLayout.LayoutString = resources.GetString("listcombo_DesignTimeLayout.LayoutString");
            this.listcombo.DesignTimeLayout = listcombo_DesignTimeLayout;
            this.listcombo.Location = new System.Drawing.Point(449, 5);
            this.listcombo.Name = "listcombo";
            this.listcombo.SelectedIndex = -1;
            this.listcombo.SelectedItem = null;
            this.listcombo.Size = new System.Drawing.Size(96, 20);
            this.listcombo.TabIndex = 6;
            this.listcombo.ValueChanged += new System.EventHandler(this.listcombo_ValueChanged);
            // 
            // consolidatebtn
            // 
            this.consolidatebtn.Location = new System.Drawing.Point(448, 288);
            this.consolidatebtn.Name = "consolidatebtn";
            this.consolidatebtn.Size = new System.Drawing.Size(101, 28);
            this.consolidatebtn.TabIndex = 7;
            this.consolidatebtn.Text = "Consolidate &Vendors";
            this.consolidatebtn.Click += new System.EventHandler(this.consolidatebtn_Click);
            // 
            // ledgerlist
            // 
            this.ledgerlist.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.ledgerlist.ColumnAutoResize = true;
            ledgerlist_DesignTimeLayout.LayoutString = resources.GetString("ledgerlist_DesignTimeLayout.LayoutString");
            this.ledgerlist.DesignTimeLayout = ledgerlist_DesignTimeLayout;
            this.ledgerlist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ledgerlist.GroupByBoxVisible = false;
            this.ledgerlist.Location = new System.Drawing.Point(434, 174);
            this.ledgerlist.Name = "ledgerlist";
            this.ledgerlist.Size = new System.Drawing.Size(124, 73);
            this.ledgerlist.TabIndex = 37;
            // 
            // copybtn
            // 
            this.copybtn.Location = new System.Drawing.Point(447, 250);
            this.copybtn.Name = "copybtn";
            this.copybtn.Size = new System.Drawing.Size(100, 28);
            this.copybtn.TabIndex = 38;
            this.copybtn.Text = "Copy From Selected Ledgers";
            this.copybtn.Click += new System.EventHandler(this.copybtn_Click);
            // 
            // vendordata
            // 
            this.vendordata.Location = new System.Drawing.Point(561, 4);
            this.vendordata.Name = "vendordata";
            this.vendordata.Size = new System.Drawing.Size(195, 306);
            this.vendordata.TabIndex = 39;
            this.vendordata.Visible = false;
            // 
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(448, 137);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(96, 24);
            this.printbtn.TabIndex = 40;
            this.printbtn.Text = "&Print List";
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // picklists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 322);
            this.Controls.Add(this.printbtn);
            this.Controls.Add(this.vendordata);
            this.Controls.Add(this.copybtn);
            this.Controls.Add(this.ledgerlist);
            this.Controls.Add(this.consolidatebtn);
            this.Controls.Add(this.listcombo);
            this.Controls.Add(this.pickgrid);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.deletebtn);
            this.Controls.Add(this.editbtn);
            this.Controls.Add(this.addbtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "picklists";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "picklists";
            this.Load += new System.EventHandler(this.picklists_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pickgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listcombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendordata)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Builds the list combo by hand from the lists table, hides the consolidate button,
        /// selects the first list, centres the form and fills the ledger list used for copying
        /// vendors.
        /// </summary>
        private void picklists_Load(object sender, System.EventArgs e)
        {
            // Create the connection object
            DataSet objDataSet;
            string sql;
            string strtablename = "";

            dbutil dbu = new dbutil();

            this.Text = "Edit Picklists...";

            listcombo.DropDownList.ClearStructure();
            listcombo.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            listcombo.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            listcombo.DropDownList.ColumnAutoResize = true;
            listcombo.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;

            string constring = dbu.getconnectionstring("selmero", false);

            OleDbConnection cn = new OleDbConnection(constring);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();

            objDataSet = new DataSet();
            strtablename = "lists";
            // DESC is bracketed because it is an SQL keyword. It is renamed LISTNAME so the combo
            // can show it as the display member.
            sql = "select ID,[DESC] as LISTNAME,code from " + strtablename + " " + " WHERE [TYPE] ='PICKLIST'";
            cmd.CommandText = sql;
            da.SelectCommand = cmd;
            da.Fill(objDataSet, strtablename);
            DataTable objTable = objDataSet.Tables[strtablename];
            listcombo.DataSource = objDataSet.DefaultViewManager;
            listcombo.DataMember = strtablename;
            listcombo.ValueMember = "ID";
            listcombo.DisplayMember = "LISTNAME";

            // Each column in turn is moved to position 0, which pushes the earlier ones right.
            // After LISTNAME, then ID, then CODE, the order is CODE, ID, LISTNAME. Only LISTNAME
            // is visible.
            listcombo.DropDownList.Columns.Add("LISTNAME");
            listcombo.DropDownList.Columns["LISTNAME"].Visible = true;
            listcombo.DropDownList.Columns["LISTNAME"].Position = 0;
            listcombo.DropDownList.Columns.Add("ID");
            listcombo.DropDownList.Columns["ID"].Visible = false;
            listcombo.DropDownList.Columns["ID"].Position = 0;
            listcombo.DropDownList.Columns.Add("CODE");
            listcombo.DropDownList.Columns["CODE"].Visible = false;
            listcombo.DropDownList.Columns["CODE"].Position = 0;

            // The button stays hidden until fillpicklist shows it for the vendor or cost-center
            // list.
            consolidatebtn.Visible = false;
            // Selects the first row the lists query returned. The query has no ORDER BY, so the
            // database decides which list opens first.
            listcombo.SelectedIndex = 0;

            //Position window in the middle of the main form window
            this.Left = this.Parent.Width / 2 - this.Width / 2;
            // Centres the form inside its Parent control, so this code expects the form to be
            // hosted in a parent when it loads.
            this.Top = this.Parent.Height / 2 - this.Height / 2;

            fill_ledgerlist();

        }

        /// <summary>
        /// Fills ledgerlist with every ledger except SAMPLE and the ledger now open. These are the
        /// possible sources for copying vendors.
        /// </summary>
        private void fill_ledgerlist()
        {
            DataSet objDataSet;
            string strtablename = "";
            string sql = "";

            dbutil dbu = new dbutil();

            ledgerlist.ClearStructure();
            ledgerlist.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;

            string constring = dbu.getconnectionstring("selmero", false);

            OleDbConnection cn = new OleDbConnection(constring);
            cn.Open();
            OleDbCommand cmd = cn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();

            objDataSet = new DataSet();
            strtablename = "ledger";
            sql = "select DBA,DIRNAME from " + strtablename + " where DIRNAME<>'SAMPLE' AND DIRNAME<>?";
            cmd.CommandText = sql;
            // OleDb binds parameters by position to the ? marks, so the name given here has no
            // effect. If currentledger is null, DIRNAME<>NULL is never true in SQL, so no ledgers
            // are listed.
            cmd.Parameters.AddWithValue("@DIRNAME", (object)mainfrm.currentledger ?? DBNull.Value);
            da.SelectCommand = cmd;
            da.Fill(objDataSet, strtablename);
            DataTable objTable = objDataSet.Tables[strtablename];
            ledgerlist.DataSource = objDataSet.DefaultViewManager;
            ledgerlist.DataMember = strtablename;
            ledgerlist.RetrieveStructure();
            // DIRNAME is hidden but kept in the grid, because copybtn_Click reads it to find each
            // source ledger's database.
            ledgerlist.RootTable.Columns["DBA"].Caption = "Ledger:";
            ledgerlist.RootTable.Columns["DBA"].ShowRowSelector = true;
            ledgerlist.RootTable.Columns["DIRNAME"].Visible = false;
            cn.Close();
            // Clears every check mark so no ledger is copied until the user checks it.
            for (int i = 0; i < ledgerlist.RowCount; i++)
            {
                ledgerlist.GetRow(i).IsChecked = false;
            }

        }

        /// <summary>
        /// The ledger picker and Copy button are shown only for list ID "1", because the copy step
        /// only handles the vendor table. The grid is reloaded for the new list in every case.
        /// </summary>
        private void listcombo_ValueChanged(object sender, System.EventArgs e)
        {

            if (listcombo.DropDownList.GetValue("ID").ToString() == "1")
            {
                this.ledgerlist.Visible = true;
                this.copybtn.Visible = true;
            }
            else
            {
                this.ledgerlist.Visible = false;
                this.copybtn.Visible = false;
            }
            fillpicklist();
        }


        /// <summary>
        /// Reloads pickgrid for the list selected in the combo. It also sets up the consolidate
        /// button for that list and saves the query and connection string used to print it. It
        /// returns at once when nothing is selected.
        /// </summary>
        private void fillpicklist()
        {
            DataSet objDataSet;
            string strtablename = "";
            string sql = "";

            if (listcombo.SelectedIndex < 0)
            {
                return;
            }

            // Clears the previous list's columns so RetrieveStructure below rebuilds them from
            // this list's query.
            pickgrid.ClearStructure();

            OleDbCommand cmd;
            int x;
            string tempstring = "";
            dbutil dbu = new dbutil();
            // List IDs come from the lists table and must match these cases. Vendors and cost
            // centers are read from the open ledger's database; the other lists come from the
            // shared selmero database. Every query names its columns SEQUENCE and NAME, which the
            // grid setup below and the printed report depend on.
            switch (listcombo.DropDownList.GetValue("ID").ToString())
            {
                case "1":   //VENDOR
                    tempstring = dbu.getconnectionstring(mainfrm.currentledger, true);
                    strtablename = "vendor";
                    sql = "select SEQUENCE,NAME from " + strtablename + " ORDER BY NAME";
                    // Tag tells consolidatebtn_Click which table the consolidate dialog works on.
                    // The button text changes to match.
                    consolidatebtn.Visible = true;
                    consolidatebtn.Text = "Consolidate Vendors";
                    consolidatebtn.Tag = "VENDOR";
                    break;
                case "2":   //MEMO
                    tempstring = dbu.getconnectionstring("selmero", false);
                    strtablename = "f_list";
                    // Memo and elevator entries share f_list and differ only by itemtype, 15 for
                    // memos and 13 for elevators.
                    sql = "select SEQUENCE,ITEMNAME AS NAME from " + strtablename + " where itemtype=15 ORDER BY ITEMNAME";
                    consolidatebtn.Visible = false;
                    break;
                case "3":   //CROP/VARIETY
                    tempstring = dbu.getconnectionstring("selmero", false);
                    strtablename = "f_crop";
                    // Access's & joins the text, so a crop "Wheat" with variety "Red" shows as
                    // "Wheat Red". Rows are sorted by crop only, so varieties within a crop keep
                    // the database's order.
                    sql = "select SEQUENCE,CROP & ' ' & VARIETY AS NAME from " + strtablename + " ORDER BY CROP";
                    consolidatebtn.Visible = false;
                    break;
                case "4":   //FARM
                    tempstring = dbu.getconnectionstring("selmero", false);
                    strtablename = "f_farm";
                    sql = "select SEQUENCE,FARM AS NAME from " + strtablename + " ORDER BY FARM";
                    consolidatebtn.Visible = false;
                    break;
                case "5":   //ELEVATOR
                    tempstring = dbu.getconnectionstring("selmero", false);
                    strtablename = "f_list";
                    sql = "select SEQUENCE,ITEMNAME AS NAME from " + strtablename + " where itemtype=13 ORDER BY ITEMNAME";
                    consolidatebtn.Visible = false;
                    break;
                case "6":   //COSTCTR
                    tempstring = dbu.getconnectionstring(mainfrm.currentledger, true);
                    strtablename = "costctr";
                    sql = "select SEQUENCE,NAME from " + strtablename + " ORDER BY NAME";
                    consolidatebtn.Visible = true;
                    consolidatebtn.Text = "Consolidate Cost Centers";
                    consolidatebtn.Tag = "COSTCTR";
                    break;
            }

            // Kept so printpicklist can run the same query on the same database for the report.
            g_selectstring = sql;
            g_connectstring = tempstring;

            OleDbConnection cn = new OleDbConnection(tempstring);
            cn.Open();
            cmd = cn.CreateCommand();
            OleDbDataAdapter da = new OleDbDataAdapter();

            objDataSet = new DataSet();
            cmd.CommandText = sql;
            da.SelectCommand = cmd;
            da.Fill(objDataSet, strtablename);
            DataTable objTable = objDataSet.Tables[strtablename];
            pickgrid.DataSource = objDataSet.DefaultViewManager;
            pickgrid.DataMember = strtablename;

            pickgrid.RetrieveStructure();
            // All retrieved columns are hidden first, and then only NAME is shown. SEQUENCE stays
            // hidden, but edit and delete read it to identify the row.
            for (x = 0; x < pickgrid.RootTable.Columns.Count; x++)
            {
                pickgrid.RootTable.Columns.GetColumnInPosition(x).Visible = false;
            }

            Janus.Windows.GridEX.GridEXColumn col1 = pickgrid.RootTable.Columns["SEQUENCE"];
            col1.Visible = false;
            col1.Caption = "Sequence";
            col1.AutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
            Janus.Windows.GridEX.GridEXColumn col2 = pickgrid.RootTable.Columns["NAME"];
            col2.Visible = true;
            col2.Caption = "NAME";
            col2.Selectable = false;
            col2.AutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;

            cn.Close();

            pickgrid.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            pickgrid.GroupByBoxVisible = false;
            pickgrid.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCellsAndHeader;
            pickgrid.ColumnAutoResize = true;
            pickgrid.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            pickgrid.GridLines = Janus.Windows.GridEX.GridLines.Default;
            pickgrid.AlternatingColors = false;
            pickgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            pickgrid.AutoSizeColumns();

            // The inactive selection colours are set to match the active ones, so the chosen row
            // stays highlighted while focus is on the buttons.
            pickgrid.SelectedInactiveFormatStyle.BackColor = pickgrid.SelectedFormatStyle.BackColor;
            pickgrid.SelectedInactiveFormatStyle.ForeColor = pickgrid.SelectedFormatStyle.ForeColor;

            // The first entry is selected only when the list has rows.
            if (pickgrid.RowCount > 0)
            {
                pickgrid.Row = 0;
            }
            return;
        }

        /// <summary>
        /// Builds and shows a report of the list currently loaded, using the query and connection
        /// string saved by fillpicklist.
        /// </summary>
        private void printpicklist()
        {

            dbutil dbu = new dbutil();
            string sqlstring;
            string constring;

            // Shows the animated busy cursor from the application's startup folder while the
            // report is generated. It is reset to the default cursor before the viewer opens.
            this.Cursor = AdvancedCursors.Create(Application.StartupPath + "\\" + "busy.ani");

            sqlstring = g_selectstring;
            // Passes the saved query to dbutil's debug output.
            dbu.debugmessage(sqlstring);

            constring = g_connectstring;

            dbAutoTrack.DataReports.dbATReport objRpt;
            dbAutoTrack.DataReports.ExternalDataSource objDataSource;

            // The report is handed the list name shown in the combo, the list's connection
            // string and the saved query. NAME is the only field declared for it, which is why
            // every list query aliases its text column to NAME.
            objRpt = new selmero.rpt_picklist(DateTime.Now.ToString("MM/dd/yyyy"),
                                                        mainfrm.currentledgerbegdate, mainfrm.currentledgerenddate, mainfrm.currentledgerdba,
                                                        this.listcombo.Text,
                                                        constring, sqlstring, false);

            // The external data source declares only the NAME field.
            objDataSource = new dbAutoTrack.DataReports.ExternalDataSource();
            objDataSource.AddDataFieldSchema("NAME", System.TypeCode.String);
            objRpt.DataSource = objDataSource;

            objRpt.PageSetting.Margins.Left = 0.25f;
            objRpt.PageSetting.Margins.Top = 0.25f;
            objRpt.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            objRpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
            objRpt.Document.LicenseHash = "YOUR-LICENSE-HASH";


            // The report is fully generated before the viewer opens. The viewer is shown modally,
            // so this method returns only after the viewer closes.
            objRpt.Generate();
            this.Cursor = Cursors.Default;


            rpt_viewer objViewer = new rpt_viewer();
            objViewer.printViewer1.Document = objRpt.Document;
            objViewer.MinimizeBox = false;
            objViewer.MaximizeBox = false;

            objViewer.ShowDialog();

        }

        /// <summary>
        /// Hides the form and then disposes it, so this instance cannot be shown again.
        /// </summary>
        private void closebtn_Click(object sender, System.EventArgs e)
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Opens a blank entry dialog for the list type selected and then reloads the grid. The
        /// reload runs whether or not anything was saved. Cost centers are blocked at the LITE app
        /// level.
        /// </summary>
        private void addbtn_Click(object sender, System.EventArgs e)
        {
            switch (listcombo.DropDownList.GetValue("ID").ToString())
            {
                case "1":   //VENDOR
                    picklist_vendor f1frm = new picklist_vendor();
                    f1frm.Text = "New Vendor";
                    // The add dialog for vendors is made narrow (305 wide) and its button reads
                    // "Splits >>>". The edit path uses 664 wide and "Splits <<<", so the two paths
                    // differ only in these values and the title.
                    f1frm.Width = 305;
                    f1frm.Height = 495;
                    f1frm.StartPosition = FormStartPosition.CenterParent;
                    f1frm.Controls["recurringbtn"].Text = "Splits >>>";

                    f1frm.ShowDialog();

                    break;
                case "2":   //MEMO
                    picklist_memo f2frm = new picklist_memo();
                    f2frm.Text = "New Memo";

                    f2frm.ShowDialog();

                    break;
                case "3":   //CROP/VARIETY
                    picklist_crop f3frm = new picklist_crop();
                    f3frm.Text = "New Crop";
                    f3frm.StartPosition = FormStartPosition.CenterParent;

                    f3frm.ShowDialog(this);
                    break;
                case "4":   //FARM
                    picklist_farm f4frm = new picklist_farm();
                    f4frm.Text = "New Farm";
                    f4frm.StartPosition = FormStartPosition.CenterParent;

                    f4frm.ShowDialog(this);
                    break;
                case "5":   //ELEVATOR
                    picklist_elevator f5frm = new picklist_elevator();

                    f5frm.Text = "New elevator";

                    f5frm.ShowDialog();

                    break;
                case "6":   //COSTCTR
                    if (license.get_app_level() == "LITE")
                    {
                        MessageBox.Show("Cost Center Allocation is not available in the LITE version", "NOTICE");
                        // Returns before fillpicklist, so the grid is not reloaded when the
                        // cost-center dialog is refused.
                        return;
                    }

                    picklist_costcenter f6frm = new picklist_costcenter();
                    f6frm.StartPosition = FormStartPosition.CenterParent;
                    f6frm.Text = "New Cost Center";

                    f6frm.ShowDialog(this);

                    break;
            }
            fillpicklist();
        }

        private void pickgrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        private void pickgrid_doubleclick(object sender, EventArgs e)
        {
            editbtn_Click(sender, e);
        }

        /// <summary>
        /// Opens the edit dialog for the selected row. It reuses an open instance of that dialog
        /// type if one exists, or creates a new one. The row's SEQUENCE is passed through the
        /// dialog's named id control.
        /// </summary>
        private void editbtn_Click(object sender, System.EventArgs e)
        {
            int saverow;

            // The row index is saved here so the cursor position can be restored after the reload.
            saverow = pickgrid.Row;

            string pickliststring = this.listcombo.DropDownList.GetValue("ID").ToString();

            switch (pickliststring)
            {
                case "1":   //Vendor
                    picklist_vendor f1frm = null;
                    // When several forms of this type are open, the loop ends on the last one
                    // listed in Application.OpenForms.
                    foreach (Form frm in Application.OpenForms)
                        if (frm is picklist_vendor)
                            f1frm = (picklist_vendor)frm;
                    if (f1frm == null)
                    {
                        f1frm = new picklist_vendor();
                    }
                    f1frm.BringToFront();
                    f1frm.Controls["vendorid"].Text = this.pickgrid.GetValue("SEQUENCE").ToString();
                    f1frm.Text = "Edit Vendor";
                    f1frm.Width = 664;
                    f1frm.Height = 495;
                    f1frm.MdiParent = this.MdiParent;
                    f1frm.StartPosition = FormStartPosition.CenterParent;
                    f1frm.Controls["recurringbtn"].Text = "Splits <<<";
                    // The vendor dialog is shown modeless as an MDI child of this form's MDI
                    // parent. fillpicklist below therefore runs at once, before the user finishes
                    // editing. The other lists use modal ShowDialog, so their reload waits until
                    // the dialog closes.
                    f1frm.Show();
                    break;
                case "2":   //MEMO
                    picklist_memo f2frm = null;
                    foreach (Form frm in Application.OpenForms)
                        if (frm is picklist_memo)
                            f2frm = (picklist_memo)frm;
                    if (f2frm == null)
                    {
                        f2frm = new picklist_memo();
                    }
                    f2frm.BringToFront();
                    f2frm.Controls["memoid"].Text = this.pickgrid.GetValue("SEQUENCE").ToString();
                    f2frm.Text = "Edit Memo";
                    f2frm.ShowDialog();
                    break;
                case "3":   //Crop/Variety
                    picklist_crop f3frm = null;
                    foreach (Form frm in Application.OpenForms)
                        if (frm is picklist_crop)
                            f3frm = (picklist_crop)frm;
                    if (f3frm == null)
                    {
                        f3frm = new picklist_crop();
                    }
                    f3frm.BringToFront();
                    f3frm.Controls["cropid"].Text = this.pickgrid.GetValue("SEQUENCE").ToString();
                    f3frm.Text = "Edit Crop";
                    f3frm.StartPosition = FormStartPosition.CenterParent;
                    f3frm.ShowDialog(this);
                    break;
                case "4":   //Farm
                    picklist_farm f4frm = null;
                    foreach (Form frm in Application.OpenForms)
                        if (frm is picklist_farm)
                            f4frm = (picklist_farm)frm;
                    if (f4frm == null)
                    {
                        f4frm = new picklist_farm();
                    }
                    f4frm.BringToFront();
                    f4frm.StartPosition = FormStartPosition.CenterParent;
                    f4frm.Controls["farmid"].Text = this.pickgrid.GetValue("SEQUENCE").ToString();
                    f4frm.Text = "Edit Farm";
                    f4frm.ShowDialog(this);
                    break;
                case "5":   //ELEVATOR
                    picklist_elevator f5frm = null;
                    foreach (Form frm in Application.OpenForms)
                        if (frm is picklist_elevator)
                            f5frm = (picklist_elevator)frm;
                    if (f5frm == null)
                    {
                        f5frm = new picklist_elevator();
                    }
                    f5frm.BringToFront();
                    f5frm.Controls["elevatorid"].Text = this.pickgrid.GetValue("SEQUENCE").ToString();
                    f5frm.Text = "Edit elevator";
                    f5frm.ShowDialog();
                    break;
                // At the LITE level the method returns before the reload and row restore, as in
                // addbtn_Click.
                case "6":   //COSTCTR
                    if (license.get_app_level() == "LITE")
                    {
                        MessageBox.Show("Cost Center Allocation is not available in the LITE version", "NOTICE");
                        return;
                    }

                    picklist_costcenter f6frm = null;
                    foreach (Form frm in Application.OpenForms)
                        if (frm is picklist_costcenter)
                            f6frm = (picklist_costcenter)frm;
                    if (f6frm == null)
                    {
                        f6frm = new picklist_costcenter();
                    }
                    f6frm.BringToFront();
                    f6frm.StartPosition = FormStartPosition.CenterParent;
                    f6frm.Controls["costctrid"].Text = this.pickgrid.GetValue("SEQUENCE").ToString();
                    f6frm.Text = "Edit Cost Center";
                    f6frm.ShowDialog(this);
                    break;
            }

            fillpicklist();
            // Restores the same row index, not the same record. If a rename moves the entry in the
            // sorted list, a different entry can end up selected.
            pickgrid.Row = saverow;

        }

        private void deletebtn_Click(object sender, System.EventArgs e)
        {
            // Get the selected list item name and delete it
            deleteitem();

        }
        /// <summary>
        /// Deletes the selected entry by its SEQUENCE, with no confirmation, and reloads the grid.
        /// It maps the list ID to a table and database the same way fillpicklist does.
        /// </summary>
        private void deleteitem()
        {
            // Create the connection object
            string sql;
            OleDbDataAdapter da;
            OleDbCommand cmd;
            string strtablename = "";
            string seq = "";

            // Reads the key before anything else, because fillpicklist later rebuilds the grid and
            // the selection is lost.
            seq = this.pickgrid.GetValue("SEQUENCE").ToString();

            string tempstring = "";
            dbutil dbu = new dbutil();

            switch (this.listcombo.DropDownList.GetValue("ID").ToString())
            {
                case "1":   //VENDOR

                    tempstring = dbu.getconnectionstring(mainfrm.currentledger, true);
                    strtablename = "vendor";
                    break;
                case "2":   //MEMO

                    tempstring = dbu.getconnectionstring("selmero", false);
                    // Memos and elevators both live in f_list, and the delete filters only on
                    // SEQUENCE. Only one row is removed only as long as SEQUENCE values are unique
                    // across item types in that table.
                    strtablename = "f_list";
                    break;
                case "3":   //CROPS

                    tempstring = dbu.getconnectionstring("selmero", false);
                    strtablename = "f_crop";
                    break;
                case "4":   //FARM

                    tempstring = dbu.getconnectionstring("selmero", false);
                    strtablename = "f_farm";
                    break;
                case "5":   //ELEVATOR

                    tempstring = dbu.getconnectionstring("selmero", false);
                    strtablename = "f_list";
                    break;
                case "6":   //COSTCTR
                    tempstring = dbu.getconnectionstring(mainfrm.currentledger, true);
                    strtablename = "costctr";
                    break;
            }

            OleDbConnection cn = new OleDbConnection(tempstring);
            cn.Open();
            cmd = cn.CreateCommand();
            da = new OleDbDataAdapter();

            // The table name comes from the switch above, and the key value is bound as a
            // positional parameter.
            sql = "delete from " + strtablename + " where [SEQUENCE]=?";
            cmd.CommandText = sql;
            cmd.Parameters.AddWithValue("@SEQUENCE", seq);
            da.DeleteCommand = cmd;
            da.DeleteCommand.ExecuteNonQuery();
            cn.Close();

            fillpicklist();

            return;

        }

        /// <summary>
        /// Opens the consolidate dialog for the table named in the button's Tag, either "VENDOR" or
        /// "COSTCTR". The account, type and group controls are cleared first. After the modal
        /// dialog closes, the grid is reloaded and the row index restored.
        /// </summary>
        private void consolidatebtn_Click(object sender, System.EventArgs e)
        {
            consolidatefrm f = new consolidatefrm();
            f.StartPosition = FormStartPosition.CenterParent;
            f.Controls["acctid"].Text = "";
            f.Controls["typeid"].Text = "";
            f.Controls["groupid"].Text = "";
            f.Controls["consolidatetype"].Text = this.consolidatebtn.Tag.ToString();
            f.ShowDialog();
            int saverow = pickgrid.Row;
            this.fillpicklist();
            pickgrid.Row = saverow;
            pickgrid.Focus();
        }

        /// <summary>
        /// For each checked ledger, the whole vendor table is read from that ledger's database into
        /// the hidden vendordata grid, and copyvendors inserts those rows into the open ledger. The
        /// vendor list is reloaded once, after all ledgers are done.
        /// </summary>
        private void copybtn_Click(object sender, System.EventArgs e)
        {
            DataSet objDataSet;
            string strtablename = "";
            string sql = "";

            OleDbCommand cmd;
            dbutil dbu = new dbutil();

            foreach (GridEXRow row in ledgerlist.GetCheckedRows())
            {
                // vendordata is reused for every ledger. Clearing it lets RetrieveStructure
                // rebuild the columns from the new table. If clearing throws, the message is shown
                // and the copy still goes on.
                try
                {
                    vendordata.ClearStructure();
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                    MessageBox.Show("exception");

                }
                // DIRNAME is the hidden ledgerlist column. It names the ledger whose database is
                // opened.
                string ldgname = row.Cells["DIRNAME"].Value.ToString();
                string sourceledgerstring = dbu.getconnectionstring(ldgname, true);
                strtablename = "vendor";
                sql = "select * from vendor ORDER BY NAME";

                OleDbConnection cn = new OleDbConnection(sourceledgerstring);
                cn.Open();
                cmd = cn.CreateCommand();
                OleDbDataAdapter da = new OleDbDataAdapter();

                objDataSet = new DataSet();
                cmd.CommandText = sql;
                da.SelectCommand = cmd;
                da.Fill(objDataSet, strtablename);
                DataTable objTable = objDataSet.Tables[strtablename];
                vendordata.DataSource = objDataSet.DefaultViewManager;
                vendordata.DataMember = strtablename;

                vendordata.RetrieveStructure();
                cn.Close();
                copyvendors();
            }
            fillpicklist();
        }

        /// <summary>
        /// Returns the cell value, with a null cell turned into DBNull so a typed column such as
        /// AMOUNT or TEN99 is inserted as NULL.
        /// </summary>
        private static object cellvalue(GridEXRow row, string column)
        {
            object value = row.Cells[column].Value;
            return value ?? DBNull.Value;
        }

        /// <summary>
        /// Returns the cell value as text, with a null cell turned into "". A vendor with no
        /// ADDRESS_2 therefore gets an empty string, not NULL.
        /// </summary>
        private static string celltext(GridEXRow row, string column)
        {
            object value = row.Cells[column].Value;
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// Inserts every row now in vendordata into the open ledger's vendor table. Only the twelve
        /// listed columns are copied. Each row gets a new SEQUENCE from dbutil.getnextsequence
        /// instead of the source ledger's key.
        /// </summary>
        private void copyvendors()
        {
            string sql = "";

            OleDbDataAdapter da;
            OleDbCommand cmd;
            string strtablename = "vendor";
            dbutil dbu = new dbutil();

            string destledgerstring = dbu.getconnectionstring(mainfrm.currentledger, true);

            OleDbConnection cn = new OleDbConnection(destledgerstring);
            cn.Open();
            cmd = cn.CreateCommand();
            da = new OleDbDataAdapter();

            foreach (GridEXRow row in vendordata.GetRows())
            {
                string newsequence = dbu.getnextsequence();
                // SEQUENCE and MEMO are bracketed because they are SQL keywords. The parameters
                // below must be added in the same order as these columns, because OleDb binds the
                // ? marks by position.
                sql = "insert into " + strtablename + " ([SEQUENCE],NAME,ADDRESS,ADDRESS_2,CITYSTZIP,TELEPHONE,TAX_ID,AMOUNT,ACCT_NUM,[MEMO],TEN99,TAXTYPE) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)";
                cmd.CommandText = sql;
                // The same command object is reused for every row, so the previous row's
                // parameters must be cleared first, or the extra parameters would be bound to the
                // next insert.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SEQUENCE", (object)newsequence ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@NAME", celltext(row, "NAME"));
                cmd.Parameters.AddWithValue("@ADDRESS", celltext(row, "ADDRESS"));
                cmd.Parameters.AddWithValue("@ADDRESS_2", celltext(row, "ADDRESS_2"));
                cmd.Parameters.AddWithValue("@CITYSTZIP", celltext(row, "CITYSTZIP"));
                cmd.Parameters.AddWithValue("@TELEPHONE", celltext(row, "TELEPHONE"));
                cmd.Parameters.AddWithValue("@TAX_ID", celltext(row, "TAX_ID"));
                cmd.Parameters.AddWithValue("@AMOUNT", cellvalue(row, "AMOUNT"));
                cmd.Parameters.AddWithValue("@ACCT_NUM", celltext(row, "ACCT_NUM"));
                cmd.Parameters.AddWithValue("@MEMO", celltext(row, "MEMO"));
                cmd.Parameters.AddWithValue("@TEN99", cellvalue(row, "TEN99"));
                cmd.Parameters.AddWithValue("@TAXTYPE", celltext(row, "TAXTYPE"));
                da.InsertCommand = cmd;
                dbu.debugmessage(sql);
                // Any row whose insert throws is skipped with no message, and the remaining rows
                // are still inserted.
                try
                {
                    da.InsertCommand.ExecuteNonQuery();
                }
                catch (Exception)
                {
                }
            }
            cn.Close();
        }

        /// <summary>
        /// Prints whichever list was loaded last.
        /// </summary>
        private void printbtn_Click(object sender, EventArgs e)
        {
            printpicklist();
        }

    }
}
