/*
 * A Windows Forms screen that exchanges farm data with a handheld device through "~"-joined text
 * files kept in the System folder of the default data path. On load it fills the crop-year combo,
 * tries a RAPI connection and loads one hidden GridEX per table: ten tables come from the selmero
 * database and storage rows come from the current farm's ledger. Sending runs writedata, which
 * writes every grid to its file and, unless copylocal is checked, copies each file to the device.
 * Getting pulls the files back, inserts each trans.txt line marked "***" into F_TRANS, then
 * reloads the grids and writes all the files again. The static RAPI object and the copylocal
 * checkbox decide whether any device step runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Globalization;
using OpenNETCF.Desktop.Communication;
using System.IO;


namespace selmero
{
	/// <summary>
	/// This screen moves data between the selmero database and a handheld device through
	/// "~"-separated text files in the local System folder. Sending exports hidden grids to those
	/// files. Getting copies the device files back and inserts the transaction lines marked "***".
	/// </summary>
	public class syncfrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer container for components such as imageList1; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Zero-based field positions within one "~"-split line of trans.txt, used only by the
        /// import in uiButton1_Click_1. That file is written from the transdata grid, whose columns
        /// come from F_TRANS. The import adds parameters in index order 0 to 90 to a positional
        /// INSERT with no column list, so these positions have to follow the table's column order.
        /// </summary>
        public static int TRANS_TRANS_NO = 0,
           TRANS_TD_SEQ = 1,
           TRANS_TM_SEQ = 2,
           TRANS_LEDGER_SEQ = 3,
           TRANS_TRANS_TYPE = 4,
           TRANS_SECONDTYPE = 5,
           TRANS_DATE = 6,
           TRANS_YEAR = 7,
           TRANS_FARM = 8,
           TRANS_FIELD = 9,
           TRANS_CROP = 10,
           TRANS_VARIETY = 11,
           TRANS_ITEM_APPLD = 12,
           TRANS_TANK_TRAN = 13,
           TRANS_TANK_MIX = 14,
           TRANS_UNIT_ACRE = 15,
           TRANS_RATE_ACRE = 16,
           TRANS_COST_ACRE = 17,
           TRANS_APP_UNIT = 18,
           TRANS_COST_BY = 19,
           TRANS_ACRE_APPLD = 20,
           TRANS_SEED_LB = 21,
           TRANS_ROW_SPACE = 22,
           TRANS_PLNT_SPACE = 23,
           TRANS_CLASS = 24,
           TRANS_LOT = 25,
           TRANS_TOT_QTY = 26,
           TRANS_TYPE = 27,
           TRANS_COST_UNIT = 28,
           TRANS_TOT_COST = 29,
           TRANS_SHARE = 30,
           TRANS_F_SHARE = 31,
           TRANS_LINK1 = 32,
           TRANS_FUEL_LINK = 33,
           TRANS_RESEED = 34,
           TRANS_WTYPE = 35,
           TRANS_POWER = 36,
           TRANS_PULL = 37,
           TRANS_PWRLEASE = 38,
           TRANS_PULLEASE = 39,
           TRANS_FUEL_CST = 40,
           TRANS_FUEL_RT = 41,
           TRANS_WHOURS = 42,
           TRANS_OPERATOR = 43,
           TRANS_OPER_UNIT = 44,
           TRANS_LS_PWR = 45,
           TRANS_LS_PULL = 46,
           TRANS_F_TOT_QTY = 47,
           TRANS_F_TOT_COST = 48,
           TRANS_LABOR = 49,
           TRANS_MOISTURE = 50,
           TRANS_RAINFALL = 51,
           TRANS_IRRIGATE = 52,
           TRANS_PLANTS_PLT = 53,
           TRANS_DISCOUNT = 54,
           TRANS_DOCKAGE = 55,
           TRANS_SHRINKAGE = 56,
           TRANS_DOCK_PRCNT = 57,
           TRANS_SHRK_PRCNT = 58,
           TRANS_SEASON = 59,
           TRANS_TIME = 60,
           TRANS_TEMP = 61,
           TRANS_WIND_DIR = 62,
           TRANS_WIND_MPH = 63,
           TRANS_H20_ACRE = 64,
           TRANS_APP_METHOD = 65,
           TRANS_PWR_HOURS = 66,
           TRANS_PULL_HOURS = 67,
           TRANS_VEH_SPEED = 68,
           TRANS_NOZ_TYPE = 69,
           TRANS_NOZ_PRESUR = 70,
           TRANS_PSI = 71,
           TRANS_HUMIDITY = 72,
           TRANS_PEST = 73,
           TRANS_MODE = 74,
           TRANS_GROSS_WT = 75,
           TRANS_TARE = 76,
           TRANS_MKT_VALUE = 77,
           TRANS_TRUCKER = 78,
           TRANS_TRUCK = 79,
           TRANS_SEED_BAG = 80,
           TRANS_AUM = 81,
           TRANS_NUM_HEAD = 82,
           TRANS_START_DATE = 83,
           TRANS_FIN_DATE = 84,
           TRANS_TOTAL_AUM = 85,
           TRANS_NOTES = 86,
           TRANS_INSECTS = 87,
           TRANS_PROBLEMS = 88,
           TRANS_WEEDS = 89,
           TRANS_DISEASES = 90,
           TRANS_RESOPERLIC = 91,
           TRANS_RESOPERNAME = 92;

        /// <summary>
        /// A single static RAPI link shared by every instance of this form. Load connects it, and
        /// the get handler reconnects it if it has dropped.
        /// </summary>
        public static RAPI rapi = new RAPI();
        private Janus.Windows.EditControls.UIProgressBar progressbar;
        private Janus.Windows.EditControls.UIButton sendtobtn;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Each GridEX field holds one table loaded by filldatagrids, and writedata reads it back
        /// row by row. These grids sit outside the 221 by 190 client area, and some are also set
        /// invisible, so they serve only as staging storage.
        /// </summary>
        private Janus.Windows.GridEX.GridEX farmdata;
        private Janus.Windows.GridEX.GridEX fielddata;
        private Janus.Windows.GridEX.GridEX listdata;
        private Janus.Windows.GridEX.GridEX transdata;
        private Janus.Windows.EditControls.UIButton getfrombtn;
        /// <summary>
        /// When checked, every device step is skipped and only the local files are read or written.
        /// The box itself is invisible, so it gets checked only by Load when no device answers.
        /// </summary>
        private Janus.Windows.EditControls.UICheckBox copylocal;
        private Janus.Windows.GridEX.GridEX crpstagedata;
        private Janus.Windows.GridEX.GridEX chemdata;
        private Janus.Windows.GridEX.GridEX cropdata;
        private Janus.Windows.GridEX.GridEX empldata;
        private Janus.Windows.GridEX.GridEX equipdata;
        private Janus.Windows.GridEX.GridEX powerdata;
        private Janus.Windows.GridEX.GridEX storagedata;
        private Janus.Windows.GridEX.GridEX sharedata;
        private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Lists the distinct YEAR values of F_FLDATA. Its Text filters the field and transaction
        /// queries and is written to cropyear.txt, and both buttons refuse to run while it is
        /// empty.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo cropyear;
        /// <summary>
        /// When checked, F_FLDATA is loaded for every year instead of only the chosen one. The
        /// setting is read only inside filldatagrids, so it takes effect on the next reload, which
        /// happens on load or when the crop year changes.
        /// </summary>
        private Janus.Windows.EditControls.UICheckBox xferallfields;

		public syncfrm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Fills the year combo first so it has its list before anything else runs. It then tries
        /// the device connection and, if one is found, loads the grids.
        /// </summary>
        private void syncfrm_Load(object sender, System.EventArgs e)
        {
            fillyearcombo();
            // Attempts the RAPI connection. The Connected check on the next line decides the path,
            // whatever this call did.
            rapi.Connect(true, 25);
            if (!rapi.Connected)
            {
                // Without a device, checking copylocal switches the send button's caption through
                // copylocal_CheckedChanged. The early return skips filldatagrids, so the grids are
                // first loaded when the user picks a year and cropyear_ValueChanged fires.
                System.Windows.Forms.MessageBox.Show("No Mobile Device Found!");
                copylocal.Checked = true;
                return;
            }
            this.progressbar.Visible = false;
            // The combo still has no selection here, because fillyearcombo set SelectedIndex to
            // -1. The two year-filtered queries therefore receive the empty combo text, and the
            // year-specific rows arrive when the combo's value changes.
            filldatagrids();
            // Shows the application's current crop year, taken from the shared mainfrm field, in
            // the combo.
            this.cropyear.Text = System.Convert.ToString(mainfrm.currentcropyear);
            
        }

        private void rapi_RAPIDisconnected()
        {
            MessageBox.Show("disconnected");
        }

        private void rapi_RAPIConnected()
        {
            MessageBox.Show("connected");
        }

        /// <summary>
        /// Loads every staging grid. Each table gets its own command, adapter and DataSet, and the
        /// grid is bound through the DataSet's DefaultViewManager with DataMember naming the table.
        /// RetrieveStructure builds the grid columns from that schema, so the cell order later
        /// written by writedata follows the table's column order. The first ten tables come from
        /// one selmero connection, and ASSETS comes from a second connection to the farm's ledger.
        /// </summary>
        private void filldatagrids()
        {
            DataSet dtst;
            string tablename = "";
            string sql = "";

            // Only these three grids are cleared explicitly before they are rebound.
            farmdata.ClearStructure();
            fielddata.ClearStructure();
            listdata.ClearStructure();


            dbutil sqlutil = new dbutil();
            OleDbConnection conn;
            OleDbDataAdapter adapter;
            OleDbCommand cmd;

            // One connection serves all ten selmero queries and is closed before the ledger query.
            conn = new OleDbConnection(sqlutil.getconnectionstring("selmero", false));
            conn.Open();
            
            cmd = conn.CreateCommand();
            //*************** F_FARM ****************************
            adapter = new OleDbDataAdapter();
            dtst = new DataSet();

            // F_FARM is loaded in full, with no year filter.
            tablename = "F_FARM";
            sql = "SELECT * FROM " + tablename;
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(dtst, tablename);
            DataTable dt = dtst.Tables[tablename];

            farmdata.DataSource = dtst.DefaultViewManager;
            farmdata.DataMember = tablename;
            farmdata.RetrieveStructure(); //establishing formatting and structure for the grid
            
            //*************** F_FLDATA ****************************
            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            dtst = new DataSet();

            tablename = "F_FLDATA";
            // Fields are either all rows or only the rows whose YEAR equals the combo text,
            // depending on the xferallfields box.
            if (xferallfields.Checked)
            {
                sql = "SELECT * FROM " + tablename;
            }
            else
            {
                // OLE DB binds "?" markers by position, so the "@YEAR" name is only a label. The
                // year is passed as the combo's text, for example the string 2019 rather than a
                // number.
                sql = "SELECT * FROM " + tablename + " WHERE [YEAR]=?";
                cmd.Parameters.AddWithValue("@YEAR", cropyear.Text);
            }
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(dtst, tablename);
            dt = dtst.Tables[tablename];

            fielddata.DataSource = dtst.DefaultViewManager;
            fielddata.DataMember = tablename;
            fielddata.RetrieveStructure(); //establishing formatting and structure for the grid

            
            //*************** F_LIST ****************************
            cmd = conn.CreateCommand();
            // A fresh command is used for each table so the @YEAR parameter added to an earlier
            // command is not carried into a query that has no marker for it.
            adapter = new OleDbDataAdapter();
            dtst = new DataSet();

            tablename = "F_LIST";
            sql = "SELECT * FROM " + tablename;
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(dtst, tablename);
            dt = dtst.Tables[tablename];

            listdata.DataSource = dtst.DefaultViewManager;
            listdata.DataMember = tablename;
            listdata.RetrieveStructure(); //establishing formatting and structure for the grid

            //*************** F_TRANS ****************************
            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            dtst = new DataSet();

            tablename = "F_TRANS";
            // Transactions are always limited to the chosen year, unlike fields. They are sorted
            // by DATE, so trans.txt lists them in date order.
            sql = "SELECT * FROM " + tablename + " WHERE [YEAR]=? ORDER BY [DATE]";
            cmd.Parameters.AddWithValue("@YEAR", cropyear.Text);
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(dtst, tablename);
            dt = dtst.Tables[tablename];

            transdata.DataSource = dtst.DefaultViewManager;
            transdata.DataMember = tablename;
            transdata.RetrieveStructure(); //establishing formatting and structure for the grid

            //*************** F_CROPST ****************************
            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            dtst = new DataSet();

            tablename = "F_CROPST";
            sql = "SELECT * FROM " + tablename;
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(dtst, tablename);
            dt = dtst.Tables[tablename];

            crpstagedata.DataSource = dtst.DefaultViewManager;
            crpstagedata.DataMember = tablename;
            crpstagedata.RetrieveStructure(); //establishing formatting and structure for the grid

            //*************** F_CHEM ****************************
            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            dtst = new DataSet();

            tablename = "F_CHEM";
            sql = "SELECT * FROM " + tablename;
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(dtst, tablename);
            dt = dtst.Tables[tablename];

            chemdata.DataSource = dtst.DefaultViewManager;
            chemdata.DataMember = tablename;
            chemdata.RetrieveStructure(); //establishing formatting and structure for the grid

            //*************** F_CROP ******************************
            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            dtst = new DataSet();

            tablename = "F_CROP";
            sql = "SELECT * FROM " + tablename;
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(dtst, tablename);
            dt = dtst.Tables[tablename];

            cropdata.DataSource = dtst.DefaultViewManager;
            cropdata.DataMember = tablename;
            cropdata.RetrieveStructure(); //establishing formatting and structure for the grid

            //*************** F_EMPL ******************************
            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            dtst = new DataSet();

            tablename = "F_EMPL";
            sql = "SELECT * FROM " + tablename;
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(dtst, tablename);
            dt = dtst.Tables[tablename];

            empldata.DataSource = dtst.DefaultViewManager;
            empldata.DataMember = tablename;
            empldata.RetrieveStructure(); //establishing formatting and structure for the grid

            //*************** F_EQUIP ******************************
            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            dtst = new DataSet();

            tablename = "F_EQUIP";
            sql = "SELECT * FROM " + tablename;
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(dtst, tablename);
            dt = dtst.Tables[tablename];

            equipdata.DataSource = dtst.DefaultViewManager;
            equipdata.DataMember = tablename;
            equipdata.RetrieveStructure(); //establishing formatting and structure for the grid

            //*************** F_POWER ******************************
            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            dtst = new DataSet();

            tablename = "F_POWER";
            sql = "SELECT * FROM " + tablename;
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(dtst, tablename);
            dt = dtst.Tables[tablename];

            powerdata.DataSource = dtst.DefaultViewManager;
            powerdata.DataMember = tablename;
            powerdata.RetrieveStructure(); //establishing formatting and structure for the grid

            //*************** F_SHARE ******************************
            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            dtst = new DataSet();

            tablename = "F_SHARE";
            sql = "SELECT * FROM " + tablename;
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(dtst, tablename);
            dt = dtst.Tables[tablename];

            sharedata.DataSource = dtst.DefaultViewManager;
            sharedata.DataMember = tablename;
            sharedata.RetrieveStructure();
            // The selmero connection is closed before this one is reassigned to the current
            // farm's ledger database.
            conn.Close();

            //*************** ASSETS Storage Location Data ***************
            mainfrm.currentfarmledger = sqlutil.getfarmdatavalue(mainfrm.currentfarm, "LEDGER");
            // Just above, the ledger name for mainfrm.currentfarm is looked up and stored in the
            // shared mainfrm.currentfarmledger field. That name now selects the database that
            // holds ASSETS.
            conn = new OleDbConnection(sqlutil.getconnectionstring(mainfrm.currentfarmledger, true));
            try
            {
                // A failed open shows the message below, and the method then goes on to the ASSETS
                // query.
                conn.Open();
            }
            catch (Exception)
            {
                MessageBox.Show("The ledger associated with this farm is missing\nTo fix this edit the farm and select the correct ledger");
            }

            cmd = conn.CreateCommand();
            adapter = new OleDbDataAdapter();
            dtst = new DataSet();

            tablename = "ASSETS";
            // Only asset rows with a non-empty GROUP_SEQ and ACCT_TYPE equal to 4 go into
            // storagedata and therefore into storage.txt. LEN is evaluated by the database's SQL
            // dialect.
            sql = "select * from " + tablename + " WHERE (GROUP_SEQ IS NOT NULL AND LEN(GROUP_SEQ)>0) AND ACCT_TYPE=4";
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(dtst, tablename);
            dt = dtst.Tables[tablename];

            storagedata.DataSource = dtst.DefaultViewManager;
            storagedata.DataMember = tablename;
            storagedata.RetrieveStructure(); //establishing formatting and structure for the grid

            conn.Close();
        }

        /// <summary>
        /// Writes each staging grid to its own text file in the System folder. Each grid row
        /// becomes one line, made by joining its cell values with "~". Unless copylocal is checked,
        /// each file is copied to the device folder with overwrite set, right after it is closed.
        /// The file set and names match what the get handler copies back.
        /// </summary>
        private void writedata()
        {
            dbutil sqlutil = new dbutil();
            if (!copylocal.Checked)
            {
                // Any exception from creating the device folder is ignored, so the export goes on
                // and relies on the folder being usable.
                try { rapi.CreateDeviceDirectory("\\My Documents\\SelmeRoHand"); }
                catch (Exception) { }
            }

            this.progressbar.Visible = true;
            this.Cursor = Cursors.WaitCursor;
            // Each FileStream opened below uses FileMode.Create, so an existing file of the same
            // name is truncated and rewritten rather than appended to.
            string data_path = sqlutil.getdatapath("DEFAULT") + "\\SYSTEM\\";


            string line;
            
            //*************** write farm file data =================
            FileStream fStream = File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\farms.txt",
                    FileMode.Create);
            StreamWriter strmWriter = new StreamWriter(fStream);
            foreach (Janus.Windows.GridEX.GridEXRow row in farmdata.GetRows())
            {
                line = "";
                // The separator depends on the text built so far, not on the column index, so "~"
                // goes in front of every value added once the line is non-empty. For example,
                // cells 7, North and 40 give 7~North~40. DBNull cell values become empty text
                // through ToString.
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (line.Length == 0)
                    {
                        line = line + row.Cells[i].Value.ToString();
                    }
                    else
                    {
                        line = line + "~" + row.Cells[i].Value.ToString();
                    }
                }
                // Embedded CR LF pairs are removed so a multi-line cell, such as notes, keeps its
                // whole row on one physical line. The import reads records with ReadLine, one line
                // per record.
                strmWriter.WriteLine(line.Replace(Environment.NewLine, ""));
            }
            strmWriter.Flush();
            strmWriter.Close();
            fStream.Close();
            // ***** copy data file to device
            if (!copylocal.Checked) { rapi.CopyFileToDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\farms.txt", "\\My Documents\\SelmeRoHand\\farms.txt", true); }
            // Progress values are fixed milestones set after each file, not fractions of the rows
            // written, and several steps reuse the same value.
            progressbar.Value = 25;

            //*************** write field file data =================
            fStream = File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\fields.txt",
                    FileMode.Create);
            strmWriter = new StreamWriter(fStream);
            foreach (Janus.Windows.GridEX.GridEXRow row in fielddata.GetRows())
            {
                line = "";
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (line.Length == 0)
                    {
                        line = line + row.Cells[i].Value.ToString();
                    }
                    else
                    {
                        line = line + "~" + row.Cells[i].Value.ToString();
                    }
                }
                strmWriter.WriteLine(line.Replace(Environment.NewLine, ""));
            }
            strmWriter.Flush();
            strmWriter.Close();
            fStream.Close();
            // ***** copy data file to device
            if (!copylocal.Checked) { rapi.CopyFileToDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\fields.txt", "\\My Documents\\SelmeRoHand\\fields.txt", true); }
            progressbar.Value = 50;

            //*************** write chemical file data =================
            fStream = File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\chem.txt",
                    FileMode.Create);
            strmWriter = new StreamWriter(fStream);
            foreach (Janus.Windows.GridEX.GridEXRow row in chemdata.GetRows())
            {
                line = "";
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (line.Length == 0)
                    {
                        line = line + row.Cells[i].Value.ToString();
                    }
                    else
                    {
                        line = line + "~" + row.Cells[i].Value.ToString();
                    }
                }
                strmWriter.WriteLine(line.Replace(Environment.NewLine, ""));
            }
            strmWriter.Flush();
            strmWriter.Close();
            fStream.Close();
            // ***** copy data file to device
            if (!copylocal.Checked) { rapi.CopyFileToDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\chem.txt", "\\My Documents\\SelmeRoHand\\chem.txt", true); }
            progressbar.Value = 60;

            //*************** write crop file data =================
            fStream = File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\crop.txt",
                    FileMode.Create);
            strmWriter = new StreamWriter(fStream);
            foreach (Janus.Windows.GridEX.GridEXRow row in cropdata.GetRows())
            {
                line = "";
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (line.Length == 0)
                    {
                        line = line + row.Cells[i].Value.ToString();
                    }
                    else
                    {
                        line = line + "~" + row.Cells[i].Value.ToString();
                    }
                }
                strmWriter.WriteLine(line.Replace(Environment.NewLine, ""));
            }
            strmWriter.Flush();
            strmWriter.Close();
            fStream.Close();
            // ***** copy data file to device
            if (!copylocal.Checked) { rapi.CopyFileToDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\crop.txt", "\\My Documents\\SelmeRoHand\\crop.txt", true); }
            progressbar.Value = 70;

            //*************** write employee file data =================
            fStream = File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\empl.txt",
                    FileMode.Create);
            strmWriter = new StreamWriter(fStream);
            foreach (Janus.Windows.GridEX.GridEXRow row in empldata.GetRows())
            {
                line = "";
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (line.Length == 0)
                    {
                        line = line + row.Cells[i].Value.ToString();
                    }
                    else
                    {
                        line = line + "~" + row.Cells[i].Value.ToString();
                    }
                }
                strmWriter.WriteLine(line.Replace(Environment.NewLine, ""));
            }
            strmWriter.Flush();
            strmWriter.Close();
            fStream.Close();
            // ***** copy data file to device
            if (!copylocal.Checked) { rapi.CopyFileToDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\empl.txt", "\\My Documents\\SelmeRoHand\\empl.txt", true); }
            progressbar.Value = 70;

            //*************** write equipment file data =================
            fStream = File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\equip.txt",
                    FileMode.Create);
            strmWriter = new StreamWriter(fStream);
            foreach (Janus.Windows.GridEX.GridEXRow row in equipdata.GetRows())
            {
                line = "";
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (line.Length == 0)
                    {
                        line = line + row.Cells[i].Value.ToString();
                    }
                    else
                    {
                        line = line + "~" + row.Cells[i].Value.ToString();
                    }
                }
                strmWriter.WriteLine(line.Replace(Environment.NewLine, ""));
            }
            strmWriter.Flush();
            strmWriter.Close();
            fStream.Close();
            // ***** copy data file to device
            if (!copylocal.Checked) { rapi.CopyFileToDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\equip.txt", "\\My Documents\\SelmeRoHand\\equip.txt", true); }
            progressbar.Value = 70;

            //*************** write power leases file data =================
            fStream = File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\power.txt",
                    FileMode.Create);
            strmWriter = new StreamWriter(fStream);
            foreach (Janus.Windows.GridEX.GridEXRow row in powerdata.GetRows())
            {
                line = "";
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (line.Length == 0)
                    {
                        line = line + row.Cells[i].Value.ToString();
                    }
                    else
                    {
                        line = line + "~" + row.Cells[i].Value.ToString();
                    }
                }
                strmWriter.WriteLine(line.Replace(Environment.NewLine, ""));
            }
            strmWriter.Flush();
            strmWriter.Close();
            fStream.Close();
            // ***** copy data file to device
            if (!copylocal.Checked) { rapi.CopyFileToDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\power.txt", "\\My Documents\\SelmeRoHand\\power.txt", true); }
            progressbar.Value = 70;

            //*************** write storage_location file data =================
            fStream = File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\storage.txt",
                    FileMode.Create);
            strmWriter = new StreamWriter(fStream);
            foreach (Janus.Windows.GridEX.GridEXRow row in storagedata.GetRows())
            {
                line = "";
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (line.Length == 0)
                    {
                        line = line + row.Cells[i].Value.ToString();
                    }
                    else
                    {
                        line = line + "~" + row.Cells[i].Value.ToString();
                    }
                }
                strmWriter.WriteLine(line.Replace(Environment.NewLine, ""));
            }
            strmWriter.Flush();
            strmWriter.Close();
            fStream.Close();
            // ***** copy data file to device
            if (!copylocal.Checked) { rapi.CopyFileToDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\storage.txt", "\\My Documents\\SelmeRoHand\\storage.txt", true); }
            progressbar.Value = 70;

            //*************** write share file data =================
            fStream = File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\share.txt",
                   FileMode.Create);
            strmWriter = new StreamWriter(fStream);
            foreach (Janus.Windows.GridEX.GridEXRow row in sharedata.GetRows())
            {
                line = "";
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (line.Length == 0)
                    {
                        line = line + row.Cells[i].Value.ToString();
                    }
                    else
                    {
                        line = line + "~" + row.Cells[i].Value.ToString();
                    }
                }
                strmWriter.WriteLine(line.Replace(Environment.NewLine, ""));
            }
            strmWriter.Flush();
            strmWriter.Close();
            fStream.Close();

            // ***** copy data file to device
            if (!copylocal.Checked) { rapi.CopyFileToDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\share.txt", "\\My Documents\\SelmeRoHand\\share.txt", true); }
            progressbar.Value = 70;

            //*************** write current crop year file =================
            fStream = File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\cropyear.txt",
                   FileMode.Create);
            strmWriter = new StreamWriter(fStream);
            // cropyear.txt holds a single line containing only the combo text, with no separators.
            line = cropyear.Text;
            strmWriter.WriteLine(line);
            strmWriter.Flush();
            strmWriter.Close();
            fStream.Close();
            
            // ***** copy data file to device
            if (!copylocal.Checked) { rapi.CopyFileToDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\cropyear.txt", "\\My Documents\\SelmeRoHand\\cropyear.txt", true); }
            progressbar.Value = 70;

            //*************** write lists data file =================
            fStream = File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\lists.txt",
                   FileMode.Create);
            strmWriter = new StreamWriter(fStream);
            foreach (Janus.Windows.GridEX.GridEXRow row in listdata.GetRows())
            {
                line = "";
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (line.Length == 0)
                    {
                        line = line + row.Cells[i].Value.ToString();
                    }
                    else
                    {
                        line = line + "~" + row.Cells[i].Value.ToString();
                    }
                }
                strmWriter.WriteLine(line.Replace(Environment.NewLine, ""));
            }
            strmWriter.Flush();
            strmWriter.Close();
            fStream.Close();
            // ***** copy data file to device
            if (!copylocal.Checked) { rapi.CopyFileToDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\lists.txt", "\\My Documents\\SelmeRoHand\\lists.txt", true); }
            progressbar.Value = 75;

            //*************** write crpstage data file =================
            fStream = File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\crpstage.txt",
                   FileMode.Create);
            strmWriter = new StreamWriter(fStream);
            foreach (Janus.Windows.GridEX.GridEXRow row in crpstagedata.GetRows())
            {
                line = "";
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (line.Length == 0)
                    {
                        line = line + row.Cells[i].Value.ToString();
                    }
                    else
                    {
                        line = line + "~" + row.Cells[i].Value.ToString();
                    }
                }
                strmWriter.WriteLine(line.Replace(Environment.NewLine, ""));
            }
            strmWriter.Flush();
            strmWriter.Close();
            fStream.Close();
            // ***** copy data file to device
            if (!copylocal.Checked) { rapi.CopyFileToDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\crpstage.txt", "\\My Documents\\SelmeRoHand\\crpstage.txt", true); }
            progressbar.Value = 85;

            //*************** write transaction file data =================
            fStream = File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\trans.txt",
                    FileMode.Create);
            strmWriter = new StreamWriter(fStream);
            // Transactions are written in the grid's row order, which is the DATE order of the
            // query. This file is the one the get handler later reads for marked lines.
            foreach (Janus.Windows.GridEX.GridEXRow row in transdata.GetRows())
            {
                line = "";
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    if (line.Length == 0)
                    {
                        line = line + row.Cells[i].Value.ToString();
                    }
                    else
                    {
                        line = line + "~" + row.Cells[i].Value.ToString();
                    }
                }
                strmWriter.WriteLine(line.Replace(Environment.NewLine, ""));
            }
            strmWriter.Flush();
            strmWriter.Close();
            fStream.Close();
            // The bar reaches 100 before trans.txt is copied to the device, so the last copy
            // happens with the bar already full.
            progressbar.Value = 100;
            // ***** copy data file to device
            if (!copylocal.Checked) { rapi.CopyFileToDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\trans.txt", "\\My Documents\\SelmeRoHand\\trans.txt", true); }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handler for the send button. It requires a crop year, asks for confirmation because
        /// device files are overwritten, then runs writedata. After that it hides the form, reports
        /// success in words that depend on copylocal, and disposes the form. Answering anything but
        /// Yes to the confirmation leaves everything untouched.
        /// </summary>
        private void uiButton1_Click(object sender, System.EventArgs e)
        {
            if (cropyear.Text == "")
            {
                MessageBox.Show("Please select a crop year");
                return;
            }

            // This notice is shown even in local-only mode, before the Yes/No confirmation.
            MessageBox.Show("Please make sure the SelmeRoHand program is not running on the Mobile Device\nClick OK to Continue", "SelmeRoHand");
            if (MessageBox.Show("This action will over-write existing data on your Mobile Device!\nDo you wish to continue?",
                "Are you sure?", MessageBoxButtons.YesNo) != DialogResult.Yes) { return; }
            // Hiding the get button keeps a retrieval from starting while or after the export
            // runs.
            this.getfrombtn.Visible = false;

            this.writedata();

            this.Hide();
            if (this.copylocal.Checked)
            {
                MessageBox.Show("Crop & Field data has been copied", "Success");
            }
            else
            {
                MessageBox.Show("Crop & Field data has been sent to your Mobile Device", "Success");
            }
            // Disposing the form ends the screen, so each send is a one-shot operation.
            this.Dispose();
        }

        private void progressbar_ValueChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Handler for the get button. It pulls every data file from the device unless copylocal is
        /// checked, and then always reads the local trans.txt. Each line whose first field starts
        /// with "***" is inserted as a new F_TRANS row through a positional INSERT. Finally it
        /// reloads the grids and runs writedata, so the files are rebuilt from the database, now
        /// including the imported rows.
        /// </summary>
        private void uiButton1_Click_1(object sender, System.EventArgs e)
        {
            dbutil sqlutil = new dbutil();
            int translines = 0;

            if (cropyear.Text == "")
            {
                MessageBox.Show("Please select a crop year");
                return;
            }

            if (!copylocal.Checked)
            {
                MessageBox.Show("Please make sure the SelmeRoHand program is not running on the Mobile Device\nClick OK to Continue", "SelmeRoHand");
                // Reconnects if the link set up in Load has dropped or was never made.
                if (!rapi.Connected) { rapi.Connect(true, 25); }
                // CopyFileFromDevice takes the local path first and the device path second, the
                // reverse of CopyFileToDevice. Overwrite is set, so the local copies written by an
                // earlier send are replaced.
                rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\farms.txt", "\\My Documents\\SelmeRoHand\\farms.txt", true);
                progressbar.Value = 25;
                rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\fields.txt", "\\My Documents\\SelmeRoHand\\fields.txt", true);
                progressbar.Value = 50;
                rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\chem.txt", "\\My Documents\\SelmeRoHand\\chem.txt", true);
                progressbar.Value = 60;
                rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\crop.txt", "\\My Documents\\SelmeRoHand\\crop.txt", true);
                progressbar.Value = 70;
                rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\empl.txt", "\\My Documents\\SelmeRoHand\\empl.txt", true);
                progressbar.Value = 70;
                rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\equip.txt", "\\My Documents\\SelmeRoHand\\equip.txt", true);
                progressbar.Value = 70;
                //to allow it to retrieve from old devices that don't have the power file right now
                if (rapi.DeviceFileExists("\\My Documents\\SelmeRoHand\\power.txt")) { rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\power.txt", "\\My Documents\\SelmeRoHand\\power.txt", true); }
                progressbar.Value = 70;
                rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\storage.txt", "\\My Documents\\SelmeRoHand\\storage.txt", true);
                progressbar.Value = 70;
                rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\share.txt", "\\My Documents\\SelmeRoHand\\share.txt", true);
                progressbar.Value = 70;
                rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\cropyear.txt", "\\My Documents\\SelmeRoHand\\cropyear.txt", true);
                progressbar.Value = 70;
                rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\trans.txt", "\\My Documents\\SelmeRoHand\\trans.txt", true);
                progressbar.Value = 75;
                rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\lists.txt", "\\My Documents\\SelmeRoHand\\lists.txt", true);
                progressbar.Value = 80;
                rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\crpstage.txt", "\\My Documents\\SelmeRoHand\\crpstage.txt", true);
                progressbar.Value = 100;
                rapi.CopyFileFromDevice(sqlutil.getdatapath("DEFAULT") + "\\System\\version.txt", "\\My Documents\\SelmeRoHand\\version.txt", true);
                progressbar.Value = 100;
            }

            // FileMode.Open needs trans.txt to already exist locally; in local-only mode that is
            // whatever file was last written or placed in the System folder.
            StreamReader strmReader = new StreamReader(File.Open(sqlutil.getdatapath("DEFAULT") + "\\System\\trans.txt",
                    FileMode.Open));
            string[] arrread = null;
            while (strmReader.EndOfStream == false)
            {
                // Splitting on "~" gives one element per field. For example, "***15~3~..." puts
                // "***15" at TRANS_TRANS_NO. An empty line splits into one empty element and is
                // skipped by the length check below.
                arrread = strmReader.ReadLine().Split("~".ToCharArray());
                if (arrread[TRANS_TRANS_NO].Length > 0)
                {
                    // Only lines whose first field starts with the "***" marker are imported.
                    // Lines without it, such as the rows writedata exports from F_TRANS, are read
                    // and ignored.
                    if (arrread[TRANS_TRANS_NO].StartsWith("***"))
                    {
                        try
                        {
                            // Replace removes every "***" in the field, not only the leading one,
                            // so "***A17" becomes "A17". The unmarked value is what gets stored
                            // and what writedata later writes back.
                            arrread[TRANS_TRANS_NO] = arrread[TRANS_TRANS_NO].Replace("***", "");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        // Every field later passed to addnumparam gets "0" when it is empty,
                        // because double.Parse throws on empty text. The checks look only at
                        // Length, so a field holding just spaces is passed on unchanged.
                        if (arrread[TRANS_UNIT_ACRE].Length <= 0) { arrread[TRANS_UNIT_ACRE] = "0"; }
                        if (arrread[TRANS_RATE_ACRE].Length <= 0) { arrread[TRANS_RATE_ACRE] = "0"; }
                        if (arrread[TRANS_COST_ACRE].Length <= 0) { arrread[TRANS_COST_ACRE] = "0"; }
                        if (arrread[TRANS_ACRE_APPLD].Length <= 0) { arrread[TRANS_ACRE_APPLD] = "0"; }
                        if (arrread[TRANS_SEED_LB].Length <= 0) { arrread[TRANS_SEED_LB] = "0"; }
                        if (arrread[TRANS_ROW_SPACE].Length <= 0) { arrread[TRANS_ROW_SPACE] = "0"; }
                        if (arrread[TRANS_PLNT_SPACE].Length <= 0) { arrread[TRANS_PLNT_SPACE] = "0"; }
                        if (arrread[TRANS_TOT_QTY].Length <= 0) { arrread[TRANS_TOT_QTY] = "0"; }
                        if (arrread[TRANS_COST_UNIT].Length <= 0) { arrread[TRANS_COST_UNIT] = "0"; }
                        if (arrread[TRANS_TOT_COST].Length <= 0) { arrread[TRANS_TOT_COST] = "0"; }
                        if (arrread[TRANS_SHARE].Length <= 0) { arrread[TRANS_SHARE] = "0"; }
                        if (arrread[TRANS_F_SHARE].Length <= 0) { arrread[TRANS_F_SHARE] = "0"; }
                        if (arrread[TRANS_PWRLEASE].Length <= 0) { arrread[TRANS_PWRLEASE] = "0"; }
                        if (arrread[TRANS_PULLEASE].Length <= 0) { arrread[TRANS_PULLEASE] = "0"; }
                        if (arrread[TRANS_FUEL_CST].Length <= 0) { arrread[TRANS_FUEL_CST] = "0"; }
                        if (arrread[TRANS_FUEL_RT].Length <= 0) { arrread[TRANS_FUEL_RT] = "0"; }
                        if (arrread[TRANS_WHOURS].Length <= 0) { arrread[TRANS_WHOURS] = "0"; }
                        if (arrread[TRANS_LS_PWR].Length <= 0) { arrread[TRANS_LS_PWR] = "0"; }
                        if (arrread[TRANS_LS_PULL].Length <= 0) { arrread[TRANS_LS_PULL] = "0"; }
                        if (arrread[TRANS_F_TOT_COST].Length <= 0) { arrread[TRANS_F_TOT_COST] = "0"; }
                        if (arrread[TRANS_F_TOT_QTY].Length <= 0) { arrread[TRANS_F_TOT_QTY] = "0"; }
                        if (arrread[TRANS_LABOR].Length <= 0) { arrread[TRANS_LABOR] = "0"; }
                        if (arrread[TRANS_MOISTURE].Length <= 0) { arrread[TRANS_MOISTURE] = "0"; }
                        if (arrread[TRANS_RAINFALL].Length <= 0) { arrread[TRANS_RAINFALL] = "0"; }
                        if (arrread[TRANS_IRRIGATE].Length <= 0) { arrread[TRANS_IRRIGATE] = "0"; }
                        if (arrread[TRANS_PLANTS_PLT].Length <= 0) { arrread[TRANS_PLANTS_PLT] = "0"; }
                        if (arrread[TRANS_DISCOUNT].Length <= 0) { arrread[TRANS_DISCOUNT] = "0"; }
                        if (arrread[TRANS_DOCKAGE].Length <= 0) { arrread[TRANS_DOCKAGE] = "0"; }
                        if (arrread[TRANS_SHRINKAGE].Length <= 0) { arrread[TRANS_SHRINKAGE] = "0"; }
                        if (arrread[TRANS_DOCK_PRCNT].Length <= 0) { arrread[TRANS_DOCK_PRCNT] = "0"; }
                        if (arrread[TRANS_SHRK_PRCNT].Length <= 0) { arrread[TRANS_SHRK_PRCNT] = "0"; }
                        if (arrread[TRANS_H20_ACRE].Length <= 0) { arrread[TRANS_H20_ACRE] = "0"; }
                        if (arrread[TRANS_PWR_HOURS].Length <= 0) { arrread[TRANS_PWR_HOURS] = "0"; }
                        if (arrread[TRANS_PULL_HOURS].Length <= 0) { arrread[TRANS_PULL_HOURS] = "0"; }
                        if (arrread[TRANS_VEH_SPEED].Length <= 0) { arrread[TRANS_VEH_SPEED] = "0"; }
                        if (arrread[TRANS_NOZ_PRESUR].Length <= 0) { arrread[TRANS_NOZ_PRESUR] = "0"; }
                        if (arrread[TRANS_PSI].Length <= 0) { arrread[TRANS_PSI] = "0"; }
                        if (arrread[TRANS_HUMIDITY].Length <= 0) { arrread[TRANS_HUMIDITY] = "0"; }
                        if (arrread[TRANS_GROSS_WT].Length <= 0) { arrread[TRANS_GROSS_WT] = "0"; }
                        if (arrread[TRANS_MKT_VALUE].Length <= 0) { arrread[TRANS_MKT_VALUE] = "0"; }
                        if (arrread[TRANS_TARE].Length <= 0) { arrread[TRANS_TARE] = "0"; }
                        if (arrread[TRANS_SEED_BAG].Length <= 0) { arrread[TRANS_SEED_BAG] = "0"; }
                        if (arrread[TRANS_AUM].Length <= 0) { arrread[TRANS_AUM] = "0"; }
                        if (arrread[TRANS_NUM_HEAD].Length <= 0) { arrread[TRANS_NUM_HEAD] = "0"; }
                        if (arrread[TRANS_TOTAL_AUM].Length <= 0) { arrread[TRANS_TOTAL_AUM] = "0"; }
                        // The two flag fields default to "false", which bool.TryParse in
                        // addboolparam accepts directly.
                        if (arrread[TRANS_COST_BY].Length <= 0) { arrread[TRANS_COST_BY] = "false"; }
                        if (arrread[TRANS_RESEED].Length <= 0) { arrread[TRANS_RESEED] = "false"; }
                        // Empty start and finish dates get a fixed default in month/day/year form.
                        // adddateparam parses it with the invariant culture, which reads the month
                        // first.
                        if (arrread[TRANS_START_DATE].Length <= 0) { arrread[TRANS_START_DATE] = "01/01/1970"; }
                        if (arrread[TRANS_FIN_DATE].Length <= 0) { arrread[TRANS_FIN_DATE] = "01/01/1970"; }
                        // Each imported line gets its own connection and command. The connection
                        // is opened just before the insert and closed right after it.
                        OleDbConnection conn = new OleDbConnection(sqlutil.getconnectionstring("selmero", false));
                        OleDbCommand cmd = conn.CreateCommand();
                        // Parameters are appended strictly in order. Their names "@p0", "@p1" and
                        // so on come from the running count, and OLE DB binds them to the "?"
                        // markers by position, so this call order is the column order of the
                        // insert.
                        addtextparam(cmd, arrread[TRANS_TRANS_NO]);
                        addtextparam(cmd, arrread[TRANS_TD_SEQ]);
                        addtextparam(cmd, arrread[TRANS_TM_SEQ]);
                        addtextparam(cmd, arrread[TRANS_LEDGER_SEQ]);
                        addtextparam(cmd, arrread[TRANS_TRANS_TYPE]);
                        addtextparam(cmd, arrread[TRANS_SECONDTYPE]);
                        addtextparam(cmd, arrread[TRANS_DATE]);
                        addtextparam(cmd, arrread[TRANS_YEAR]);
                        addtextparam(cmd, arrread[TRANS_FARM]);
                        addtextparam(cmd, arrread[TRANS_FIELD]);
                        addtextparam(cmd, arrread[TRANS_CROP]);
                        addtextparam(cmd, arrread[TRANS_VARIETY]);
                        addtextparam(cmd, arrread[TRANS_ITEM_APPLD]);
                        addtextparam(cmd, arrread[TRANS_TANK_TRAN]);
                        addtextparam(cmd, arrread[TRANS_TANK_MIX]);
                        addnumparam(cmd, arrread[TRANS_UNIT_ACRE]);
                        addnumparam(cmd, arrread[TRANS_RATE_ACRE]);
                        addnumparam(cmd, arrread[TRANS_COST_ACRE]);
                        addtextparam(cmd, arrread[TRANS_APP_UNIT]);
                        addboolparam(cmd, arrread[TRANS_COST_BY]);
                        addnumparam(cmd, arrread[TRANS_ACRE_APPLD]);
                        addnumparam(cmd, arrread[TRANS_SEED_LB]);
                        addnumparam(cmd, arrread[TRANS_ROW_SPACE]);
                        addnumparam(cmd, arrread[TRANS_PLNT_SPACE]);
                        addtextparam(cmd, arrread[TRANS_CLASS]);
                        addtextparam(cmd, arrread[TRANS_LOT]);
                        addnumparam(cmd, arrread[TRANS_TOT_QTY]);
                        addtextparam(cmd, arrread[TRANS_TYPE]);
                        addnumparam(cmd, arrread[TRANS_COST_UNIT]);
                        addnumparam(cmd, arrread[TRANS_TOT_COST]);
                        addnumparam(cmd, arrread[TRANS_SHARE]);
                        addnumparam(cmd, arrread[TRANS_F_SHARE]);
                        addtextparam(cmd, arrread[TRANS_LINK1]);
                        addtextparam(cmd, arrread[TRANS_FUEL_LINK]);
                        addboolparam(cmd, arrread[TRANS_RESEED]);
                        addtextparam(cmd, arrread[TRANS_WTYPE]);
                        addtextparam(cmd, arrread[TRANS_POWER]);
                        addtextparam(cmd, arrread[TRANS_PULL]);
                        addnumparam(cmd, arrread[TRANS_PWRLEASE]);
                        addnumparam(cmd, arrread[TRANS_PULLEASE]);
                        addnumparam(cmd, arrread[TRANS_FUEL_CST]);
                        addnumparam(cmd, arrread[TRANS_FUEL_RT]);
                        addnumparam(cmd, arrread[TRANS_WHOURS]);
                        addtextparam(cmd, arrread[TRANS_OPERATOR]);
                        addtextparam(cmd, arrread[TRANS_OPER_UNIT]);
                        addnumparam(cmd, arrread[TRANS_LS_PWR]);
                        addnumparam(cmd, arrread[TRANS_LS_PULL]);
                        addnumparam(cmd, arrread[TRANS_F_TOT_QTY]);
                        addnumparam(cmd, arrread[TRANS_F_TOT_COST]);
                        addnumparam(cmd, arrread[TRANS_LABOR]);
                        addnumparam(cmd, arrread[TRANS_MOISTURE]);
                        addnumparam(cmd, arrread[TRANS_RAINFALL]);
                        addnumparam(cmd, arrread[TRANS_IRRIGATE]);
                        addnumparam(cmd, arrread[TRANS_PLANTS_PLT]);
                        addnumparam(cmd, arrread[TRANS_DISCOUNT]);
                        addnumparam(cmd, arrread[TRANS_DOCKAGE]);
                        addnumparam(cmd, arrread[TRANS_SHRINKAGE]);
                        addnumparam(cmd, arrread[TRANS_DOCK_PRCNT]);
                        addnumparam(cmd, arrread[TRANS_SHRK_PRCNT]);
                        addtextparam(cmd, arrread[TRANS_SEASON]);
                        addtextparam(cmd, arrread[TRANS_TIME]);
                        addtextparam(cmd, arrread[TRANS_TEMP]);
                        addtextparam(cmd, arrread[TRANS_WIND_DIR]);
                        addtextparam(cmd, arrread[TRANS_WIND_MPH]);
                        addnumparam(cmd, arrread[TRANS_H20_ACRE]);
                        addtextparam(cmd, arrread[TRANS_APP_METHOD]);
                        addnumparam(cmd, arrread[TRANS_PWR_HOURS]);
                        addnumparam(cmd, arrread[TRANS_PULL_HOURS]);
                        addnumparam(cmd, arrread[TRANS_VEH_SPEED]);
                        addtextparam(cmd, arrread[TRANS_NOZ_TYPE]);
                        addnumparam(cmd, arrread[TRANS_NOZ_PRESUR]);
                        addnumparam(cmd, arrread[TRANS_PSI]);
                        addnumparam(cmd, arrread[TRANS_HUMIDITY]);
                        addtextparam(cmd, arrread[TRANS_PEST]);
                        addtextparam(cmd, arrread[TRANS_MODE]);
                        addnumparam(cmd, arrread[TRANS_GROSS_WT]);
                        addnumparam(cmd, arrread[TRANS_TARE]);
                        addnumparam(cmd, arrread[TRANS_MKT_VALUE]);
                        addtextparam(cmd, arrread[TRANS_TRUCKER]);
                        addtextparam(cmd, arrread[TRANS_TRUCK]);
                        addnumparam(cmd, arrread[TRANS_SEED_BAG]);
                        addnumparam(cmd, arrread[TRANS_AUM]);
                        addnumparam(cmd, arrread[TRANS_NUM_HEAD]);
                        adddateparam(cmd, arrread[TRANS_START_DATE]);
                        adddateparam(cmd, arrread[TRANS_FIN_DATE]);
                        addnumparam(cmd, arrread[TRANS_TOTAL_AUM]);
                        addtextparam(cmd, arrread[TRANS_NOTES]);
                        addtextparam(cmd, arrread[TRANS_INSECTS]);
                        addtextparam(cmd, arrread[TRANS_PROBLEMS]);
                        addtextparam(cmd, arrread[TRANS_WEEDS]);
                        addtextparam(cmd, arrread[TRANS_DISEASES]);
                        // The try blocks let shorter lines through. A line with 92 fields, indexes
                        // 0 to 91, has no TRANS_RESOPERNAME, and a line with 91 fields has neither
                        // value; in both cases the missing value becomes empty text. Any line with
                        // fewer than 91 fields still throws at an earlier index.
                        try { addtextparam(cmd, arrread[TRANS_RESOPERNAME]); }
                        catch { addtextparam(cmd, ""); }
                        try { addtextparam(cmd, arrread[TRANS_RESOPERLIC]); }
                        catch { addtextparam(cmd, ""); }
                        // One more empty text value is appended after the two names. That makes 94
                        // parameters: 91 for indexes 0 to 90, 2 from the try blocks and this one.
                        addtextparam(cmd, "");

                        // Builds one "?" per parameter, so three parameters would give "INSERT
                        // INTO F_TRANS VALUES(?,?,?)" and this record gives 94 markers. Because
                        // the SQL has no column list, the count and order must match the table's
                        // columns exactly.
                        StringBuilder sqlbuilder = new StringBuilder("INSERT INTO F_TRANS VALUES(");
                        for (int k = 0; k < cmd.Parameters.Count; k++)
                        {
                            if (k > 0) { sqlbuilder.Append(","); }
                            sqlbuilder.Append("?");
                        }
                        sqlbuilder.Append(")");
                        string sqlstring = sqlbuilder.ToString();

                        sqlutil.debugmessage(sqlstring);

                        conn.Open();
                        OleDbDataAdapter adapter = new OleDbDataAdapter();
                        cmd.CommandText = sqlstring;
                        adapter.InsertCommand = cmd;
                        // The adapter only holds the command, and ExecuteNonQuery runs the insert
                        // at once. An exception from parsing or inserting any line leaves the
                        // handler; lines inserted before it remain in F_TRANS.
                        adapter.InsertCommand.ExecuteNonQuery();
                        conn.Close();
                        // Counts only the lines actually inserted; the count is shown in the
                        // message below.
                        translines = translines + 1;
                    }
                }
            }
            strmReader.Close();
            this.progressbar.Visible = true;

            this.sendtobtn.Visible = false;
            this.Hide();
            MessageBox.Show(translines.ToString() + " Crop & Field records have been retrieved from your Mobile Device", "Success");
            // The reload has to come before writedata so the staging grids already contain the
            // rows just inserted. writedata then rewrites trans.txt from the database without the
            // "***" markers, and also on the device unless in local-only mode, so the same lines
            // are not imported again by a later get.
            this.filldatagrids();
            this.writedata();
            this.Dispose();
        }

        private static void addtextparam(OleDbCommand cmd, string value)
        {
            cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, value);
        }

        private static void addnumparam(OleDbCommand cmd, string value)
        {
            // Parses with the invariant culture and NumberStyles.Float. "12.5" gives 12.5, "1e3"
            // gives 1000 and " 7 " gives 7, while "12,5" or empty text throws FormatException.
            // This is why the caller fills empty numeric fields first.
            cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture));
        }

        private static void addboolparam(OleDbCommand cmd, string value)
        {
            bool flag;
            // Text flags such as "True" or "false" (any case) are parsed directly. Anything else
            // must be a number, which counts as true when it is non-zero: "0" gives false, while
            // "1" and "-1" give true. Non-numeric text throws FormatException.
            if (!bool.TryParse(value, out flag)) { flag = double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture) != 0; }
            cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, flag);
        }

        private static void adddateparam(OleDbCommand cmd, string value)
        {
            // DateTime.Parse with the invariant culture reads slash-separated dates month first
            // and throws FormatException on empty or unparseable text.
            cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, DateTime.Parse(value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Keeps the send button's caption in line with the local-only setting, including when Load
        /// checks the box because no device was found.
        /// </summary>
        private void copylocal_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.copylocal.Checked == true)
            {
                this.sendtobtn.Text = "Copy Data to Local Disk -->";
            }
            else
            {
                this.sendtobtn.Text = "Send Data To Mobile Device -->";
            }
        }
        /// <summary>
        /// Rebinds the year combo to the distinct YEAR values of F_FLDATA. The structure and
        /// columns are cleared first, so a repeated call does not add a second YEAR column.
        /// </summary>
        public void fillyearcombo()
        {
            DataSet dtst; 
            string tablename = ""; 
            string sql = "";

            
            this.cropyear.DropDownList.ClearStructure();
            this.cropyear.DropDownList.Columns.Clear();
            
            this.cropyear.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.cropyear.DropDownList.ColumnAutoResize = true;
            this.cropyear.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;

            dbutil sqlutil = new dbutil();
            OleDbConnection conn = new OleDbConnection(sqlutil.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand cmd = conn.CreateCommand();
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            dtst = new DataSet();

            tablename = "F_FLDATA";
            // DESC puts the newest year first in the drop-down list.
            sql = "select DISTINCT YEAR from " + tablename + " ORDER BY [YEAR] DESC";
            cmd.CommandText = sql;
            adapter.SelectCommand = cmd;
            adapter.Fill(dtst, tablename);
            DataTable dt = dtst.Tables[tablename];

            this.cropyear.DataSource = dtst.DefaultViewManager;
            this.cropyear.DataMember = tablename;
            this.cropyear.DisplayMember = "YEAR";
            this.cropyear.ValueMember = "YEAR";

            //Fill DropDown columns
            this.cropyear.DropDownList.Columns.Add("YEAR", Janus.Windows.GridEX.ColumnType.Text);
            this.cropyear.DropDownList.Columns["YEAR"].Visible = true;

            conn.Close();
            // Leaves the combo with no selection. Both buttons refuse to run while its text is
            // empty, so the user or Load has to set a year.
            this.cropyear.SelectedIndex = -1;

        }

        /// <summary>
        /// Each change of year reloads every grid, including the ledger's ASSETS query. This keeps
        /// the year-filtered field and transaction grids, and so the files written from them, in
        /// step with the combo.
        /// </summary>
        private void cropyear_ValueChanged(object sender, System.EventArgs e)
        {
            this.filldatagrids();
        }
     
        
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container is released only on an explicit dispose, not during
			// finalization; the base class then disposes the form's controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(syncfrm));
			Janus.Windows.GridEX.GridEXLayout cropyear_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.progressbar = new Janus.Windows.EditControls.UIProgressBar();
			this.sendtobtn = new Janus.Windows.EditControls.UIButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.farmdata = new Janus.Windows.GridEX.GridEX();
			this.fielddata = new Janus.Windows.GridEX.GridEX();
			this.listdata = new Janus.Windows.GridEX.GridEX();
			this.transdata = new Janus.Windows.GridEX.GridEX();
			this.getfrombtn = new Janus.Windows.EditControls.UIButton();
			this.copylocal = new Janus.Windows.EditControls.UICheckBox();
			this.crpstagedata = new Janus.Windows.GridEX.GridEX();
			this.chemdata = new Janus.Windows.GridEX.GridEX();
			this.cropdata = new Janus.Windows.GridEX.GridEX();
			this.empldata = new Janus.Windows.GridEX.GridEX();
			this.equipdata = new Janus.Windows.GridEX.GridEX();
			this.powerdata = new Janus.Windows.GridEX.GridEX();
			this.storagedata = new Janus.Windows.GridEX.GridEX();
			this.sharedata = new Janus.Windows.GridEX.GridEX();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.cropyear = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.xferallfields = new Janus.Windows.EditControls.UICheckBox();
			((System.ComponentModel.ISupportInitialize)(this.farmdata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fielddata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.listdata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.transdata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crpstagedata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chemdata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cropdata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.empldata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.equipdata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.powerdata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.storagedata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sharedata)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cropyear)).BeginInit();
			this.SuspendLayout();
			// 
			// progressbar
			// 
			this.progressbar.Location = new System.Drawing.Point(22, 126);
			this.progressbar.Name = "progressbar";
			this.progressbar.Size = new System.Drawing.Size(185, 12);
			this.progressbar.TabIndex = 0;
			this.progressbar.Visible = false;
			this.progressbar.ValueChanged += new System.EventHandler(this.progressbar_ValueChanged);
			// 
			// sendtobtn
			// 
			this.sendtobtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
			this.sendtobtn.ImageIndex = 0;
			this.sendtobtn.ImageList = this.imageList1;
			this.sendtobtn.Location = new System.Drawing.Point(22, 144);
			this.sendtobtn.Name = "sendtobtn";
			this.sendtobtn.Size = new System.Drawing.Size(185, 40);
			this.sendtobtn.TabIndex = 1;
			this.sendtobtn.Text = "Send Data To Mobile Device -->";
			this.sendtobtn.Click += new System.EventHandler(this.uiButton1_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "ConnectAni4.bmp");
			this.imageList1.Images.SetKeyName(1, "ConnectAni1.bmp");
			this.imageList1.Images.SetKeyName(2, "ConnectAni2.bmp");
			this.imageList1.Images.SetKeyName(3, "ConnectAni3.bmp");
			// 
			// farmdata
			// 
			this.farmdata.Location = new System.Drawing.Point(224, 205);
			this.farmdata.Name = "farmdata";
			this.farmdata.Size = new System.Drawing.Size(237, 34);
			this.farmdata.TabIndex = 2;
			this.farmdata.Visible = false;
			// 
			// fielddata
			// 
			this.fielddata.Location = new System.Drawing.Point(224, 243);
			this.fielddata.Name = "fielddata";
			this.fielddata.Size = new System.Drawing.Size(237, 34);
			this.fielddata.TabIndex = 3;
			// 
			// listdata
			// 
			this.listdata.Location = new System.Drawing.Point(224, 281);
			this.listdata.Name = "listdata";
			this.listdata.Size = new System.Drawing.Size(237, 34);
			this.listdata.TabIndex = 4;
			// 
			// transdata
			// 
			this.transdata.Location = new System.Drawing.Point(222, 12);
			this.transdata.Name = "transdata";
			this.transdata.Size = new System.Drawing.Size(443, 127);
			this.transdata.TabIndex = 5;
			this.transdata.Visible = false;
			// 
			// getfrombtn
			// 
			this.getfrombtn.ImageIndex = 0;
			this.getfrombtn.ImageList = this.imageList1;
			this.getfrombtn.Location = new System.Drawing.Point(22, 80);
			this.getfrombtn.Name = "getfrombtn";
			this.getfrombtn.Size = new System.Drawing.Size(185, 40);
			this.getfrombtn.TabIndex = 6;
			this.getfrombtn.Text = "--> Get Data From Mobile Device";
			this.getfrombtn.Click += new System.EventHandler(this.uiButton1_Click_1);
			// 
			// copylocal
			// 
			this.copylocal.Location = new System.Drawing.Point(224, 176);
			this.copylocal.Name = "copylocal";
			this.copylocal.Size = new System.Drawing.Size(185, 23);
			this.copylocal.TabIndex = 7;
			this.copylocal.Text = "Only copy data to local disk";
			this.copylocal.Visible = false;
			this.copylocal.CheckedChanged += new System.EventHandler(this.copylocal_CheckedChanged);
			// 
			// crpstagedata
			// 
			this.crpstagedata.Location = new System.Drawing.Point(3, 197);
			this.crpstagedata.Name = "crpstagedata";
			this.crpstagedata.Size = new System.Drawing.Size(218, 72);
			this.crpstagedata.TabIndex = 8;
			// 
			// chemdata
			// 
			this.chemdata.Location = new System.Drawing.Point(0, 256);
			this.chemdata.Name = "chemdata";
			this.chemdata.Size = new System.Drawing.Size(218, 66);
			this.chemdata.TabIndex = 9;
			// 
			// cropdata
			// 
			this.cropdata.Location = new System.Drawing.Point(0, 328);
			this.cropdata.Name = "cropdata";
			this.cropdata.Size = new System.Drawing.Size(218, 66);
			this.cropdata.TabIndex = 10;
			// 
			// empldata
			// 
			this.empldata.Location = new System.Drawing.Point(224, 319);
			this.empldata.Name = "empldata";
			this.empldata.Size = new System.Drawing.Size(237, 31);
			this.empldata.TabIndex = 11;
			// 
			// equipdata
			// 
			this.equipdata.Location = new System.Drawing.Point(224, 356);
			this.equipdata.Name = "equipdata";
			this.equipdata.Size = new System.Drawing.Size(237, 89);
			this.equipdata.TabIndex = 12;
			// 
			// powerdata
			// 
			this.powerdata.GroupByBoxVisible = false;
			this.powerdata.Location = new System.Drawing.Point(224, 451);
			this.powerdata.Name = "powerdata";
			this.powerdata.Size = new System.Drawing.Size(237, 92);
			this.powerdata.TabIndex = 13;
			// 
			// storagedata
			// 
			this.storagedata.Location = new System.Drawing.Point(0, 401);
			this.storagedata.Name = "storagedata";
			this.storagedata.Size = new System.Drawing.Size(218, 66);
			this.storagedata.TabIndex = 14;
			// 
			// sharedata
			// 
			this.sharedata.Location = new System.Drawing.Point(0, 473);
			this.sharedata.Name = "sharedata";
			this.sharedata.Size = new System.Drawing.Size(218, 66);
			this.sharedata.TabIndex = 15;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 0F;
			this.dbATLabel1.Left = 0F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = null;
			this.dbATLabel1.Top = 0F;
			this.dbATLabel1.Width = 0F;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(36, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 13);
			this.label1.TabIndex = 16;
			this.label1.Text = "Crop Year:";
			// 
			// cropyear
			// 
			cropyear_DesignTimeLayout.LayoutString = resources.GetString("cropyear_DesignTimeLayout.LayoutString");
			this.cropyear.DesignTimeLayout = cropyear_DesignTimeLayout;
			this.cropyear.Location = new System.Drawing.Point(109, 6);
			this.cropyear.Name = "cropyear";
			this.cropyear.SelectedIndex = -1;
			this.cropyear.SelectedItem = null;
			this.cropyear.Size = new System.Drawing.Size(80, 20);
			this.cropyear.TabIndex = 112;
			this.cropyear.ValueChanged += new System.EventHandler(this.cropyear_ValueChanged);
			// 
			// xferallfields
			// 
			this.xferallfields.Location = new System.Drawing.Point(61, 40);
			this.xferallfields.Name = "xferallfields";
			this.xferallfields.Size = new System.Drawing.Size(113, 17);
			this.xferallfields.TabIndex = 113;
			this.xferallfields.Text = "Transfer All Fields";
			// 
			// syncfrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(221, 190);
			this.Controls.Add(this.xferallfields);
			this.Controls.Add(this.cropyear);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sharedata);
			this.Controls.Add(this.storagedata);
			this.Controls.Add(this.powerdata);
			this.Controls.Add(this.equipdata);
			this.Controls.Add(this.empldata);
			this.Controls.Add(this.cropdata);
			this.Controls.Add(this.chemdata);
			this.Controls.Add(this.crpstagedata);
			this.Controls.Add(this.copylocal);
			this.Controls.Add(this.getfrombtn);
			this.Controls.Add(this.transdata);
			this.Controls.Add(this.listdata);
			this.Controls.Add(this.fielddata);
			this.Controls.Add(this.farmdata);
			this.Controls.Add(this.sendtobtn);
			this.Controls.Add(this.progressbar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "syncfrm";
			this.Text = "Synchronize with Mobile Device";
			this.Load += new System.EventHandler(this.syncfrm_Load);
			((System.ComponentModel.ISupportInitialize)(this.farmdata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fielddata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listdata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.transdata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crpstagedata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chemdata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cropdata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.empldata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.equipdata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.powerdata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.storagedata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sharedata)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cropyear)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
