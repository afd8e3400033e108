/*
 * Loads a bank statement, either by reading an OFX file or by requesting it from a bank's OFX
 * server, and shows its balances and transactions in a grid. It also fills an account picker and a
 * vendor picker from the current ledger database. On load, the form points the statement object's
 * log at the data folder and fills the account list. Each import button drives one shared
 * statement object: reset or configure it, fetch, copy its data into labels and grid rows, then
 * reset it again in a finally block. After either import, both pickers are reloaded, even when the
 * dialog was cancelled or the fetch failed.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using nsoftware.InEBank;
namespace selmero
{
	public class OFXimport : System.Windows.Forms.Form
	{
		 /// <summary>
		 /// Group box taken by name from the embedded add/edit control; it is null if that control
		 /// has no child keyed "addedittrans".
		 /// </summary>
		 private Janus.Windows.EditControls.UIGroupBox addedittrans;
		 private System.ComponentModel.IContainer components;
		 private System.Windows.Forms.GroupBox gbStatement;
		 public System.Windows.Forms.Label lblAvailableBalanceDate;
		 public System.Windows.Forms.Label lblPostedBalanceDate;
		 private System.Windows.Forms.Label lblAvailableBalanceDateLabel;
		 private System.Windows.Forms.Label lblPostedBalanceDateLabel;
		 public System.Windows.Forms.Label lblAvailableBalance;
		 public System.Windows.Forms.Label lblPostedBalance;
		 private System.Windows.Forms.Label lblAvailableBalanceLabel;
		 private System.Windows.Forms.Label lblPostedBalanceLabel;
		 private System.Windows.Forms.OpenFileDialog ofxfileopendlg;
		 private System.Windows.Forms.Label label1;
		 public Janus.Windows.GridEX.EditControls.MultiColumnCombo acctlist;
		 private Janus.Windows.GridEX.EditControls.EditBox trnmode;
		 private Janus.Windows.GridEX.EditControls.MultiColumnCombo trn_payee;
		 private System.Windows.Forms.Label label2;
		 private Janus.Windows.GridEX.EditControls.NumericEditBox trn_amtremaining;
		 private System.Windows.Forms.Label label8;
		 private Janus.Windows.EditControls.UIButton importfile;
		 private Janus.Windows.EditControls.UIButton getfrombankbtn;
		 private Janus.Windows.EditControls.UIGroupBox bankinfobox;
		 private System.Windows.Forms.TextBox ver;
		 internal System.Windows.Forms.ComboBox cmbBank;
		 internal System.Windows.Forms.Label lblBank;
		 private System.Windows.Forms.DateTimePicker dtpEndDate;
		 private System.Windows.Forms.Label lblEndDate;
		 internal System.Windows.Forms.TextBox txtFIId;
		 internal System.Windows.Forms.Label Label5;
		 internal System.Windows.Forms.TextBox txtFIOrganization;
		 internal System.Windows.Forms.Label Label4;
		 internal System.Windows.Forms.TextBox txtURL;
		 internal System.Windows.Forms.Label label3;
		 private System.Windows.Forms.DateTimePicker dtpStartDate;
		 private System.Windows.Forms.Label lblStartDate;
		 private System.Windows.Forms.Button bGetStatement;
		 private System.Windows.Forms.TextBox txtAccountNumber;
		 private System.Windows.Forms.TextBox txtUserId;
		 private System.Windows.Forms.TextBox txtPassword;
		 private System.Windows.Forms.Label lblPassword;
		 private System.Windows.Forms.Label lblUserId;
		 private System.Windows.Forms.Label lblAccountNumber;
		 private System.Windows.Forms.TextBox txtBankId;
		 private System.Windows.Forms.ComboBox cmbAccountType;
		 private System.Windows.Forms.Label lblBankId;
		 private System.Windows.Forms.Label lblAccountType;
		 private System.Windows.Forms.TextBox enddate;
		 private System.Windows.Forms.TextBox startdate;
		 private System.Windows.Forms.TextBox dateformat;
		 private Janus.Windows.EditControls.UIGroupBox balancebox;
		 private Janus.Windows.GridEX.GridEX ofxdata;
		 private nsoftware.InEBank.Fiprofile fiprofile1;
		 private nsoftware.InEBank.Account account1;
		 /// <summary>
		 /// Single statement object shared by the file import and the bank request; both paths call
		 /// Reset on it in finally, so it holds no data between imports.
		 /// </summary>
		 private Bankstatement bankstatement1 = new Bankstatement();
		 /// <summary>
		 /// Add/edit detail control created here, not in the designer, and placed below the
		 /// statement group box by the constructor.
		 /// </summary>
		 private transaction_addedit_detail addedit = new transaction_addedit_detail();
		 private Janus.Windows.GridEX.EditControls.EditBox masterid;
		public OFXimport()
		{
			InitializeComponent();
			// Width 652 and height 110, taken from the point's X and Y.
			var edit_size = new System.Drawing.Size(new System.Drawing.Point(652, 110));
			addedit.Size = edit_size;
			var edit_point = new Point(25, 485);
			addedit.Location = edit_point;
			addedit.SendToBack();
			Controls.Add(addedit);
			// Runs after Controls.Add, so the embedded control and its children already exist when
			// the group box is looked up.
			addedittrans = (Janus.Windows.EditControls.UIGroupBox)addedit.Controls["addedittrans"];
		}
		private void OFXimport_Load(System.Object sender, System.EventArgs e)
		{
			dbutil db_util = new dbutil();
			trn_amtremaining.BackColor = this.BackColor;
			// The log file is SYSTEM\OFX.log under the "DEFAULT" data path, so all statement
			// traffic on this form writes to that one file.
			bankstatement1.Config("OFXLog=" + db_util.getdatapath("DEFAULT") + @"\SYSTEM\OFX.log");
			fillacctlist();
		}
		/// <summary>
		/// Rebinds the account picker to asset rows that have a non-empty SUB_ACCT and an ACCT_TYPE
		/// of 1, 2 or 3, sorted by ACCT. Exceptions from opening or querying the database are not
		/// caught here and reach the caller.
		/// </summary>
		private void fillacctlist()
		{
			DataSet set_data = default(DataSet);
			string data_path = "";
			string order_by_sql = "";
			string data_sql = "";
			dbutil db_util = new dbutil();
			data_path = "assets";
			order_by_sql = " order by ACCT";
			// ACCT is trimmed in SQL so the picker's value carries no padding.
			data_sql = "SELECT BEG_BAL,BANK_SEQ,TRIM(ACCT) AS ACCT,SUB_ACCT,ACCT_TYPE,SEQUENCE,GROUP_SEQ FROM " + data_path + " WHERE (LEN(SUB_ACCT)>0 AND [SUB_ACCT] IS NOT NULL AND ACCT_TYPE IN (1,2,3)) " + order_by_sql;
			db_util.debugmessage(data_sql);
			// The structure and columns are cleared first because this runs again after every
			// import; without this, each call would add a second set of columns.
			acctlist.DropDownList.ClearStructure();
			acctlist.DropDownList.Columns.Clear();
			acctlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
			OleDbConnection con_data = new OleDbConnection(db_util.getconnectionstring(mainfrm.currentledger, true));
			con_data.Open();
			OleDbCommand cmd_data = con_data.CreateCommand();
			OleDbDataAdapter adap_data = new OleDbDataAdapter();
			set_data = new DataSet();
			cmd_data.CommandText = data_sql;
			adap_data.SelectCommand = cmd_data;
			// The table name given to Fill must match the DataMember set below, or the picker
			// would bind to nothing.
			adap_data.Fill(set_data, data_path);
			DataTable tab_data = set_data.Tables[data_path];
			acctlist.DataSource = set_data.DefaultViewManager;
			acctlist.DataMember = data_path;
			acctlist.DisplayMember = "SUB_ACCT";
			acctlist.ValueMember = "ACCT";
			acctlist.DropDownList.Columns.Add("SUB_ACCT", ColumnType.Text);
			acctlist.DropDownList.Columns["SUB_ACCT"].Visible = true;
			acctlist.DropDownList.Columns["SUB_ACCT"].Caption = "Name";
			acctlist.DropDownList.Columns.Add("ACCT", ColumnType.Text);
			acctlist.DropDownList.Columns["ACCT"].Visible = true;
			acctlist.DropDownList.Columns["ACCT"].Caption = "Account";
			acctlist.DropDownList.Columns.Add("ACCT_TYPE", ColumnType.Text);
			acctlist.DropDownList.Columns["ACCT_TYPE"].Visible = false;
			acctlist.DropDownList.Columns.Add("BEG_BAL", ColumnType.Text);
			acctlist.DropDownList.Columns["BEG_BAL"].Visible = false;
			acctlist.DropDownList.Columns.Add("ACCT_CLASS", ColumnType.Text);
			acctlist.DropDownList.Columns["ACCT_CLASS"].Visible = false;
			acctlist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			acctlist.DropDownList.Columns["SEQUENCE"].Visible = false;
			acctlist.DropDownList.Columns.Add("GROUP_SEQ", ColumnType.Text);
			acctlist.DropDownList.Columns["GROUP_SEQ"].Visible = false;
			acctlist.DropDownList.Columns.Add("BANK_SEQ", ColumnType.Text);
			acctlist.DropDownList.Columns["BANK_SEQ"].Visible = false;
			con_data.Close();
			acctlist.DropDownList.AutoSizeColumns();
			// An empty result leaves the selection as it was; otherwise the first account, lowest
			// ACCT, is chosen.
			if (acctlist.DropDownList.RowCount > 0) {
				acctlist.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// Writes both balances and their dates, then replaces the grid rows with one row per transaction.
		/// </summary>
		private void OFXShowDetails()
		{
			dbutil db_util = new dbutil();
			// Only the posted balance gets the currency code appended; the available balance is
			// shown as a bare value.
			lblPostedBalance.Text = bankstatement1.LedgerBalance + " " + bankstatement1.CurrencyCode;
			// DateTime.Parse throws if the library's date string cannot be parsed; both callers
			// catch that and show it through OFXShowError.
			lblPostedBalanceDate.Text = (System.DateTime.Parse(bankstatement1.LedgerBalanceDate).ToShortDateString());
			lblAvailableBalance.Text = bankstatement1.AvailableBalance;
			lblAvailableBalanceDate.Text = (System.DateTime.Parse(bankstatement1.AvailableBalanceDate).ToShortDateString());
			// Clearing first means each import replaces the grid rather than appending to it.
			ofxdata.ClearItems();
			for (int i = 0; i < bankstatement1.Transactions.Count; i++) {
				if (bankstatement1.Transactions[i].ImageRef.Length > 0) {
					db_util.debugmessage(bankstatement1.Transactions[i].ImageRef);
				}
				// The order of values must match the column order of the unbound grid's layout:
				// date posted, type, check number, amount, payee, FITID.
				object[] value_list = {
					bankstatement1.Transactions[i].DatePosted,
					bankstatement1.Transactions[i].TypeDescription,
					bankstatement1.Transactions[i].CheckNumber,
					bankstatement1.Transactions[i].Amount,
					bankstatement1.Transactions[i].PayeeName,
					bankstatement1.Transactions[i].FITID
				};
				ofxdata.AddItem(value_list);
			}
			ofxdata.AutoSizeColumns();
		}
		 /// <summary>
		 /// Builds "Error (code): message" for the banking library's own exceptions and "Error:
		 /// message" for anything else; the caller argument does not appear in the text.
		 /// </summary>
		 private void OFXShowError(string caller, Exception e)
		{
			string error_message = "Error";
			if (e is nsoftware.InEBank.InEBankException) {
				error_message += " (" + ((nsoftware.InEBank.InEBankException)e).Code + ")";
			}
			error_message += ": " + e.Message;
			System.Windows.Forms.MessageBox.Show(this, error_message, "Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
		}
		 /// <summary>
		 /// Reads the file chosen in the dialog, so FileName must be set before this runs. The
		 /// Reset before reading clears any earlier statement. The Reset in finally clears this one
		 /// after its values have been copied to the labels and grid.
		 /// </summary>
		 private void importOFXfile()
		{
			try {
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				this.bankstatement1.Reset();
				this.bankstatement1.ReadOFXDataFile(this.ofxfileopendlg.FileName);
				this.OFXShowDetails();
			} catch (System.Exception e) {
				this.OFXShowError("importOFXfile", e);
			} finally {
				this.Cursor = System.Windows.Forms.Cursors.Default;
				this.bankstatement1.Reset();
			}
		}
		/// <summary>
		/// Rebinds the vendor picker to every vendor row, sorted by NAME. It shows only the name
		/// and uses SEQUENCE as the value, with the other columns kept hidden. Headers are off, and
		/// columns size to their cells.
		/// </summary>
		public void fillpayeecombo()
		{
			DataSet set_data = default(DataSet);
			string data_path = "";
			string data_sql = "";
			this.trn_payee.DropDownList.ClearStructure();
			this.trn_payee.DropDownList.Columns.Clear();
			this.trn_payee.DropDownList.ColumnHeaders = InheritableBoolean.False;
			this.trn_payee.DropDownList.ColumnAutoResize = true;
			this.trn_payee.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.AllCells;
			dbutil db_util = new dbutil();
			OleDbConnection con_data = new OleDbConnection(db_util.getconnectionstring(mainfrm.currentledger, true));
			con_data.Open();
			OleDbCommand cmd_data = con_data.CreateCommand();
			OleDbDataAdapter adap_data = new OleDbDataAdapter();
			set_data = new DataSet();
			data_path = "vendor";
			data_sql = "select NAME,SEQUENCE,ACCT_NUM,TEN99,[AMOUNT],[MEMO] from " + data_path + " order by NAME";
			cmd_data.CommandText = data_sql;
			adap_data.SelectCommand = cmd_data;
			adap_data.Fill(set_data, data_path);
			DataTable tab_data = set_data.Tables[data_path];
			this.trn_payee.DataSource = set_data.DefaultViewManager;
			this.trn_payee.DataMember = data_path;
			this.trn_payee.DisplayMember = "NAME";
			this.trn_payee.ValueMember = "SEQUENCE";
			this.trn_payee.DropDownList.Columns.Add("NAME", ColumnType.Text);
			this.trn_payee.DropDownList.Columns["NAME"].Visible = true;
			this.trn_payee.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);
			this.trn_payee.DropDownList.Columns["SEQUENCE"].Visible = false;
			this.trn_payee.DropDownList.Columns.Add("ACCT_NUM", ColumnType.Text);
			this.trn_payee.DropDownList.Columns["ACCT_NUM"].Visible = false;
			this.trn_payee.DropDownList.Columns.Add("TEN99", ColumnType.Text);
			this.trn_payee.DropDownList.Columns["TEN99"].Visible = false;
			this.trn_payee.DropDownList.Columns.Add("AMOUNT", ColumnType.Text);
			this.trn_payee.DropDownList.Columns["AMOUNT"].Visible = false;
			this.trn_payee.DropDownList.Columns.Add("MEMO", ColumnType.Text);
			this.trn_payee.DropDownList.Columns["MEMO"].Visible = false;
			con_data.Close();
		}
		private void importfile_Click(System.Object sender, System.EventArgs e)
		{
			ofxfileopendlg.Filter = "Bank Files (OFX)|*.ofx";
			ofxfileopendlg.DefaultExt = "ofx";
			// Clearing FileName keeps the dialog from opening with the previous choice.
			ofxfileopendlg.FileName = "";
			if (ofxfileopendlg.ShowDialog() == DialogResult.OK) {
				this.importOFXfile();
			}
			fillacctlist();
			fillpayeecombo();
		}
		/// <summary>
		/// Fills the statement object's connection and account settings from the text boxes. It
		/// sends a date range and shows the reply. The account type is fixed to checking whatever
		/// cmbAccountType holds.
		/// </summary>
		private void getfrombankbtn_Click(System.Object sender, System.EventArgs e)
		{
			try {
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				bankstatement1.Config("DateFormat=yyyyMMddHHmm");
				bankstatement1.OFXAppId = "QWIN";
				bankstatement1.OFXAppVersion = ver.Text;
				bankstatement1.FIUrl = txtURL.Text;
				bankstatement1.FIId = txtFIId.Text;
				bankstatement1.FIOrganization = txtFIOrganization.Text;
				bankstatement1.BankId = txtBankId.Text;
				bankstatement1.AccountId = txtAccountNumber.Text;
				bankstatement1.AccountType = BankstatementAccountTypes.atChecking;
				bankstatement1.OFXUser = txtUserId.Text;
				bankstatement1.OFXPassword = txtPassword.Text;
				// The format typed in dateformat is handed to the library here and also used below
				// to write both dates. For example, "MM/dd/yyyy hh:mm:ss" turns 09/17/2015 06:00
				// UTC into "09/17/2015 06:00:00".
				bankstatement1.Config("DateFormat=" + dateformat.Text);
				DateTime dt_current_datetime = default(DateTime);
				dt_current_datetime = dtpStartDate.Value.Date;
				// Only the picker's date is taken, so it is local midnight;
				// ToUniversalTime shifts it by the machine's offset. For example, 09/17/2015 at
				// UTC-6 becomes 09/17/2015 06:00:00.
				dt_current_datetime = dt_current_datetime.ToUniversalTime();
				// The formatted date is written into the start-date text box and then read back
				// into StartDate, so the box shows exactly what is sent.
				startdate.Text = dt_current_datetime.ToString(dateformat.Text);
				dt_current_datetime = dtpEndDate.Value.Date;
				// The end date gets the same local-midnight-to-UTC shift as the start date.
				dt_current_datetime = dt_current_datetime.ToUniversalTime();
				enddate.Text = dt_current_datetime.ToString(dateformat.Text);
				bankstatement1.StartDate = startdate.Text;
				bankstatement1.EndDate = enddate.Text;
				bankstatement1.GetStatement();
				OFXShowDetails();
			} catch (System.Exception ex) {
				OFXShowError("getfrombankbtn", ex);
			} finally {
				this.Cursor = System.Windows.Forms.Cursors.Default;
				bankstatement1.Reset();
			}
			// These reloads run after the try block, so they happen after both success and
			// failure.
			fillacctlist();
			fillpayeecombo();
		}
		private void dtpEndDate_ValueChanged(System.Object sender, System.EventArgs e)
		{
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the form's layout, loading the grid and picker layouts from the form's resources.
		/// It wires the Load event and both import buttons. The statement grid is unbound, so its
		/// rows come only from AddItem in OFXShowDetails. The bank settings box sits at X 724
		/// inside the 1255-wide client area, to the right of the statement group box.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Janus.Windows.GridEX.GridEXLayout ofxdata_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OFXimport));
			Janus.Windows.GridEX.GridEXLayout ofxdata_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout acctlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout trn_payee_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.gbStatement = new System.Windows.Forms.GroupBox();
			this.ofxdata = new Janus.Windows.GridEX.GridEX();
			this.balancebox = new Janus.Windows.EditControls.UIGroupBox();
			this.lblPostedBalanceLabel = new System.Windows.Forms.Label();
			this.lblAvailableBalanceLabel = new System.Windows.Forms.Label();
			this.lblPostedBalance = new System.Windows.Forms.Label();
			this.lblAvailableBalance = new System.Windows.Forms.Label();
			this.lblPostedBalanceDateLabel = new System.Windows.Forms.Label();
			this.lblAvailableBalanceDateLabel = new System.Windows.Forms.Label();
			this.lblAvailableBalanceDate = new System.Windows.Forms.Label();
			this.lblPostedBalanceDate = new System.Windows.Forms.Label();
			this.importfile = new Janus.Windows.EditControls.UIButton();
			this.getfrombankbtn = new Janus.Windows.EditControls.UIButton();
			this.label1 = new System.Windows.Forms.Label();
			this.acctlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
			this.lblEndDate = new System.Windows.Forms.Label();
			this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
			this.lblStartDate = new System.Windows.Forms.Label();
			this.ofxfileopendlg = new System.Windows.Forms.OpenFileDialog();
			this.trnmode = new Janus.Windows.GridEX.EditControls.EditBox();
			this.trn_payee = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label2 = new System.Windows.Forms.Label();
			this.trn_amtremaining = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label8 = new System.Windows.Forms.Label();
			this.bankinfobox = new Janus.Windows.EditControls.UIGroupBox();
			this.dateformat = new System.Windows.Forms.TextBox();
			this.enddate = new System.Windows.Forms.TextBox();
			this.startdate = new System.Windows.Forms.TextBox();
			this.ver = new System.Windows.Forms.TextBox();
			this.cmbBank = new System.Windows.Forms.ComboBox();
			this.lblBank = new System.Windows.Forms.Label();
			this.txtFIId = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.txtFIOrganization = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.txtURL = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.bGetStatement = new System.Windows.Forms.Button();
			this.txtAccountNumber = new System.Windows.Forms.TextBox();
			this.txtUserId = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblUserId = new System.Windows.Forms.Label();
			this.lblAccountNumber = new System.Windows.Forms.Label();
			this.txtBankId = new System.Windows.Forms.TextBox();
			this.cmbAccountType = new System.Windows.Forms.ComboBox();
			this.lblBankId = new System.Windows.Forms.Label();
			this.lblAccountType = new System.Windows.Forms.Label();
			this.fiprofile1 = new nsoftware.InEBank.Fiprofile(this.components);
			this.account1 = new nsoftware.InEBank.Account(this.components);
			this.masterid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.gbStatement.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ofxdata).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.balancebox).BeginInit();
			this.balancebox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.acctlist).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.trn_payee).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.bankinfobox).BeginInit();
			this.bankinfobox.SuspendLayout();
			this.SuspendLayout();
			//
			//gbStatement
			//
			this.gbStatement.Controls.Add(this.ofxdata);
			this.gbStatement.Controls.Add(this.balancebox);
			this.gbStatement.Controls.Add(this.importfile);
			this.gbStatement.Controls.Add(this.getfrombankbtn);
			this.gbStatement.Controls.Add(this.label1);
			this.gbStatement.Controls.Add(this.acctlist);
			this.gbStatement.Controls.Add(this.dtpEndDate);
			this.gbStatement.Controls.Add(this.lblEndDate);
			this.gbStatement.Controls.Add(this.dtpStartDate);
			this.gbStatement.Controls.Add(this.lblStartDate);
			this.gbStatement.Cursor = System.Windows.Forms.Cursors.Default;
			this.gbStatement.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.gbStatement.Location = new System.Drawing.Point(12, 3);
			this.gbStatement.Name = "gbStatement";
			this.gbStatement.Size = new System.Drawing.Size(682, 453);
			this.gbStatement.TabIndex = 3;
			this.gbStatement.TabStop = false;
			//
			//ofxdata
			//
			this.ofxdata.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.ofxdata.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			this.ofxdata.ColumnAutoResize = true;
			this.ofxdata.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.AllCellsAndHeader;
			ofxdata_DesignTimeLayout.LayoutString = resources.GetString("ofxdata_DesignTimeLayout.LayoutString");
			this.ofxdata.DesignTimeLayout = ofxdata_DesignTimeLayout;
			this.ofxdata.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
			this.ofxdata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.ofxdata.GroupByBoxVisible = false;
			ofxdata_Layout_0.Key = "register_asset_1";
			ofxdata_Layout_0.LayoutString = resources.GetString("ofxdata_Layout_0.LayoutString");
			this.ofxdata.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] { ofxdata_Layout_0 });
			this.ofxdata.Location = new System.Drawing.Point(6, 131);
			this.ofxdata.Name = "ofxdata";
			this.ofxdata.Size = new System.Drawing.Size(668, 309);
			this.ofxdata.TabIndex = 37;
			this.ofxdata.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			//
			//balancebox
			//
			this.balancebox.Controls.Add(this.lblPostedBalanceLabel);
			this.balancebox.Controls.Add(this.lblAvailableBalanceLabel);
			this.balancebox.Controls.Add(this.lblPostedBalance);
			this.balancebox.Controls.Add(this.lblAvailableBalance);
			this.balancebox.Controls.Add(this.lblPostedBalanceDateLabel);
			this.balancebox.Controls.Add(this.lblAvailableBalanceDateLabel);
			this.balancebox.Controls.Add(this.lblAvailableBalanceDate);
			this.balancebox.Controls.Add(this.lblPostedBalanceDate);
			this.balancebox.Location = new System.Drawing.Point(154, 59);
			this.balancebox.Name = "balancebox";
			this.balancebox.Size = new System.Drawing.Size(520, 66);
			this.balancebox.TabIndex = 47;
			//
			//lblPostedBalanceLabel
			//
			this.lblPostedBalanceLabel.Location = new System.Drawing.Point(14, 13);
			this.lblPostedBalanceLabel.Name = "lblPostedBalanceLabel";
			this.lblPostedBalanceLabel.Size = new System.Drawing.Size(119, 23);
			this.lblPostedBalanceLabel.TabIndex = 0;
			this.lblPostedBalanceLabel.Text = "Posted Balance:";
			this.lblPostedBalanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//lblAvailableBalanceLabel
			//
			this.lblAvailableBalanceLabel.Location = new System.Drawing.Point(11, 41);
			this.lblAvailableBalanceLabel.Name = "lblAvailableBalanceLabel";
			this.lblAvailableBalanceLabel.Size = new System.Drawing.Size(122, 23);
			this.lblAvailableBalanceLabel.TabIndex = 2;
			this.lblAvailableBalanceLabel.Text = "Available Balance:";
			this.lblAvailableBalanceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//lblPostedBalance
			//
			this.lblPostedBalance.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblPostedBalance.Location = new System.Drawing.Point(139, 13);
			this.lblPostedBalance.Name = "lblPostedBalance";
			this.lblPostedBalance.Size = new System.Drawing.Size(94, 23);
			this.lblPostedBalance.TabIndex = 1;
			this.lblPostedBalance.Text = "$0.00";
			//
			//lblAvailableBalance
			//
			this.lblAvailableBalance.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblAvailableBalance.Location = new System.Drawing.Point(139, 41);
			this.lblAvailableBalance.Name = "lblAvailableBalance";
			this.lblAvailableBalance.Size = new System.Drawing.Size(94, 23);
			this.lblAvailableBalance.TabIndex = 3;
			this.lblAvailableBalance.Text = "$0.00";
			//
			//lblPostedBalanceDateLabel
			//
			this.lblPostedBalanceDateLabel.Location = new System.Drawing.Point(240, 13);
			this.lblPostedBalanceDateLabel.Name = "lblPostedBalanceDateLabel";
			this.lblPostedBalanceDateLabel.Size = new System.Drawing.Size(40, 23);
			this.lblPostedBalanceDateLabel.TabIndex = 4;
			this.lblPostedBalanceDateLabel.Text = "as of:";
			//
			//lblAvailableBalanceDateLabel
			//
			this.lblAvailableBalanceDateLabel.Location = new System.Drawing.Point(240, 41);
			this.lblAvailableBalanceDateLabel.Name = "lblAvailableBalanceDateLabel";
			this.lblAvailableBalanceDateLabel.Size = new System.Drawing.Size(40, 23);
			this.lblAvailableBalanceDateLabel.TabIndex = 6;
			this.lblAvailableBalanceDateLabel.Text = "as of:";
			//
			//lblAvailableBalanceDate
			//
			this.lblAvailableBalanceDate.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblAvailableBalanceDate.Location = new System.Drawing.Point(288, 41);
			this.lblAvailableBalanceDate.Name = "lblAvailableBalanceDate";
			this.lblAvailableBalanceDate.Size = new System.Drawing.Size(156, 23);
			this.lblAvailableBalanceDate.TabIndex = 7;
			this.lblAvailableBalanceDate.Text = "01/01/2005";
			//
			//lblPostedBalanceDate
			//
			this.lblPostedBalanceDate.ForeColor = System.Drawing.SystemColors.Highlight;
			this.lblPostedBalanceDate.Location = new System.Drawing.Point(288, 13);
			this.lblPostedBalanceDate.Name = "lblPostedBalanceDate";
			this.lblPostedBalanceDate.Size = new System.Drawing.Size(156, 23);
			this.lblPostedBalanceDate.TabIndex = 5;
			this.lblPostedBalanceDate.Text = "01/01/2005";
			//
			//importfile
			//
			this.importfile.Location = new System.Drawing.Point(11, 60);
			this.importfile.Name = "importfile";
			this.importfile.Size = new System.Drawing.Size(140, 29);
			this.importfile.TabIndex = 30;
			this.importfile.Text = "Import from File";
			this.importfile.Click += new System.EventHandler(importfile_Click);
			//
			//getfrombankbtn
			//
			this.getfrombankbtn.Location = new System.Drawing.Point(11, 94);
			this.getfrombankbtn.Name = "getfrombankbtn";
			this.getfrombankbtn.Size = new System.Drawing.Size(140, 29);
			this.getfrombankbtn.TabIndex = 29;
			this.getfrombankbtn.Text = "Retrieve from Bank";
			this.getfrombankbtn.Click += new System.EventHandler(getfrombankbtn_Click);
			//
			//label1
			//
			this.label1.Location = new System.Drawing.Point(8, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 23);
			this.label1.TabIndex = 28;
			this.label1.Text = "Select Account";
			//
			//acctlist
			//
			this.acctlist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			this.acctlist.DataMember = "regassets";
			acctlist_DesignTimeLayout.LayoutString = resources.GetString("acctlist_DesignTimeLayout.LayoutString");
			this.acctlist.DesignTimeLayout = acctlist_DesignTimeLayout;
			this.acctlist.DisplayMember = "SUB_ACCT";
			this.acctlist.Location = new System.Drawing.Point(11, 35);
			this.acctlist.Name = "acctlist";
			this.acctlist.SelectedIndex = -1;
			this.acctlist.SelectedItem = null;
			this.acctlist.Size = new System.Drawing.Size(140, 22);
			this.acctlist.TabIndex = 27;
			this.acctlist.ValueMember = "ACCT";
			//
			//dtpEndDate
			//
			this.dtpEndDate.CustomFormat = "MM/dd/yyyy";
			this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEndDate.Location = new System.Drawing.Point(368, 34);
			this.dtpEndDate.Name = "dtpEndDate";
			this.dtpEndDate.Size = new System.Drawing.Size(111, 22);
			this.dtpEndDate.TabIndex = 34;
			this.dtpEndDate.Value = new System.DateTime(2015, 10, 15, 6, 0, 0, 0);
			this.dtpEndDate.ValueChanged += new System.EventHandler(dtpEndDate_ValueChanged);
			//
			//lblEndDate
			//
			this.lblEndDate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblEndDate.Location = new System.Drawing.Point(335, 11);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(99, 23);
			this.lblEndDate.TabIndex = 46;
			this.lblEndDate.Text = "End Date:";
			this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//dtpStartDate
			//
			this.dtpStartDate.CustomFormat = "MM/dd/yyyy";
			this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpStartDate.Location = new System.Drawing.Point(218, 34);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.Size = new System.Drawing.Size(111, 22);
			this.dtpStartDate.TabIndex = 33;
			this.dtpStartDate.Value = new System.DateTime(2015, 9, 17, 6, 0, 0, 0);
			//
			//lblStartDate
			//
			this.lblStartDate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblStartDate.Location = new System.Drawing.Point(188, 8);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(99, 23);
			this.lblStartDate.TabIndex = 45;
			this.lblStartDate.Text = "Start Date:";
			this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//ofxfileopendlg
			//
			this.ofxfileopendlg.FileName = "openFileDialog1";
			//
			//trnmode
			//
			this.trnmode.BackColor = System.Drawing.Color.Lime;
			this.trnmode.Location = new System.Drawing.Point(413, 463);
			this.trnmode.Name = "trnmode";
			this.trnmode.Size = new System.Drawing.Size(43, 20);
			this.trnmode.TabIndex = 33;
			this.trnmode.TabStop = false;
			this.trnmode.Visible = false;
			//
			//trn_payee
			//
			trn_payee_DesignTimeLayout.LayoutString = resources.GetString("trn_payee_DesignTimeLayout.LayoutString");
			this.trn_payee.DesignTimeLayout = trn_payee_DesignTimeLayout;
			this.trn_payee.Location = new System.Drawing.Point(83, 462);
			this.trn_payee.MaxLength = 127;
			this.trn_payee.Name = "trn_payee";
			this.trn_payee.SelectedIndex = -1;
			this.trn_payee.SelectedItem = null;
			this.trn_payee.Size = new System.Drawing.Size(324, 20);
			this.trn_payee.TabIndex = 34;
			//
			//label2
			//
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.label2.Location = new System.Drawing.Point(9, 463);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(68, 23);
			this.label2.TabIndex = 29;
			this.label2.Text = "Vendor:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//trn_amtremaining
			//
			this.trn_amtremaining.BackColor = System.Drawing.SystemColors.ControlLight;
			this.trn_amtremaining.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.trn_amtremaining.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.trn_amtremaining.ForeColor = System.Drawing.Color.Blue;
			this.trn_amtremaining.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
			this.trn_amtremaining.FormatString = "C2";
			this.trn_amtremaining.Location = new System.Drawing.Point(565, 462);
			this.trn_amtremaining.Name = "trn_amtremaining";
			this.trn_amtremaining.ReadOnly = true;
			this.trn_amtremaining.Size = new System.Drawing.Size(88, 20);
			this.trn_amtremaining.TabIndex = 36;
			this.trn_amtremaining.TabStop = false;
			this.trn_amtremaining.Text = "$0.00";
			this.trn_amtremaining.Value = 0D;
			this.trn_amtremaining.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			//
			//label8
			//
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label8.Location = new System.Drawing.Point(439, 465);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(121, 16);
			this.label8.TabIndex = 35;
			this.label8.Text = "Amount Remaining";
			//
			//bankinfobox
			//
			this.bankinfobox.Controls.Add(this.dateformat);
			this.bankinfobox.Controls.Add(this.enddate);
			this.bankinfobox.Controls.Add(this.startdate);
			this.bankinfobox.Controls.Add(this.ver);
			this.bankinfobox.Controls.Add(this.cmbBank);
			this.bankinfobox.Controls.Add(this.lblBank);
			this.bankinfobox.Controls.Add(this.txtFIId);
			this.bankinfobox.Controls.Add(this.Label5);
			this.bankinfobox.Controls.Add(this.txtFIOrganization);
			this.bankinfobox.Controls.Add(this.Label4);
			this.bankinfobox.Controls.Add(this.txtURL);
			this.bankinfobox.Controls.Add(this.label3);
			this.bankinfobox.Controls.Add(this.bGetStatement);
			this.bankinfobox.Controls.Add(this.txtAccountNumber);
			this.bankinfobox.Controls.Add(this.txtUserId);
			this.bankinfobox.Controls.Add(this.txtPassword);
			this.bankinfobox.Controls.Add(this.lblPassword);
			this.bankinfobox.Controls.Add(this.lblUserId);
			this.bankinfobox.Controls.Add(this.lblAccountNumber);
			this.bankinfobox.Controls.Add(this.txtBankId);
			this.bankinfobox.Controls.Add(this.cmbAccountType);
			this.bankinfobox.Controls.Add(this.lblBankId);
			this.bankinfobox.Controls.Add(this.lblAccountType);
			this.bankinfobox.Location = new System.Drawing.Point(724, 25);
			this.bankinfobox.Name = "bankinfobox";
			this.bankinfobox.Size = new System.Drawing.Size(534, 431);
			this.bankinfobox.TabIndex = 29;
			//
			//dateformat
			//
			this.dateformat.Location = new System.Drawing.Point(329, 405);
			this.dateformat.Name = "dateformat";
			this.dateformat.Size = new System.Drawing.Size(178, 20);
			this.dateformat.TabIndex = 50;
			this.dateformat.Text = "MM/dd/yyyy hh:mm:ss";
			//
			//enddate
			//
			this.enddate.Location = new System.Drawing.Point(144, 405);
			this.enddate.Name = "enddate";
			this.enddate.Size = new System.Drawing.Size(178, 20);
			this.enddate.TabIndex = 49;
			this.enddate.Text = "10/15/2015 06:00:00";
			//
			//startdate
			//
			this.startdate.Location = new System.Drawing.Point(144, 379);
			this.startdate.Name = "startdate";
			this.startdate.Size = new System.Drawing.Size(178, 20);
			this.startdate.TabIndex = 48;
			this.startdate.Text = "09/17/2015 06:00:00";
			//
			//ver
			//
			this.ver.Location = new System.Drawing.Point(339, 162);
			this.ver.Name = "ver";
			this.ver.Size = new System.Drawing.Size(95, 20);
			this.ver.TabIndex = 47;
			this.ver.Text = "2300";
			//
			//cmbBank
			//
			this.cmbBank.Items.AddRange(new object[] {
				"Bank of America",
				"Bank One - JPMorgan Chase",
				"BB&T - Branch Banking and Trust Company",
				"JPMorgan Chase Bank",
				"Mellon Bank",
				"SunTrust",
				"Wachovia Bank",
				"Wells Fargo",
				"Zions Bank",
				"(YOUR BANK NAME)"
			});
			this.cmbBank.Location = new System.Drawing.Point(144, 62);
			this.cmbBank.Name = "cmbBank";
			this.cmbBank.Size = new System.Drawing.Size(152, 21);
			this.cmbBank.TabIndex = 24;
			this.cmbBank.Text = "Wells Fargo";
			//
			//lblBank
			//
			this.lblBank.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblBank.Location = new System.Drawing.Point(27, 60);
			this.lblBank.Name = "lblBank";
			this.lblBank.Size = new System.Drawing.Size(117, 23);
			this.lblBank.TabIndex = 36;
			this.lblBank.Text = "Bank Common Name:";
			this.lblBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtFIId
			//
			this.txtFIId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFIId.Location = new System.Drawing.Point(144, 146);
			this.txtFIId.Name = "txtFIId";
			this.txtFIId.Size = new System.Drawing.Size(152, 20);
			this.txtFIId.TabIndex = 27;
			this.txtFIId.Text = "3000";
			//
			//Label5
			//
			this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label5.Location = new System.Drawing.Point(45, 146);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(99, 16);
			this.Label5.TabIndex = 39;
			this.Label5.Text = "FI ID:";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtFIOrganization
			//
			this.txtFIOrganization.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFIOrganization.Location = new System.Drawing.Point(144, 118);
			this.txtFIOrganization.Name = "txtFIOrganization";
			this.txtFIOrganization.Size = new System.Drawing.Size(152, 20);
			this.txtFIOrganization.TabIndex = 26;
			this.txtFIOrganization.Text = "WF";
			//
			//Label4
			//
			this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label4.Location = new System.Drawing.Point(37, 118);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(107, 16);
			this.Label4.TabIndex = 38;
			this.Label4.Text = "FI Organization:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtURL
			//
			this.txtURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtURL.Location = new System.Drawing.Point(144, 90);
			this.txtURL.Name = "txtURL";
			this.txtURL.Size = new System.Drawing.Size(364, 20);
			this.txtURL.TabIndex = 25;
			this.txtURL.Text = "https://ofxdc.wellsfargo.com/ofx/process.ofx";
			//
			//label3
			//
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.Location = new System.Drawing.Point(48, 91);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(96, 19);
			this.label3.TabIndex = 37;
			this.label3.Text = "FI URL:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//bGetStatement
			//
			this.bGetStatement.ForeColor = System.Drawing.SystemColors.ControlText;
			this.bGetStatement.Location = new System.Drawing.Point(329, 347);
			this.bGetStatement.Name = "bGetStatement";
			this.bGetStatement.Size = new System.Drawing.Size(152, 23);
			this.bGetStatement.TabIndex = 35;
			this.bGetStatement.Text = "Get Statement";
			//
			//txtAccountNumber
			//
			this.txtAccountNumber.Location = new System.Drawing.Point(144, 260);
			this.txtAccountNumber.Name = "txtAccountNumber";
			this.txtAccountNumber.Size = new System.Drawing.Size(152, 20);
			this.txtAccountNumber.TabIndex = 31;
			this.txtAccountNumber.Text = "0000000000";
			//
			//txtUserId
			//
			this.txtUserId.Location = new System.Drawing.Point(144, 203);
			this.txtUserId.Name = "txtUserId";
			this.txtUserId.Size = new System.Drawing.Size(152, 20);
			this.txtUserId.TabIndex = 29;
			this.txtUserId.Text = "sampleuser";
			//
			//txtPassword
			//
			this.txtPassword.Location = new System.Drawing.Point(144, 231);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(152, 20);
			this.txtPassword.TabIndex = 30;
			this.txtPassword.Text = "YOUR_PASSWORD";
			//
			//lblPassword
			//
			this.lblPassword.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblPassword.Location = new System.Drawing.Point(45, 229);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(99, 23);
			this.lblPassword.TabIndex = 42;
			this.lblPassword.Text = "Password:";
			this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblUserId
			//
			this.lblUserId.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblUserId.Location = new System.Drawing.Point(45, 201);
			this.lblUserId.Name = "lblUserId";
			this.lblUserId.Size = new System.Drawing.Size(99, 23);
			this.lblUserId.TabIndex = 41;
			this.lblUserId.Text = "User Id:";
			this.lblUserId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblAccountNumber
			//
			this.lblAccountNumber.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblAccountNumber.Location = new System.Drawing.Point(45, 258);
			this.lblAccountNumber.Name = "lblAccountNumber";
			this.lblAccountNumber.Size = new System.Drawing.Size(99, 23);
			this.lblAccountNumber.TabIndex = 43;
			this.lblAccountNumber.Text = "Account Number:";
			this.lblAccountNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//txtBankId
			//
			this.txtBankId.Location = new System.Drawing.Point(144, 174);
			this.txtBankId.Name = "txtBankId";
			this.txtBankId.Size = new System.Drawing.Size(152, 20);
			this.txtBankId.TabIndex = 28;
			this.txtBankId.Text = "091300010";
			//
			//cmbAccountType
			//
			this.cmbAccountType.Items.AddRange(new object[] {
				"BASTMT",
				"Checking",
				"Savings",
				"Money Market",
				"Line of Credit"
			});
			this.cmbAccountType.Location = new System.Drawing.Point(144, 289);
			this.cmbAccountType.Name = "cmbAccountType";
			this.cmbAccountType.Size = new System.Drawing.Size(152, 21);
			this.cmbAccountType.TabIndex = 32;
			this.cmbAccountType.Text = "BASTMT";
			//
			//lblBankId
			//
			this.lblBankId.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblBankId.Location = new System.Drawing.Point(45, 172);
			this.lblBankId.Name = "lblBankId";
			this.lblBankId.Size = new System.Drawing.Size(99, 23);
			this.lblBankId.TabIndex = 40;
			this.lblBankId.Text = "Bank Id:";
			this.lblBankId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//lblAccountType
			//
			this.lblAccountType.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblAccountType.Location = new System.Drawing.Point(45, 287);
			this.lblAccountType.Name = "lblAccountType";
			this.lblAccountType.Size = new System.Drawing.Size(99, 23);
			this.lblAccountType.TabIndex = 44;
			this.lblAccountType.Text = "Account Type:";
			this.lblAccountType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			//fiprofile1
			//
			this.fiprofile1.About = "E-Banking Integrator V4 [Build 5259]";
			//
			//account1
			//
			this.account1.About = "E-Banking Integrator V4 [Build 5259]";
			//
			//masterid
			//
			this.masterid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.masterid.Location = new System.Drawing.Point(83, 488);
			this.masterid.Name = "masterid";
			this.masterid.Size = new System.Drawing.Size(181, 20);
			this.masterid.TabIndex = 48;
			this.masterid.TabStop = false;
			this.masterid.Visible = false;
			//
			//OFXimport
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1255, 611);
			this.Controls.Add(this.masterid);
			this.Controls.Add(this.bankinfobox);
			this.Controls.Add(this.trn_amtremaining);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.trn_payee);
			this.Controls.Add(this.trnmode);
			this.Controls.Add(this.gbStatement);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OFXimport";
			this.Text = "Bank Import";
			this.Load += new System.EventHandler(OFXimport_Load);
			this.gbStatement.ResumeLayout(false);
			this.gbStatement.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.ofxdata).EndInit();
			((System.ComponentModel.ISupportInitialize)this.balancebox).EndInit();
			this.balancebox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.acctlist).EndInit();
			((System.ComponentModel.ISupportInitialize)this.trn_payee).EndInit();
			((System.ComponentModel.ISupportInitialize)this.bankinfobox).EndInit();
			this.bankinfobox.ResumeLayout(false);
			this.bankinfobox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
