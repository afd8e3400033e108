/*
 * Presents a dialog where the user picks an account type, accounts, vendors, a date range, a sort
 * order and a summary or detail format, then builds an Access SQL query from those choices and
 * hands it to a dbAutoTrack report shown in a modal viewer. On load the account type list is
 * filled from accttypes, and each change of type refills the account and vendor grids and sets
 * which options are enabled. When the report button is clicked, checked account rows are expanded
 * into a quoted sequence list and balances are refreshed for that list. Checked vendors then form
 * an optional filter, and the type's list position chooses the SELECT statement and report class.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Data.OleDb;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using dbAutoTrack.DataReports;

namespace selmero.Reports
{
	public class rptctl_tran_reg : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static, so one value is shared by every open instance of this form; Load sets it back to
		/// false each time the form opens.
		/// </summary>
		public static bool balancesrefreshed = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public rptctl_tran_reg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Forms Designer generated code
		private System.Windows.Forms.Label label1;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.EditControls.UIComboBox accttypelist;
		private System.Windows.Forms.Label label5;
		private Janus.Windows.EditControls.UIComboBox sortbylist;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Created hidden, as are its label, the two range boxes and their labels; its handler only
		/// toggles whether the range boxes are enabled.
		/// </summary>
		private Janus.Windows.EditControls.UIComboBox criterialist;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIGroupBox formatbox;
		private Janus.Windows.EditControls.UIRadioButton formatdetail;
		private Janus.Windows.EditControls.UIRadioButton formatsummary;
		private Janus.Windows.EditControls.UICheckBox checkbookstyle;
		private Janus.Windows.EditControls.UICheckBox inclmktval;
		private Janus.Windows.EditControls.UIButton previewbtn;
		private Janus.Windows.EditControls.UIButton printbtn;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton ptrsetupbtn;
		private Janus.Windows.EditControls.UICheckBox inclcontra;
		private Janus.Windows.EditControls.UIButton allbtn;
		private Janus.Windows.EditControls.UIButton allgroupsbtn;
		private Janus.Windows.EditControls.UIButton clearbtn;
		/// <summary>
		/// Each row keeps hidden GROUP_SEQ and SEQUENCE cells next to the visible columns;
		/// printbtn_Click and the All / All Groups buttons read them to tell group rows from member
		/// rows.
		/// </summary>
		private Janus.Windows.GridEX.GridEX acctgrid;
		/// <summary>
		/// The hidden SEQUENCE cell of each checked row goes into the optional vendor filter of the
		/// report query.
		/// </summary>
		private Janus.Windows.GridEX.GridEX vendorgrid;
		private Janus.Windows.GridEX.GridEX memogrid;
		private Janus.Windows.GridEX.EditControls.NumericEditBox criteriarangefrom;
		private Janus.Windows.GridEX.EditControls.NumericEditBox criteriarangeto;
		private Janus.Windows.EditControls.UICheckBox alternatecolors;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			label1 = new System.Windows.Forms.Label();
			enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
			startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			accttypelist = new Janus.Windows.EditControls.UIComboBox();
			label5 = new System.Windows.Forms.Label();
			sortbylist = new Janus.Windows.EditControls.UIComboBox();
			label6 = new System.Windows.Forms.Label();
			criterialist = new Janus.Windows.EditControls.UIComboBox();
			label7 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			formatbox = new Janus.Windows.EditControls.UIGroupBox();
            formatsummary = new Janus.Windows.EditControls.UIRadioButton();
			formatdetail = new Janus.Windows.EditControls.UIRadioButton();
			checkbookstyle = new Janus.Windows.EditControls.UICheckBox();
			inclmktval = new Janus.Windows.EditControls.UICheckBox();
			previewbtn = new Janus.Windows.EditControls.UIButton();
			printbtn = new Janus.Windows.EditControls.UIButton();
			closebtn = new Janus.Windows.EditControls.UIButton();
			ptrsetupbtn = new Janus.Windows.EditControls.UIButton();
			inclcontra = new Janus.Windows.EditControls.UICheckBox();
			allbtn = new Janus.Windows.EditControls.UIButton();
			allgroupsbtn = new Janus.Windows.EditControls.UIButton();
			clearbtn = new Janus.Windows.EditControls.UIButton();
			acctgrid = new Janus.Windows.GridEX.GridEX();
			vendorgrid = new Janus.Windows.GridEX.GridEX();
			memogrid = new Janus.Windows.GridEX.GridEX();
			criteriarangefrom = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			criteriarangeto = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			alternatecolors = new Janus.Windows.EditControls.UICheckBox();
			((System.ComponentModel.ISupportInitialize)(formatbox)).BeginInit();
			formatbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(acctgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(vendorgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(memogrid)).BeginInit();
			SuspendLayout();
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(4, 9);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(75, 13);
			label1.TabIndex = 0;
			label1.Text = "Report Period:";
			// 
			// enddate
			// 
			enddate.DropDownCalendar.Name = "";
			enddate.Location = new System.Drawing.Point(81, 57);
			enddate.Name = "enddate";
			enddate.Size = new System.Drawing.Size(89, 20);
			enddate.TabIndex = 14;
			// 
			// startdate
			// 
			startdate.DropDownCalendar.Name = "";
			startdate.Location = new System.Drawing.Point(81, 31);
			startdate.Name = "startdate";
			startdate.Size = new System.Drawing.Size(89, 20);
			startdate.TabIndex = 13;
			// 
			// rptdate
			// 
			rptdate.DropDownCalendar.Name = "";
			rptdate.Location = new System.Drawing.Point(81, 83);
			rptdate.Name = "rptdate";
			rptdate.Size = new System.Drawing.Size(89, 20);
			rptdate.TabIndex = 15;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(19, 35);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(58, 13);
			label2.TabIndex = 16;
			label2.Text = "Start Date:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(22, 61);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(55, 13);
			label3.TabIndex = 17;
			label3.Text = "End Date:";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(9, 87);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(68, 13);
			label4.TabIndex = 18;
			label4.Text = "Report Date:";
			// 
			// accttypelist
			// 
			accttypelist.Location = new System.Drawing.Point(272, 7);
			accttypelist.Name = "accttypelist";
			accttypelist.Size = new System.Drawing.Size(97, 20);
			accttypelist.TabIndex = 20;
			accttypelist.SelectedIndexChanged += accttypelist_SelectedIndexChanged;
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(189, 9);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(77, 13);
			label5.TabIndex = 19;
			label5.Text = "Account Type:";
			// 
			// sortbylist
			// 
			sortbylist.Location = new System.Drawing.Point(55, 124);
			sortbylist.Name = "sortbylist";
			sortbylist.Size = new System.Drawing.Size(112, 20);
			sortbylist.TabIndex = 22;
			sortbylist.SelectedIndexChanged += sortbylist_SelectedIndexChanged;
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(5, 128);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(44, 13);
			label6.TabIndex = 21;
			label6.Text = "Sort By:";
			// 
			// criterialist
			// 
			criterialist.Location = new System.Drawing.Point(56, 152);
			criterialist.Name = "criterialist";
			criterialist.Size = new System.Drawing.Size(86, 20);
			criterialist.TabIndex = 24;
			criterialist.Visible = false;
			criterialist.SelectedIndexChanged += criterialist_SelectedIndexChanged;
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(7, 156);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(42, 13);
			label7.TabIndex = 23;
			label7.Text = "Criteria:";
			label7.Visible = false;
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(31, 200);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(23, 13);
			label8.TabIndex = 26;
			label8.Text = "To:";
			label8.Visible = false;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(22, 178);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(33, 13);
			label9.TabIndex = 25;
			label9.Text = "From:";
			label9.Visible = false;
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(9, 240);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(42, 13);
			label10.TabIndex = 27;
			label10.Text = "Format:";
			// 
			// formatbox
			// 
			formatbox.Controls.Add(formatsummary);
			formatbox.Controls.Add(formatdetail);
			formatbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			formatbox.Location = new System.Drawing.Point(57, 236);
			formatbox.Name = "formatbox";
			formatbox.Size = new System.Drawing.Size(103, 47);
			formatbox.TabIndex = 28;
			// 
			// formatsummary
			// 
			formatsummary.Location = new System.Drawing.Point(6, 22);
			formatsummary.Name = "formatsummary";
			formatsummary.Size = new System.Drawing.Size(93, 22);
			formatsummary.TabIndex = 30;
			formatsummary.Text = "Summary";
			// 
			// formatdetail
			// 
			formatdetail.Location = new System.Drawing.Point(6, 2);
			formatdetail.Name = "formatdetail";
			formatdetail.Size = new System.Drawing.Size(93, 22);
			formatdetail.TabIndex = 29;
			formatdetail.Text = "Detail";
			// 
			// checkbookstyle
			// 
			checkbookstyle.Location = new System.Drawing.Point(9, 282);
			checkbookstyle.Name = "checkbookstyle";
			checkbookstyle.Size = new System.Drawing.Size(102, 23);
			checkbookstyle.TabIndex = 29;
			checkbookstyle.Text = "Checkbook Style";
			checkbookstyle.Visible = false;
			// 
			// inclmktval
			// 
			inclmktval.Location = new System.Drawing.Point(9, 303);
			inclmktval.Name = "inclmktval";
			inclmktval.Size = new System.Drawing.Size(161, 23);
			inclmktval.TabIndex = 30;
			inclmktval.Text = "Include Mkt Val Transactions";
			inclmktval.Visible = false;
			// 
			// previewbtn
			// 
			previewbtn.Location = new System.Drawing.Point(169, 395);
			previewbtn.Name = "previewbtn";
			previewbtn.Size = new System.Drawing.Size(65, 25);
			previewbtn.TabIndex = 31;
			previewbtn.Text = "P&review";
			previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			previewbtn.Visible = false;
			// 
			// printbtn
			// 
			printbtn.Location = new System.Drawing.Point(34, 364);
			printbtn.Name = "printbtn";
			printbtn.Size = new System.Drawing.Size(108, 25);
			printbtn.TabIndex = 32;
			printbtn.Text = "&Generate Report";
			printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			printbtn.Click += printbtn_Click;
			// 
			// closebtn
			// 
			closebtn.Location = new System.Drawing.Point(98, 395);
			closebtn.Name = "closebtn";
			closebtn.Size = new System.Drawing.Size(65, 25);
			closebtn.TabIndex = 33;
			closebtn.Text = "&Close";
			closebtn.Visible = false;
			closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// ptrsetupbtn
			// 
			ptrsetupbtn.Location = new System.Drawing.Point(1, 395);
			ptrsetupbtn.Name = "ptrsetupbtn";
			ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
			ptrsetupbtn.TabIndex = 34;
			ptrsetupbtn.Text = "Printer &Setup";
			ptrsetupbtn.Visible = false;
			ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			// 
			// inclcontra
			// 
			inclcontra.Location = new System.Drawing.Point(390, 30);
			inclcontra.Name = "inclcontra";
			inclcontra.Size = new System.Drawing.Size(136, 23);
			inclcontra.TabIndex = 35;
			inclcontra.Text = "Include Contra Accounts";
			inclcontra.Visible = false;
			// 
			// allbtn
			// 
			allbtn.Location = new System.Drawing.Point(390, 7);
			allbtn.Name = "allbtn";
			allbtn.Size = new System.Drawing.Size(44, 18);
			allbtn.TabIndex = 36;
			allbtn.Text = "All";
			allbtn.Click += allbtn_Click;
			// 
			// allgroupsbtn
			// 
			allgroupsbtn.Location = new System.Drawing.Point(435, 7);
			allgroupsbtn.Name = "allgroupsbtn";
			allgroupsbtn.Size = new System.Drawing.Size(62, 18);
			allgroupsbtn.TabIndex = 37;
			allgroupsbtn.Text = "All Groups";
			allgroupsbtn.Click += allgroupsbtn_Click;
			// 
			// clearbtn
			// 
			clearbtn.Location = new System.Drawing.Point(498, 7);
			clearbtn.Name = "clearbtn";
			clearbtn.Size = new System.Drawing.Size(45, 18);
			clearbtn.TabIndex = 38;
			clearbtn.Text = "Clear";
			clearbtn.Click += clearbtn_Click;
			// 
			// acctgrid
			// 
			acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			acctgrid.Location = new System.Drawing.Point(191, 58);
			acctgrid.Name = "acctgrid";
			acctgrid.Size = new System.Drawing.Size(358, 225);
			acctgrid.TabIndex = 39;
			// 
			// vendorgrid
			// 
			vendorgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			vendorgrid.Location = new System.Drawing.Point(192, 289);
			vendorgrid.Name = "vendorgrid";
			vendorgrid.Size = new System.Drawing.Size(357, 120);
			vendorgrid.TabIndex = 40;
			// 
			// memogrid
			// 
			memogrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			memogrid.Location = new System.Drawing.Point(372, 289);
			memogrid.Name = "memogrid";
			memogrid.Size = new System.Drawing.Size(177, 120);
			memogrid.TabIndex = 41;
			memogrid.Visible = false;
			// 
			// criteriarangefrom
			// 
			criteriarangefrom.Location = new System.Drawing.Point(57, 175);
			criteriarangefrom.Name = "criteriarangefrom";
			criteriarangefrom.Size = new System.Drawing.Size(37, 20);
			criteriarangefrom.TabIndex = 42;
			criteriarangefrom.Text = "0.00";
			criteriarangefrom.Value = new decimal(new int[] { 0, 0, 0, 131072 });
			criteriarangefrom.Visible = false;
			// 
			// criteriarangeto
			// 
			criteriarangeto.Location = new System.Drawing.Point(56, 197);
			criteriarangeto.Name = "criteriarangeto";
			criteriarangeto.Size = new System.Drawing.Size(37, 20);
			criteriarangeto.TabIndex = 43;
			criteriarangeto.Text = "0.00";
			criteriarangeto.Value = new decimal(new int[] { 0, 0, 0, 131072 });
			criteriarangeto.Visible = false;
			// 
			// alternatecolors
			// 
			alternatecolors.Location = new System.Drawing.Point(9, 324);
			alternatecolors.Name = "alternatecolors";
			alternatecolors.Size = new System.Drawing.Size(161, 23);
			alternatecolors.TabIndex = 90;
			alternatecolors.Text = "Alternate Row Colors";
			// 
			// rptctl_tran_reg
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(555, 416);
			Controls.Add(alternatecolors);
			Controls.Add(criteriarangeto);
			Controls.Add(criteriarangefrom);
			Controls.Add(memogrid);
			Controls.Add(vendorgrid);
			Controls.Add(acctgrid);
			Controls.Add(clearbtn);
			Controls.Add(allgroupsbtn);
			Controls.Add(allbtn);
			Controls.Add(inclcontra);
			Controls.Add(ptrsetupbtn);
			Controls.Add(closebtn);
			Controls.Add(printbtn);
			Controls.Add(previewbtn);
			Controls.Add(inclmktval);
			Controls.Add(checkbookstyle);
			Controls.Add(formatbox);
			Controls.Add(label10);
			Controls.Add(label8);
			Controls.Add(label9);
			Controls.Add(criterialist);
			Controls.Add(label7);
			Controls.Add(sortbylist);
			Controls.Add(label6);
			Controls.Add(accttypelist);
			Controls.Add(label5);
			Controls.Add(label4);
			Controls.Add(label3);
			Controls.Add(label2);
			Controls.Add(rptdate);
			Controls.Add(enddate);
			Controls.Add(startdate);
			Controls.Add(label1);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "rptctl_tran_reg";
			Text = "Transaction Registers Report...";
			Load += rptctl_tran_reg_Load;
			((System.ComponentModel.ISupportInitialize)(formatbox)).EndInit();
			formatbox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(acctgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(vendorgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(memogrid)).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}
		#endregion

		/// <summary>
		/// Runs once when the form is shown; InitializeComponent wires it to Load.
		/// </summary>
		private void rptctl_tran_reg_Load(object sender, System.EventArgs e)
		{
			// Cleared at every open so the shared flag does not carry over from an earlier
			// instance.
			balancesrefreshed = false;
			// Summary is the starting format; the account type handler may also force it again.
			formatsummary.Checked = true;
	
			// Fills the account type list first: its SelectedIndexChanged handler is what fills
			// the account and vendor grids and sets the option checkboxes.
			fillaccttypelist();
			// Sets both sort and criteria lists to their first entries, which runs their handlers
			// and disables the range boxes.
			fillsortbylist();

			// Defaults the period to the current ledger's begin and end dates, taken as text from
			// the main form.
			startdate.Text = mainfrm.currentledgerbegdate;
			enddate.Text = mainfrm.currentledgerenddate;
		}

		/// <summary>
		/// Binds accttypes rows with parentid 0 to the account type combo, showing the type column
		/// and using id as SelectedValue.
		/// </summary>
		private void fillaccttypelist()
		{
			dbutil db = new dbutil();
			OleDbConnection cn;
			// The connection string is built for the current ledger; the same call appears in each
			// grid fill and in printbtn_Click.
			cn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger,true));
			cn.Open();
			string sql;
			OleDbCommand cmd;
    
   			sql = "select * from accttypes where parentid=0";
			cmd = cn.CreateCommand();
			cmd.CommandText = sql;
   
			OleDbDataAdapter da = new OleDbDataAdapter();
			da.SelectCommand = cmd;
			DataSet ds = new DataSet();
			string tableName = "accttypes";
			da.Fill(ds, tableName);
   
			DataTable dt = ds.Tables[tableName];
			// Bound through the DataSet's DefaultViewManager with the table name as DataMember, so
			// the combo reads the filled table by name.
			accttypelist.DataSource = ds.DefaultViewManager;
			accttypelist.DataMember = tableName;
			accttypelist.DisplayMember = "type";
			accttypelist.ValueMember = "id";
			// The DataSet keeps the rows after the connection closes, so the combo still has its
			// data.
			cn.Close();
			// With an empty accttypes result nothing is selected and the grids stay unfilled.
			if (accttypelist.Items.Count > 0)
			{
				accttypelist.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Rebuilds the account grid for the chosen type: the list position picks a table or a
		/// filtered acount query, every column is hidden except group, account and description, and
		/// a checkbox column is added in front.
		/// </summary>
		private void fillacctgrid()
		{
			DataSet ds;
			string table="";
			string sql="";
			// Drops the previous columns so RetrieveStructure below builds them fresh for the new
			// table.
			acctgrid.ClearStructure();
			dbutil db = new dbutil();
			
			OleDbConnection cn;

			string sqlString;
			sqlString = db.getconnectionstring(mainfrm.currentledger, true);
			cn = new OleDbConnection(sqlString);

			cn.Open();

			OleDbCommand cmd;
			cmd = cn.CreateCommand();

			OleDbDataAdapter da = new OleDbDataAdapter();
			ds = new DataSet();

			// Keyed on list position, not on the type id, so this order must match the order
			// accttypes rows come back in; printbtn_Click uses the same positions.
			switch(accttypelist.SelectedIndex)
			{
				case 0:
					table = "assets";
					break;
				case 1:
					table = "liabilty";
					break;
				case 2:
					table = "equity";
					break;
				case 3:
					// The WHERE clause rides inside the table string, so the same text also serves
					// as the DataSet table name and DataMember below. For example, position 3
					// yields "select * from acount where val(ACCT)>=4000 and val(ACCT)<=4999 and
					// ACCT_TYPE<>14 order by acct".
					table = "acount where val(ACCT)>=4000 and val(ACCT)<=4999 and ACCT_TYPE<>14";
					break;
				case 4:
					table = "acount where val(ACCT)>=5000 and val(ACCT)<=9999 and ACCT_TYPE<>36 and val(ACCT_TYPE)<>30";
					break;
				case 5:
					// Same account range and type filter that the payroll query in printbtn_Click
					// repeats in its WHERE clause.
					table = "acount where val(ACCT)>=5000 and val(ACCT_TYPE)=30";
					break;
			}

			sql = "select * from " + table + " order by acct";
			cmd.CommandText = sql;
			da.SelectCommand = cmd;
			da.Fill(ds, table);

			DataTable tbl = ds.Tables[table];
			acctgrid.DataSource = ds.DefaultViewManager;
			acctgrid.DataMember = table;

			acctgrid.RetrieveStructure();

			// Hides every retrieved column first; columns are hidden rather than removed because
			// GROUP_SEQ and SEQUENCE are still read from the row cells.
			for (int j=0;j<acctgrid.RootTable.Columns.Count;j++)
			{
				acctgrid.RootTable.Columns.GetColumnInPosition(j).Visible = false;
			}

			GridEXColumn grpColumn2 = acctgrid.RootTable.Columns["GROUP"];
			grpColumn2.Visible=true;
			grpColumn2.Caption = "Group";
			grpColumn2.AutoSizeMode = ColumnAutoSizeMode.DataSourceAndDisplayText;
			grpColumn2.Selectable=false;

			GridEXColumn grpColumn3 = acctgrid.RootTable.Columns["ACCT"];
			grpColumn3.Visible=true;
			grpColumn3.Caption = "Account";
			grpColumn3.AutoSizeMode = ColumnAutoSizeMode.DataSourceAndDisplayText;
			grpColumn3.Selectable=false;

			GridEXColumn grpColumn4 = acctgrid.RootTable.Columns["SUB_ACCT"];
			grpColumn4.Visible=true;
			grpColumn4.Caption = "Description";
			grpColumn4.AutoSizeMode = ColumnAutoSizeMode.DataSourceAndDisplayText;
			grpColumn4.Selectable=false;

			// Unbound column used only as the row checkbox (ActAsSelector); its state is read back
			// through GridEXRow.IsChecked.
			acctgrid.RootTable.Columns.Add("SELECTED");
			GridEXColumn grpColumn = acctgrid.RootTable.Columns["SELECTED"];
			grpColumn.ActAsSelector = true;
			grpColumn.Position=0;
			grpColumn.Width=20;
			grpColumn.Selectable=true;
			grpColumn.Caption="";
			// No check-all box in the header here, unlike the vendor and memo grids; the All, All
			// Groups and Clear buttons take that role.
			grpColumn.UseHeaderSelector = false;
				
			acctgrid.GroupByBoxVisible = false;
			acctgrid.ColumnAutoSizeMode = ColumnAutoSizeMode.DataSourceAndDisplayText;
			acctgrid.ColumnAutoResize = true;
			acctgrid.HideSelection = HideSelection.WithoutFocus;
			// Copies the active selection colours to the inactive style so the selected row still
			// looks selected after focus moves to another control.
			acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;

			acctgrid.RootTable.Columns["GROUP"].AutoSize();
			acctgrid.RootTable.Columns["ACCT"].AutoSize();
			cn.Close();
			acctgrid.GridLines=GridLines.Both;
			acctgrid.AlternatingColors = true;
			acctgrid.HideSelection = HideSelection.WithoutFocus;
			acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;

		}

		/// <summary>
		/// Loads every vendor's SEQUENCE and NAME sorted by name into a checkbox grid that shows
		/// only the name; checked rows become the vendor filter in printbtn_Click.
		/// </summary>
		private void fillvendorgrid()
		{
			DataSet ds;
			string table="";
			string sql="";
			vendorgrid.ClearStructure();
			dbutil db = new dbutil();
			
			OleDbConnection cn;
			cn = new OleDbConnection(db.getconnectionstring(mainfrm.currentledger,true));
			cn.Open();

			OleDbCommand cmd;
			cmd = cn.CreateCommand();

			OleDbDataAdapter da = new OleDbDataAdapter();
			ds = new DataSet();

			table = "VENDOR";
			// Brackets guard SEQUENCE and NAME as column names in Access SQL.
			sql = "select [SEQUENCE],[NAME] from " + table + " ORDER BY [NAME]";
			cmd.CommandText = sql;
			da.SelectCommand = cmd;
			da.Fill(ds, table);

			DataTable tbl = ds.Tables[table];
			vendorgrid.DataSource = ds.DefaultViewManager;
			vendorgrid.DataMember = table;

			vendorgrid.RetrieveStructure();

			for (int j=0;j<vendorgrid.RootTable.Columns.Count;j++)
			{
				vendorgrid.RootTable.Columns.GetColumnInPosition(j).Visible = false;
			}

			GridEXColumn grpColumn2 = vendorgrid.RootTable.Columns["NAME"];
			grpColumn2.Visible=true;
			grpColumn2.Caption = "Vendor Name";
			grpColumn2.AutoSizeMode = ColumnAutoSizeMode.DataSourceAndDisplayText;
			grpColumn2.Selectable=false;


			vendorgrid.RootTable.Columns.Add("SELECTED");
			GridEXColumn grpColumn = vendorgrid.RootTable.Columns["SELECTED"];
			grpColumn.ActAsSelector = true;
			grpColumn.Position=0;
			grpColumn.Width=20;
			grpColumn.Selectable=true;
			grpColumn.Caption="";
			// Header checkbox lets the user check or clear all vendors at once; leaving all
			// unchecked means no vendor filter at all.
			grpColumn.UseHeaderSelector = true;
				
			vendorgrid.GroupByBoxVisible = false;
			vendorgrid.ColumnAutoSizeMode = ColumnAutoSizeMode.DataSourceAndDisplayText;
			vendorgrid.ColumnAutoResize = true;
			vendorgrid.HideSelection = HideSelection.WithoutFocus;
			vendorgrid.SelectedInactiveFormatStyle.BackColor = vendorgrid.SelectedFormatStyle.BackColor;
			vendorgrid.SelectedInactiveFormatStyle.ForeColor = vendorgrid.SelectedFormatStyle.ForeColor;

			cn.Close();
			vendorgrid.GridLines=GridLines.Both;
			vendorgrid.AlternatingColors = true;
			vendorgrid.HideSelection = HideSelection.WithoutFocus;
			vendorgrid.SelectedInactiveFormatStyle.BackColor = vendorgrid.SelectedFormatStyle.BackColor;
			vendorgrid.SelectedInactiveFormatStyle.ForeColor = vendorgrid.SelectedFormatStyle.ForeColor;

		}

		/// <summary>
		/// Reads the connection named "selmero" with the flag false rather than the current ledger,
		/// keeping only ITEMTYPE=15 rows.
		/// </summary>
		private void fillmemogrid()
		{
			DataSet ds;
			string table="";
			string sql="";
			memogrid.ClearStructure();
			dbutil db = new dbutil();
			
			OleDbConnection cn;
			cn = new OleDbConnection(db.getconnectionstring("selmero",false));
			cn.Open();

			OleDbCommand cmd;
			cmd = cn.CreateCommand();

			OleDbDataAdapter da = new OleDbDataAdapter();
			ds = new DataSet();

			table = "F_LIST";
			// ITEMNAME is aliased to NAME so the column setup below matches the vendor grid's.
			sql = "select [SEQUENCE],ITEMNAME AS [NAME] from " + table + " WHERE ITEMTYPE=15";
			cmd.CommandText = sql;
			da.SelectCommand = cmd;
			da.Fill(ds, table);

			DataTable tbl = ds.Tables[table];
			memogrid.DataSource = ds.DefaultViewManager;
			memogrid.DataMember = table;

			memogrid.RetrieveStructure();

			for (int j=0;j<memogrid.RootTable.Columns.Count;j++)
			{
				memogrid.RootTable.Columns.GetColumnInPosition(j).Visible = false;
			}

			// NAME is the alias from the SELECT above; SEQUENCE stays hidden.
			GridEXColumn grpColumn2 = memogrid.RootTable.Columns["NAME"];
			grpColumn2.Visible=true;
			grpColumn2.Caption = "Memo";
			grpColumn2.AutoSizeMode = ColumnAutoSizeMode.DataSourceAndDisplayText;
			grpColumn2.Selectable=false;

			memogrid.RootTable.Columns.Add("SELECTED");
			GridEXColumn grpColumn = memogrid.RootTable.Columns["SELECTED"];
			grpColumn.ActAsSelector = true;
			grpColumn.Position=0;
			grpColumn.Width=20;
			grpColumn.Selectable=true;
			grpColumn.Caption="";
			grpColumn.UseHeaderSelector = true;
				
			memogrid.GroupByBoxVisible = false;
			memogrid.ColumnAutoSizeMode = ColumnAutoSizeMode.DataSourceAndDisplayText;
			memogrid.ColumnAutoResize = true;
			memogrid.HideSelection = HideSelection.WithoutFocus;
			memogrid.SelectedInactiveFormatStyle.BackColor = memogrid.SelectedFormatStyle.BackColor;
			memogrid.SelectedInactiveFormatStyle.ForeColor = memogrid.SelectedFormatStyle.ForeColor;

			cn.Close();
			memogrid.GridLines=GridLines.Both;
			memogrid.AlternatingColors = true;
			memogrid.HideSelection = HideSelection.WithoutFocus;
			memogrid.SelectedInactiveFormatStyle.BackColor = memogrid.SelectedFormatStyle.BackColor;
			memogrid.SelectedInactiveFormatStyle.ForeColor = memogrid.SelectedFormatStyle.ForeColor;

		}

		/// <summary>
		/// Fills the fixed sort and criteria choices; the second argument of Items.Add is the
		/// item's value, which the handlers read back as SelectedValue.
		/// </summary>
		private void fillsortbylist()
		{
			sortbylist.Items.Clear();
			sortbylist.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			// Values 0 to 4 are cast straight to int in printbtn_Click to pick the ORDER BY
			// columns, so the value set must stay within those cases.
			sortbylist.Items.Add("Date",0);
			sortbylist.Items.Add("Vendor",1);
			sortbylist.Items.Add("Amount",2);
			sortbylist.Items.Add("Transaction Number",3);
			sortbylist.Items.Add("Memo",4);
			sortbylist.SelectedIndex = 0;

			criterialist.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			criterialist.Items.Clear();
			criterialist.Items.Add("All",0);
			criterialist.Items.Add("Range",1);
			// Selecting All runs criterialist_SelectedIndexChanged, which disables both range
			// boxes.
			criterialist.SelectedIndex=0;

		}
		/// <summary>
		/// Runs when the account type changes: refills both grids, so earlier checks are lost, then
		/// sets the option checkboxes and format box by the type's id.
		/// </summary>
		private void accttypelist_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			fillacctgrid();
			fillvendorgrid();
			// SelectedValue is the bound id column, so the cases compare id text, while
			// fillacctgrid uses the list position.
			switch (accttypelist.SelectedValue.ToString())
			{
				case ("1"):
					checkbookstyle.Checked = true;
					checkbookstyle.Enabled = true;
					inclmktval.Checked = true;
					inclmktval.Enabled = true;
					formatbox.Enabled = true;
					break;
				case ("2"):
					checkbookstyle.Checked = true;
					checkbookstyle.Enabled = true;
					inclmktval.Checked = false;
					inclmktval.Enabled = false;
					formatbox.Enabled = true;
					break;
				case ("3"):
					checkbookstyle.Checked = true;
					checkbookstyle.Enabled = true;
					inclmktval.Checked = false;
					inclmktval.Enabled = false;
					// For ids 3 through 6 the format choice is locked to Summary.
					formatbox.Enabled = false;
					formatsummary.Checked = true;
					break;
				case("4"):
					checkbookstyle.Checked = true;
					checkbookstyle.Enabled = true;
					inclmktval.Checked = false;
					inclmktval.Enabled = false;
					formatbox.Enabled = false;
					formatsummary.Checked = true;
					break;
				case("5"):
					checkbookstyle.Checked = true;
					checkbookstyle.Enabled = true;
					inclmktval.Checked = false;
					inclmktval.Enabled = false;
					formatbox.Enabled = false;
					formatsummary.Checked=true;
					break;
				case("6"):
					checkbookstyle.Checked = true;
					checkbookstyle.Enabled = true;
					inclmktval.Checked = false;
					inclmktval.Enabled = false;
					formatbox.Enabled = false;
					formatsummary.Checked = true;
					break;

				// Any other id, including none of 1 to 6, clears Checkbook Style, enables both
				// checkboxes and resets the format to Summary without changing whether the format
				// box is enabled.
				default:
					checkbookstyle.Checked = false;
					checkbookstyle.Enabled = true;
					inclmktval.Checked = false;
					inclmktval.Enabled = true;
					formatsummary.Checked = true;
					break;
			}

		}

		/// <summary>
		/// Only the Amount (value 2) and Transaction Number (value 3) sorts enable the criteria
		/// list.
		/// </summary>
		private void sortbylist_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string i = sortbylist.SelectedValue.ToString();
			if (i=="2" || i=="3")
			{
				criterialist.Enabled = true;
			}
			else
			{
				criterialist.Enabled=false;
			}
		}

		/// <summary>
		/// All (0) disables the range boxes and Range (1) enables them; any other value leaves them
		/// as they were.
		/// </summary>
		private void criterialist_SelectedIndexChanged(object sender, System.EventArgs e)
		{			
			string i = criterialist.SelectedValue.ToString();
			switch (i)
			{
				case "0":
					criteriarangefrom.Enabled=false;
					criteriarangeto.Enabled=false;
					break;

				case "1":
					criteriarangefrom.Enabled=true;
					criteriarangeto.Enabled=true;
					break;
			}
		}

		/// <summary>
		/// Builds and shows the report: works out the ORDER BY tail, expands checked accounts into
		/// a quoted list, refreshes balances, gathers checked vendors, builds the SQL for the
		/// chosen type and format, and runs the matching report class.
		/// </summary>
		private void printbtn_Click(object sender, System.EventArgs e)
		{
			string acctlist = "";
			dbutil db = new dbutil();
			dbAutoTrack.DataReports.dbATReport report;
			string currentsubaccttable="";
			string vendorseqlist = "";

			// The animated busy cursor is loaded from busy.ani in the application folder and reset
			// to the default only after the report is generated.
			this.Cursor = AdvancedCursors.Create(Application.StartupPath + @"\busy.ani");
			int r;
			string orderbystring="";
			// Direct unboxing to int works because fillsortbylist stores the values as ints.
			int i = (int) sortbylist.SelectedValue;
			switch (i)
			{
				case 0:
					// Each tail starts with a comma because it is appended after the account
					// column in the ORDER BY. For example, Vendor gives "order by ASSETS.ACCT
					// ,TRANMSTR.VENDOR,TRANMSTR.DATE,TRANMSTR.TRANS_NUM ,TRANMSTR.inserted" in the
					// asset summary query.
					orderbystring = orderbystring + ",TRANMSTR.DATE,TRANMSTR.TRANS_NUM ";
					break;
				case 1:
					orderbystring = orderbystring + ",TRANMSTR.VENDOR,TRANMSTR.DATE,TRANMSTR.TRANS_NUM ";
					break;
				case 2:
					orderbystring = orderbystring + ",TRANMSTR.AMOUNT,TRANMSTR.DATE,TRANMSTR.TRANS_NUM ";
					break;
				case 3:
					orderbystring = orderbystring + ",TRANMSTR.TRANS_NUM,TRANMSTR.DATE ";
					break;
				case 4:
					orderbystring = orderbystring + ",TRANMSTR.MEMO,TRANMSTR.DATE,TRANMSTR.TRANS_NUM ";
					break;
			}
			// Keeps the grid's current row so it can be put back once the rows have been read.
			r=acctgrid.Row;

			// create account list
			foreach (GridEXRow row in acctgrid.GetRows())
			{
				if (row.IsChecked)
				{
					// A row whose GROUP_SEQ is set and differs, case-insensitively, from its own
					// SEQUENCE is a member account and is added alone. A row with an empty
					// GROUP_SEQ, or one that equals its SEQUENCE, is treated as a group and
					// expanded below. A database null cell reads as empty text through ToString.
					if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && row.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != row.Cells["SEQUENCE"].Value.ToString().ToUpper())	// add in account if not main group account
					{
						if (acctlist.Length == 0)
						{
							// Quotes each sequence and doubles any embedded single quote for use
							// inside the SQL IN list. For example, one member "A1" plus a group
							// that expands to X and Y gives 'A1','X','Y'.
							acctlist = "'" + row.Cells["SEQUENCE"].Value.ToString().Replace("'", "''") + "'";
						}
						else
						{
							acctlist = acctlist + ",'" + row.Cells["SEQUENCE"].Value.ToString().Replace("'", "''") + "'";
						}
					}
					else
					{
						// Asks dbutil for the group's accounts; each returned value is quoted the
						// same way, and a member also checked on its own row appears twice, which
						// an IN list accepts.
						string[] accts = db.getacctlistforgroup((row.Cells["SEQUENCE"].Value.ToString().Trim()));
						foreach (string acct in accts)
						{
							if (acctlist.Length == 0)
							{
								acctlist = "'" + acct.Replace("'", "''") + "'";
							}
							else
							{
								acctlist = acctlist + ",'" + acct.Replace("'", "''") + "'";
							}
						}
					}
				}
			}						
			// With nothing checked the method stops here and builds no query and no report.
			if (acctlist.Length == 0)
			{
				acctlist = "''";
				MessageBox.Show("No Accounts are selected","NOTICE");
				return;
			}

			// refresh balances based on checked acctlist
			db.refreshbalancetable(startdate.Text,enddate.Text,acctlist,null);

			// create vendor list

			foreach (GridEXRow row in vendorgrid.GetRows())
			{
				if (row.IsChecked)
				{
					if (vendorseqlist.Length == 0)
					{
						// Built like the account list; when it stays empty the queries get no
						// VENDOR_SEQ condition and so include every vendor.
						vendorseqlist = "'" + row.Cells["SEQUENCE"].Value.ToString().Replace("'", "''") + "'";
					}
					else
					{
						vendorseqlist = vendorseqlist + ",'" + row.Cells["SEQUENCE"].Value.ToString().Replace("'", "''") + "'";
					}
				}
			}

			// Puts back the current row saved before the account loop.
			acctgrid.Row=r;
			string sql;
			// Both dates go through accessdate so the text inside the #...# literals does not
			// depend on the user's locale.
			string sqlstartdate = accessdate(startdate);
			string sqlenddate = accessdate(enddate);
			// Same list positions as in fillacctgrid; any other position, including none selected,
			// ends the method without a report.
			i = accttypelist.SelectedIndex;
			switch(i)
			{
				default:
					return;
				case 0:
				{
					currentsubaccttable = "Asset";
					sql = "";
					if (formatsummary.Checked)
					{
						// Summary rows come from TRANMSTR alone. trans_type 2 counts as an
						// increase and any other type as a negative decrease. For example, amount
						// 100 with type 2 gives TRNINC 100 and TRNDEC 0, while amount 40 with type
						// 1 gives TRNINC 0 and TRNDEC -40.
						sql = "select 'ASSETS' AS ACCTTABLE,TRANMSTR.[SEQUENCE],FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, TRANMSTR.TRANS_NUM AS TRNNUM,TRANMSTR.[MEMO] AS TRNMEMO, ASSETS.[SEQUENCE] AS ACCTSEQ, BALANCE.BEGBAL AS BEGBAL, ASSETS.ACCT & '-' & ASSETS.SUB_ACCT AS TRNACCTNAME,ASSETS.[GROUP_SEQ],TRANMSTR.VENDOR AS TRNVENDOR, iif(TRANMSTR.trans_type=2,TRANMSTR.amount,0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,TRANMSTR.amount*-1,0)  AS TRNDEC, BALANCE.ENDBAL AS ENDBAL from TRANMSTR,ASSETS,BALANCE WHERE BALANCE.[SEQUENCE]=ASSETS.[SEQUENCE] AND ASSETS.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ASSETS.[SEQUENCE] in (" + acctlist + ") AND (TRANMSTR.[DATE] BETWEEN #" + sqlstartdate + "# AND #" + sqlenddate + "#) " ;
						if (vendorseqlist.Length > 0)
						{
							sql += "AND TRANMSTR.[VENDOR_SEQ] in (" + vendorseqlist + ") ";
						}
						// TRANMSTR.inserted is the final sort key, breaking ties among rows equal
						// on the chosen columns.
						sql += "order by ASSETS.ACCT " + orderbystring + ",TRANMSTR.inserted";
						// Passes the finished summary SQL to dbutil.debugmessage; the liability
						// branches do the same.
						db.debugmessage(sql);
					}
					else
					{
						// Detail rows join TRANDETL and the offsetting ACOUNT entry, date and memo
						// come from the detail line, and the vendor text shows that account with
						// the vendor in parentheses.
						sql = "select 'ASSETS' AS ACCTTABLE,TRANMSTR.[SEQUENCE],FORMAT(TRANDETL.[DATE],'MM/DD/YYYY') AS TRNDATE, TRANMSTR.TRANS_NUM AS TRNNUM,TRANDETL.[MEMO] AS TRNMEMO, ASSETS.[SEQUENCE] AS ACCTSEQ, BALANCE.BEGBAL AS BEGBAL, ASSETS.ACCT & '-' & ASSETS.SUB_ACCT AS TRNACCTNAME,ASSETS.[GROUP_SEQ], ACOUNT.ACCT&'-'&ACOUNT.SUB_ACCT&' ('&TRANMSTR.VENDOR&')' AS TRNVENDOR, iif(TRANMSTR.trans_type=2,iif(TRANDETL.DEBITCREDI=FALSE,TRANDETL.amount,TRANDETL.amount*-1),0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,iif(TRANDETL.DEBITCREDI=FALSE,TRANDETL.amount*-1,TRANDETL.amount),0)  AS TRNDEC, BALANCE.ENDBAL AS ENDBAL from TRANMSTR,TRANDETL,ASSETS,ACOUNT,BALANCE WHERE BALANCE.[SEQUENCE]=ASSETS.[SEQUENCE] AND TRANMSTR.SEQUENCE=TRANDETL.TM_SEQ AND TRANDETL.ACCT_SEQ=ACOUNT.SEQUENCE AND ASSETS.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ASSETS.[SEQUENCE] in (" + acctlist + ") AND (TRANDETL.[DATE] BETWEEN #" + sqlstartdate + "# AND #" + sqlenddate + "#) ";
						if (vendorseqlist.Length > 0)
						{
							sql += "AND TRANMSTR.[VENDOR_SEQ] in (" + vendorseqlist + ") ";
						}

						sql += "order by ASSETS.ACCT " + orderbystring + ",TRANDETL.inserted";
						// Increase and decrease depend on the offsetting account number and the
						// line's DEBITCREDI flag. With account below 5000 and DEBITCREDI false,
						// amount 50 gives TRNINC 50; with DEBITCREDI true it gives -50. With
						// account 5000 or higher and DEBITCREDI false, it gives TRNDEC -50.
						sql = "select 'ASSETS' AS ACCTTABLE,TRANMSTR.[SEQUENCE],FORMAT(TRANDETL.[DATE],'MM/DD/YYYY') AS TRNDATE, TRANMSTR.TRANS_NUM AS TRNNUM,TRANDETL.[MEMO] AS TRNMEMO, ASSETS.[SEQUENCE] AS ACCTSEQ, BALANCE.BEGBAL AS BEGBAL, ASSETS.ACCT & '-' & ASSETS.SUB_ACCT AS TRNACCTNAME,ASSETS.[GROUP_SEQ], ACOUNT.ACCT&'-'&ACOUNT.SUB_ACCT&' ('&TRANMSTR.VENDOR&')' AS TRNVENDOR, iif(val(ACOUNT.ACCT)<5000,iif(TRANDETL.DEBITCREDI=FALSE,TRANDETL.amount,TRANDETL.amount*-1),0)  AS TRNINC, iif(val(ACOUNT.ACCT)>=5000,iif(TRANDETL.DEBITCREDI=FALSE,TRANDETL.amount*-1,TRANDETL.amount),0)  AS TRNDEC, BALANCE.ENDBAL AS ENDBAL from TRANMSTR,TRANDETL,ASSETS,ACOUNT,BALANCE WHERE BALANCE.[SEQUENCE]=ASSETS.[SEQUENCE] AND TRANMSTR.SEQUENCE=TRANDETL.TM_SEQ AND TRANDETL.ACCT_SEQ=ACOUNT.SEQUENCE AND ASSETS.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ASSETS.[SEQUENCE] in (" + acctlist + ") AND (TRANDETL.[DATE] BETWEEN #" + sqlstartdate + "# AND #" + sqlenddate + "#) ";
						if (vendorseqlist.Length > 0)
						{
							sql += "AND TRANMSTR.[VENDOR_SEQ] in (" + vendorseqlist + ") ";
						}

						sql += "order by ASSETS.ACCT " + orderbystring + ",TRANDETL.inserted";
					}
					break;
				}
				case 1:
				{
					currentsubaccttable = "Liability";
					sql = "";
					if (formatsummary.Checked)
					{
						// For liability accounts with ACCT_TYPE 7 the trans_type test is reversed:
						// a type 2 amount goes to TRNDEC as a negative, and any other type goes to
						// TRNINC.
						sql = "select 'LIABILTY' AS ACCTTABLE,TRANMSTR.[SEQUENCE],FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, TRANMSTR.TRANS_NUM AS TRNNUM,TRANMSTR.[MEMO] AS TRNMEMO, LIABILTY.[SEQUENCE] AS ACCTSEQ, BALANCE.BEGBAL AS BEGBAL, LIABILTY.ACCT & '-' & LIABILTY.SUB_ACCT AS TRNACCTNAME,LIABILTY.[GROUP_SEQ],TRANMSTR.VENDOR AS TRNVENDOR, iif(LIABILTY.ACCT_TYPE <> 7,iif(TRANMSTR.trans_type=2,TRANMSTR.amount,0),iif(TRANMSTR.trans_type<>2,TRANMSTR.amount,0)) AS TRNINC, iif(LIABILTY.ACCT_TYPE <> 7,iif(TRANMSTR.trans_type<>2,TRANMSTR.amount*-1,0),iif(TRANMSTR.trans_type=2,TRANMSTR.amount*-1,0)) AS TRNDEC, BALANCE.ENDBAL AS ENDBAL from TRANMSTR,LIABILTY,BALANCE WHERE BALANCE.[SEQUENCE]=LIABILTY.[SEQUENCE] AND LIABILTY.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND LIABILTY.[SEQUENCE] in (" + acctlist + ") AND (TRANMSTR.[DATE] BETWEEN #" + sqlstartdate + "# AND #" + sqlenddate + "#) ";
						if (vendorseqlist.Length > 0)
						{
							sql += "AND TRANMSTR.[VENDOR_SEQ] in (" + vendorseqlist + ") ";
						}

						sql += "order by LIABILTY.ACCT " + orderbystring + ",TRANMSTR.inserted";
						db.debugmessage(sql);
					}
					else
					{
						// The detail version applies the same ACCT_TYPE 7 reversal to each
						// TRANDETL line amount.
						sql = "select 'LIABILTY' AS ACCTTABLE,TRANMSTR.[SEQUENCE],FORMAT(TRANDETL.[DATE],'MM/DD/YYYY') AS TRNDATE, TRANMSTR.TRANS_NUM AS TRNNUM,TRANDETL.[MEMO] AS TRNMEMO, LIABILTY.[SEQUENCE] AS ACCTSEQ, BALANCE.BEGBAL AS BEGBAL, LIABILTY.ACCT & '-' & LIABILTY.SUB_ACCT AS TRNACCTNAME,LIABILTY.[GROUP_SEQ], ACOUNT.ACCT&'-'&ACOUNT.SUB_ACCT&' ('&TRANMSTR.VENDOR&')' AS TRNVENDOR, iif(LIABILTY.ACCT_TYPE <> 7,iif(TRANMSTR.trans_type=2,TRANDETL.amount,0),iif(TRANMSTR.trans_type<>2,TRANDETL.amount,0)) AS TRNINC, iif(LIABILTY.ACCT_TYPE <> 7,iif(TRANMSTR.trans_type<>2,TRANDETL.amount*-1,0),iif(TRANMSTR.trans_type=2,TRANDETL.amount*-1,0)) AS TRNDEC, BALANCE AS ENDBAL from TRANMSTR,TRANDETL,LIABILTY,ACOUNT,BALANCE WHERE BALANCE.[SEQUENCE]=LIABILTY.[SEQUENCE] AND TRANMSTR.SEQUENCE=TRANDETL.TM_SEQ AND TRANDETL.ACCT_SEQ=ACOUNT.SEQUENCE AND LIABILTY.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND LIABILTY.[SEQUENCE] in (" + acctlist + ") AND (TRANDETL.[DATE] BETWEEN #" + sqlstartdate + "# AND #" + sqlenddate + "#) ";
						if (vendorseqlist.Length > 0)
						{
							sql += "AND TRANMSTR.[VENDOR_SEQ] in (" + vendorseqlist + ") ";
						}

						sql += "order by LIABILTY.ACCT " + orderbystring + ",TRANDETL.inserted";
						db.debugmessage(sql);
					}
					break;
				}
				case 2:
				{
					currentsubaccttable = "Equity";
					// Equity reads BEGBAL from BALANCE but always reports ENDBAL as 0.0.
					sql = "select 'EQUITY' AS ACCTTABLE,TRANMSTR.[SEQUENCE],FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, TRANMSTR.TRANS_NUM AS TRNNUM,TRANMSTR.[MEMO] AS TRNMEMO, EQUITY.[SEQUENCE] AS ACCTSEQ, BALANCE.BEGBAL AS BEGBAL, EQUITY.ACCT & '-' & EQUITY.SUB_ACCT AS TRNACCTNAME,EQUITY.[GROUP_SEQ],TRANMSTR.VENDOR AS TRNVENDOR, iif(TRANMSTR.trans_type=2,TRANMSTR.amount,0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,TRANMSTR.amount*-1,0)  AS TRNDEC, 0.0 AS ENDBAL from TRANMSTR,EQUITY,BALANCE WHERE BALANCE.[SEQUENCE]=EQUITY.[SEQUENCE] AND EQUITY.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND EQUITY.[SEQUENCE] in (" + acctlist + ") AND (TRANMSTR.[DATE] BETWEEN #" + sqlstartdate + "# AND #" + sqlenddate + "#) " ;

					if (vendorseqlist.Length > 0)
					{
						sql += "AND TRANMSTR.[VENDOR_SEQ] in (" + vendorseqlist + ") ";
					}
					// Equity and the other account-table types sort by ACCT_SEQ and the account
					// name, with no inserted tie-breaker.
					sql += "order by ACCT_SEQ,EQUITY.ACCT & '-' & EQUITY.SUB_ACCT " + orderbystring;
					break;
				}
				case 3:
				{
					currentsubaccttable = "Income";
					// Income, expense and payroll queries read only TRANMSTR and ACOUNT, so BEGBAL
					// is 0 and ENDBAL 0.0 on every row; they use the same increase and decrease
					// rule as the asset summary.
					sql = "select 'ACOUNT' AS ACCTTABLE,TRANMSTR.[SEQUENCE],FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, TRANMSTR.TRANS_NUM AS TRNNUM,TRANMSTR.[MEMO] AS TRNMEMO, ACOUNT.[SEQUENCE] AS ACCTSEQ, 0 AS BEGBAL, ACOUNT.ACCT & '-' & ACOUNT.SUB_ACCT AS TRNACCTNAME,ACOUNT.[GROUP_SEQ], TRANMSTR.VENDOR AS TRNVENDOR, iif(TRANMSTR.trans_type=2,TRANMSTR.amount,0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,TRANMSTR.amount*-1,0)  AS TRNDEC, 0.0 AS ENDBAL from TRANMSTR,ACOUNT WHERE ACOUNT.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ACOUNT.[SEQUENCE] in (" + acctlist + ") AND (TRANMSTR.[DATE] BETWEEN #" + sqlstartdate + "# AND #" + sqlenddate + "#) " ;
					if (vendorseqlist.Length > 0)
					{
						sql += "AND TRANMSTR.[VENDOR_SEQ] in (" + vendorseqlist + ") ";
					}

					sql += "order by ACOUNT.ACCT " + orderbystring;
					break;
				}
				case 4:		// general ledger report of Expense Account
				{
					currentsubaccttable = "Expense";
					sql = "select 'ACOUNT' AS ACCTTABLE,TRANMSTR.[SEQUENCE],FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, TRANMSTR.TRANS_NUM AS TRNNUM,TRANMSTR.[MEMO] AS TRNMEMO, ACOUNT.[SEQUENCE] AS ACCTSEQ, 0 AS BEGBAL, ACOUNT.ACCT & '-' & ACOUNT.SUB_ACCT AS TRNACCTNAME,ACOUNT.[GROUP_SEQ],TRANMSTR.VENDOR AS TRNVENDOR, iif(TRANMSTR.trans_type=2,TRANMSTR.amount,0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,TRANMSTR.amount*-1,0)  AS TRNDEC, 0.0 AS ENDBAL from TRANMSTR,ACOUNT WHERE ACOUNT.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ACOUNT.[SEQUENCE] in (" + acctlist + ") AND (TRANMSTR.[DATE] BETWEEN #" + sqlstartdate + "# AND #" + sqlenddate + "#) " ;
					if (vendorseqlist.Length > 0)
					{
						sql += "AND TRANMSTR.[VENDOR_SEQ] in (" + vendorseqlist + ") ";
					}

					sql += "order by ACCT_SEQ,ACOUNT.ACCT & '-' & ACOUNT.SUB_ACCT " + orderbystring;
					break;
				}
				case 5:		// general ledger report of Payroll Account
				{
					currentsubaccttable = "Payroll";
					// Repeats in SQL the account range and ACCT_TYPE filter that fillacctgrid
					// applies for this position.
					sql = "select 'ACOUNT' AS ACCTTABLE,TRANMSTR.[SEQUENCE],FORMAT(TRANMSTR.[DATE],'MM/DD/YYYY') AS TRNDATE, TRANMSTR.TRANS_NUM AS TRNNUM,TRANMSTR.[MEMO] AS TRNMEMO, ACOUNT.[SEQUENCE] AS ACCTSEQ, 0 AS BEGBAL, ACOUNT.ACCT & '-' & ACOUNT.SUB_ACCT AS TRNACCTNAME,ACOUNT.[GROUP_SEQ],TRANMSTR.VENDOR AS TRNVENDOR, iif(TRANMSTR.trans_type=2,TRANMSTR.amount,0)  AS TRNINC, iif(TRANMSTR.trans_type<>2,TRANMSTR.amount*-1,0)  AS TRNDEC, 0.0 AS ENDBAL from TRANMSTR,ACOUNT WHERE val(ACOUNT.ACCT)>=5000 AND val(ACOUNT.ACCT_TYPE)=30 AND ACOUNT.[SEQUENCE]=TRANMSTR.ACCT_SEQ AND ACOUNT.[SEQUENCE] in (" + acctlist + ") AND (TRANMSTR.[DATE] BETWEEN #" + sqlstartdate + "# AND #" + sqlenddate + "#) " ;
					if (vendorseqlist.Length > 0)
					{
						sql += "AND TRANMSTR.[VENDOR_SEQ] in (" + vendorseqlist + ") ";
					}

					sql += "order by ACCT_SEQ,ACOUNT.ACCT & '-' & ACOUNT.SUB_ACCT " + orderbystring;
					break;
				}
			}


			// The report receives the connection string and SQL text rather than a filled table.
			string connection = db.getconnectionstring(mainfrm.currentledger,true);

			// Only assets and liabilities get the detail report class; every other type, or
			// Summary, uses the register class. The title is the type word plus a suffix, for
			// example "Asset Transaction Detail" or "Income Transaction Register".
			if (formatdetail.Checked)
			{
				if (currentsubaccttable == "Asset" || currentsubaccttable == "Liability")
				{
					report = new rpt_tran_reg_dtl(rptdate.Text,startdate.Text,enddate.Text,mainfrm.currentledgerdba,currentsubaccttable + " Transaction Detail",connection ,sql,alternatecolors.Checked);
				}
				else
					report = new selmero.Reports.rpt_tran_reg(rptdate.Text,startdate.Text,enddate.Text,mainfrm.currentledgerdba,currentsubaccttable + " Transaction Register",connection ,sql,alternatecolors.Checked);
			}
			
			else
				report = new selmero.Reports.rpt_tran_reg(rptdate.Text,startdate.Text,enddate.Text,mainfrm.currentledgerdba,currentsubaccttable + " Transaction Register",connection ,sql,alternatecolors.Checked);
			
			// Declares the fields the report binds. The thirteen names match the column names and
			// aliases that every query above returns, with dates and numbers as strings and
			// amounts and balances as decimals.
			dbAutoTrack.DataReports.ExternalDataSource eds = new dbAutoTrack.DataReports.ExternalDataSource();
			eds.AddDataFieldSchema("SEQUENCE", TypeCode.String );
			eds.AddDataFieldSchema("TRNDATE", TypeCode.String );
			eds.AddDataFieldSchema("TRNNUM",  TypeCode.String );
			eds.AddDataFieldSchema("GROUP_SEQ",  TypeCode.String );
			eds.AddDataFieldSchema("TRNACCTNAME", TypeCode.String );
			eds.AddDataFieldSchema("ACCTSEQ", TypeCode.String );
			eds.AddDataFieldSchema("ACCTTABLE", TypeCode.String );
			eds.AddDataFieldSchema("TRNVENDOR", TypeCode.String );
			eds.AddDataFieldSchema("TRNMEMO", TypeCode.String );
			eds.AddDataFieldSchema("TRNINC",  TypeCode.Decimal );
			eds.AddDataFieldSchema("TRNDEC",  TypeCode.Decimal );
			eds.AddDataFieldSchema("BEGBAL",  TypeCode.Decimal );
			eds.AddDataFieldSchema("ENDBAL",  TypeCode.Decimal );
		
			report.DataSource = eds;
			// Margins share units with the 8.5 by 11 paper size set below; the right margin keeps
			// the report's default.
			report.PageSetting.Margins.Left=.1F;
			report.PageSetting.Margins.Top=.25F;
			report.PageSetting.Margins.Bottom=.5F;
			report.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
			report.PageSetting.PaperHeight=11.0f;
			report.PageSetting.PaperWidth=8.5f;
			report.Document.LicenseKey = "YOUR-LICENSE-KEY";
			report.Document.LicenseHash = "YOUR-LICENSE-HASH";
			// Generated before the cursor is reset, so the busy cursor shows for the whole run.
			report.Generate();
			this.Cursor=Cursors.Default;
			// The viewer opens modally on the generated document; the method returns when it is
			// closed.
			System.Windows.Forms.Form rptviewer = new rpt_viewer();
			rptviewer.MinimizeBox = false;
			rptviewer.MaximizeBox = false;
			(rptviewer as rpt_viewer).printViewer1.Document= report.Document;
			rptviewer.ShowDialog();

		}

		/// <summary>
		/// Formats the control's date as month/day/four-digit-year with the invariant culture, so
		/// the separator is always a slash whatever the user's regional settings, as the #...#
		/// literals in the queries expect.
		/// </summary>
		private static string accessdate(Janus.Windows.CalendarCombo.CalendarCombo cc)
		{
			return cc.Value.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Checks only member rows, those whose GROUP_SEQ is set and differs from their own
		/// SEQUENCE. All group rows and ungrouped rows are unchecked, so printbtn_Click adds each
		/// account singly and expands no group.
		/// </summary>
		private void allbtn_Click(object sender, System.EventArgs e)
		{
			foreach (GridEXRow row in acctgrid.GetRows())
			{
				if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length > 0 && row.Cells["GROUP_SEQ"].Value.ToString().ToUpper() != row.Cells["SEQUENCE"].Value.ToString().ToUpper()) // has group and not main group
				{
					// Each check change is wrapped in BeginEdit and EndEdit on the row.
					row.BeginEdit();
					row.IsChecked = true;
					row.EndEdit();
				}
				else
				{
					row.BeginEdit();
					row.IsChecked = false;
					row.EndEdit();
				}
			}

		}

		private void clearbtn_Click(object sender, System.EventArgs e)
		{
			// Unchecks every row of the account grid; vendor checks stay as they are.
			acctgrid.UnCheckAllRecords();
		}

		/// <summary>
		/// Checks only rows with an empty GROUP_SEQ and unchecks the rest, so a row whose GROUP_SEQ
		/// equals its own SEQUENCE ends up unchecked here as well as under All.
		/// </summary>
		private void allgroupsbtn_Click(object sender, System.EventArgs e)
		{
			foreach (GridEXRow row in acctgrid.GetRows())
			{
				// A database null in GROUP_SEQ reads as empty text, so such rows count as
				// ungrouped and are checked; printbtn_Click then expands each through
				// getacctlistforgroup.
				if (row.Cells["GROUP_SEQ"].Value.ToString().Trim().Length == 0)
				{
					row.BeginEdit();
					row.IsChecked = true;
					row.EndEdit();
				}
				else
				{
					row.BeginEdit();
					row.IsChecked = false;
					row.EndEdit();
				}
			}
		}
	}
}
