/*
 * Lets the user tick asset accounts or account groups in a grid and produce an Asset Inventory
 * report for a chosen period. On load the grid is filled from the current ledger's assets table
 * and the dates get defaults. The selection buttons tick rows according to how GROUP_SEQ relates
 * to each row's SEQUENCE. Generating the report turns the ticked rows into a quoted SEQUENCE list,
 * expanding groups into their accounts. It then refreshes the balance table for that list and
 * period, joins BALANCE to ASSETS in an SQL query and shows the result in a modal viewer.
 */
using dbAutoTrack;
using System.IO;
using System;
using Janus.Windows.GridEX;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Data.OleDb;
using System.Data;
namespace selmero.Reports
{
	public class rptctl_asset_inventory : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UICheckBox alternatecolors;
		/// <summary>
		/// Bound to every column of the assets table; only four columns are shown, but the hidden
		/// SEQUENCE and GROUP_SEQ values are read by name in the click handlers.
		/// </summary>
		private Janus.Windows.GridEX.GridEX acctgrid;
		private Janus.Windows.EditControls.UIButton clearbtn;
		private Janus.Windows.EditControls.UIButton allgroupsbtn;
		private Janus.Windows.EditControls.UIButton allbtn;
		private Janus.Windows.EditControls.UIButton ptrsetupbtn;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton printbtn;
		private Janus.Windows.EditControls.UIButton previewbtn;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UIGroupBox formatbox;
		private Janus.Windows.EditControls.UIRadioButton formatsummary;
		private Janus.Windows.EditControls.UIRadioButton formatdetail;
		private System.Windows.Forms.Label label10;
		public rptctl_asset_inventory()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		private void rptctl_asset_inventory_Load(System.Object sender, System.EventArgs e)
		{
			// The start and end dates default to the current ledger's period, the report date to today.
			fillacctgrid();
			startdate.Text = mainfrm.currentledgerbegdate;
			enddate.Text = mainfrm.currentledgerenddate;
			rptdate.Text = DateTime.Now.ToShortDateString();
		}
		/// <summary>
		/// Rebuilds the grid from scratch: ClearStructure drops the old layout, and
		/// RetrieveStructure creates a column for every field returned by "select *". The hidden
		/// fields stay in each row, so narrowing the select would break the lookups of SEQUENCE and
		/// GROUP_SEQ.
		/// </summary>
		private void fillacctgrid()
		{
			DataSet acctDS;
			string tablename = "";
			string sqlstr = "";
			acctgrid.ClearStructure();
			dbutil dbu = new dbutil();
			OleDbCommand cmd;
			OleDbConnection conn = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
			conn.Open();
			cmd = conn.CreateCommand();
			OleDbDataAdapter dadapter = new OleDbDataAdapter();
			acctDS = new DataSet();
			tablename = "acount";
			sqlstr = "select * from assets order by acct";
			cmd.CommandText = sqlstr;
			dadapter.SelectCommand = cmd;
			dadapter.Fill(acctDS, tablename);
			DataTable acctDT = acctDS.Tables[tablename];
			acctgrid.DataSource = acctDS.DefaultViewManager;
			acctgrid.DataMember = tablename;
			acctgrid.RetrieveStructure();
			int i = 0;
			// RetrieveStructure shows every column, so all of them are hidden first and only
			// GROUP, ACCT and SUB_ACCT are shown again below.
			for (i = 0; i <= acctgrid.RootTable.Columns.Count - 1; i++)
			{
				acctgrid.RootTable.Columns.GetColumnInPosition(i).Visible = false;
			}
			GridEXColumn gcol = acctgrid.RootTable.Columns["GROUP"];
			gcol.Visible = true;
			gcol.Caption = "Group";
			gcol.AutoSizeMode = ColumnAutoSizeMode.DataWidth;
			gcol.Selectable = false;
			gcol = acctgrid.RootTable.Columns["ACCT"];
			gcol.Visible = true;
			gcol.Caption = "Account";
			gcol.AutoSizeMode = ColumnAutoSizeMode.DataWidth;
			gcol.Selectable = false;
			gcol = acctgrid.RootTable.Columns["SUB_ACCT"];
			gcol.Visible = true;
			gcol.Caption = "Description";
			gcol.AutoSizeMode = ColumnAutoSizeMode.DataWidth;
			gcol.Selectable = false;

			// SELECTED is an unbound column added after binding. ActAsSelector turns it into the
			// row's check box, which is what GridEXRow.IsChecked reads. UseHeaderSelector puts a
			// tick-all box in its header.
			acctgrid.RootTable.Columns.Add("SELECTED");
			gcol = acctgrid.RootTable.Columns["SELECTED"];
			gcol.ActAsSelector = true;
			gcol.Position = 0;
			gcol.Width = 20;
			gcol.Selectable = true;
			gcol.Caption = "";

			gcol.UseHeaderSelector = true;

			acctgrid.GroupByBoxVisible = false;
			acctgrid.ColumnAutoSizeMode = ColumnAutoSizeMode.DataWidth;
			acctgrid.ColumnAutoResize = true;

			// With HighlightInactive, selected rows stay highlighted when the grid loses focus.
			// Copying the active colours makes them look the same in both states.
			acctgrid.HideSelection = HideSelection.HighlightInactive;
			acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
			acctgrid.RootTable.Columns["GROUP"].AutoSize();
			acctgrid.RootTable.Columns["ACCT"].AutoSize();
			conn.Close();
			acctgrid.GridLines = GridLines.Horizontal;
			acctgrid.AlternatingColors = true;
			acctgrid.HideSelection = HideSelection.HighlightInactive;
			acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
			acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;
		}

		#region " GENERATE REPORT button click "
		private void printbtn_Click(System.Object sender, System.EventArgs e)
		{
			string connstring;
			dbutil dbu = new dbutil();
			dbAutoTrack.DataReports.dbATReport rpt;
			dbAutoTrack.DataReports.ExternalDataSource ds;
			string sqlcmd = "";
			string acctlist = "";

			// Loads the animated busy cursor from the application folder. It is set back to the
			// default once the report has been generated.
			this.Cursor = AdvancedCursors.Create(Application.StartupPath + @"\busy.ani");

			// Remembers the current grid row so it can be restored after the GetRows walk; this
			// happens only when the selection is not empty.
			int accrow = acctgrid.Row;
			foreach (GridEXRow grow in acctgrid.GetRows())
			{
				// A row is a member account when GROUP_SEQ is non-blank and differs from its own
				// SEQUENCE, ignoring case. Only its own SEQUENCE is added then, with single quotes
				// doubled: O'K becomes 'O''K'. Any other ticked row is treated as a group and
				// expanded.
				if (grow.IsChecked == true)
					if ((grow.Cells["GROUP_SEQ"].Value).ToString().Trim().Length > 0 && (grow.Cells["GROUP_SEQ"].Value).ToString().ToUpper() != (grow.Cells["SEQUENCE"].Value).ToString().ToUpper())
					{
						if (acctlist.Length == 0)
							acctlist = "'" + (grow.Cells["SEQUENCE"].Value).ToString().Replace("'", "''") + "'";
						else
							acctlist = acctlist + ",'" + (grow.Cells["SEQUENCE"].Value).ToString().Replace("'", "''") + "'";
					}
					else
					{
						// Group rows contribute every account that getacctlistforgroup returns for
						// their trimmed SEQUENCE. Each one is quoted and comma-joined the same
						// way, giving for example 'A1','A2'.
						foreach (string tmpacct in dbu.getacctlistforgroup((grow.Cells["SEQUENCE"].Value).ToString().Trim()))
						{
							if (acctlist.Length == 0)
								acctlist = "'" + tmpacct.Replace("'", "''") + "'";
							else
								acctlist = acctlist + ",'" + tmpacct.Replace("'", "''") + "'";
						}
					}
			}
			// With nothing ticked, a notice is shown and no report is built.
			if (acctlist.Length == 0)
			{
				acctlist = "''";
				MessageBox.Show("No Accounts are selected", "NOTICE");
				return;
			}
			acctgrid.Row = accrow;

			// The report query reads BALANCE.QTY, so the balance table must be refreshed for the
			// same dates and account list before the SQL runs.
			dbu.refreshbalancetable(startdate.Text, enddate.Text, acctlist, null);
			// TRNSUBACCT joins ACCT and SUB_ACCT with " - ", and totalcost is quantity times unit
			// cost, e.g. 4 × 12.50 = 50.00. The IN list limits the rows to the accounts collected
			// above.
			sqlcmd = "select ASSETS.ACCT & ' - ' & ASSETS.SUB_ACCT AS TRNSUBACCT,BALANCE.QTY AS QUANTITY,ASSETS.UNIT_COST as unitcost,(BALANCE.QTY*ASSETS.UNIT_COST) as totalcost " + "from BALANCE,ASSETS WHERE BALANCE.SEQUENCE=ASSETS.SEQUENCE and ASSETS.SEQUENCE in (" + acctlist + ") order by ASSETS.ACCT ";


			connstring = dbu.getconnectionstring(mainfrm.currentledger, true);
			rpt = new rpt_inventory(rptdate.Text, startdate.Text, enddate.Text, mainfrm.currentledgerdba, "Asset Inventory", connstring, sqlcmd, false);

			// Declares the four result fields with their types, matching the aliases in the query.
			ds = new dbAutoTrack.DataReports.ExternalDataSource();
			ds.AddDataFieldSchema("TRNSUBACCT", TypeCode.String);
			ds.AddDataFieldSchema("QUANTITY", TypeCode.Double);
			ds.AddDataFieldSchema("UNITCOST", TypeCode.Double);
			ds.AddDataFieldSchema("TOTALCOST", TypeCode.Double);

			rpt.DataSource = ds;
			rpt.PageSetting.Margins.Left = 0.75f;
			rpt.PageSetting.PaperKind = PaperKind.Letter;

			rpt.Document.LicenseKey = "YOUR-LICENSE-KEY";
			rpt.Document.LicenseHash = "YOUR-LICENSE-HASH";

			rpt.Generate();
			this.Cursor = System.Windows.Forms.Cursors.Default;
			{
				// ShowDialog blocks, so the handler returns only after the viewer is closed.
				var withBlock = new rpt_viewer();
				withBlock.printViewer1.Document = rpt.Document;
				withBlock.MinimizeBox = false;
				withBlock.MaximizeBox = false;
				withBlock.ShowDialog();
			}
		}
		#endregion

		#region " Select all accounts button "
		//SELECT ALL ACCOUNTS
		private void allbtn_Click(System.Object sender, System.EventArgs e)
		{
			// Ticks every member-account row and unticks the rest. Group rows, and rows whose
			// GROUP_SEQ equals their own SEQUENCE, therefore end up unticked.
			foreach (GridEXRow row in acctgrid.GetRows())
			{
				if ((row.Cells["GROUP_SEQ"].Value).ToString().Trim().Length > 0 && (row.Cells["GROUP_SEQ"].Value).ToString().ToUpper() != (row.Cells["SEQUENCE"].Value).ToString().ToUpper())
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
		#endregion
		#region " Select all groups button "
		//SELECT ALL GROUPS
		private void allgroupsbtn_Click(System.Object sender, System.EventArgs e)
		{
			// Ticks only rows with a blank GROUP_SEQ. A row whose GROUP_SEQ equals its SEQUENCE
			// stays unticked here, although the Generate handler would expand it as a group if it
			// were ticked.
			foreach (GridEXRow row in acctgrid.GetRows())
			{
				if ((row.Cells["GROUP_SEQ"].Value).ToString().Trim().Length == 0)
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
		#endregion
		#region " Clear Selections "
		private void clearbtn_Click(System.Object sender, System.EventArgs e)
		{
			// Clears every tick in the selector column, whatever kind of row it is.
			acctgrid.UnCheckAllRecords();
		}
		#endregion

		/// <summary>
		/// Disposes the designer-created components before the base form releases its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
			this.acctgrid = new Janus.Windows.GridEX.GridEX();
			this.clearbtn = new Janus.Windows.EditControls.UIButton();
			this.allgroupsbtn = new Janus.Windows.EditControls.UIButton();
			this.allbtn = new Janus.Windows.EditControls.UIButton();
			this.ptrsetupbtn = new Janus.Windows.EditControls.UIButton();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			this.printbtn = new Janus.Windows.EditControls.UIButton();
			this.previewbtn = new Janus.Windows.EditControls.UIButton();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.label1 = new System.Windows.Forms.Label();
			this.formatbox = new Janus.Windows.EditControls.UIGroupBox();
			this.formatsummary = new Janus.Windows.EditControls.UIRadioButton();
			this.formatdetail = new Janus.Windows.EditControls.UIRadioButton();
			this.label10 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.formatbox)).BeginInit();
			this.formatbox.SuspendLayout();
			this.SuspendLayout();
			//
			//alternatecolors
			//
			this.alternatecolors.Location = new System.Drawing.Point(25, 214);
			this.alternatecolors.Name = "alternatecolors";
			this.alternatecolors.Size = new System.Drawing.Size(161, 23);
			this.alternatecolors.TabIndex = 207;
			this.alternatecolors.Text = "Alternate Row Colors";
			//
			//acctgrid
			//
			this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.acctgrid.Location = new System.Drawing.Point(192, 26);
			this.acctgrid.Name = "acctgrid";
			this.acctgrid.Size = new System.Drawing.Size(367, 283);
			this.acctgrid.TabIndex = 206;
			//
			//clearbtn
			//
			this.clearbtn.Location = new System.Drawing.Point(514, 2);
			this.clearbtn.Name = "clearbtn";
			this.clearbtn.Size = new System.Drawing.Size(45, 18);
			this.clearbtn.TabIndex = 205;
			this.clearbtn.Text = "Clear";
			this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
			//
			//allgroupsbtn
			//
			this.allgroupsbtn.Location = new System.Drawing.Point(451, 2);
			this.allgroupsbtn.Name = "allgroupsbtn";
			this.allgroupsbtn.Size = new System.Drawing.Size(62, 18);
			this.allgroupsbtn.TabIndex = 204;
			this.allgroupsbtn.Text = "All Groups";
			this.allgroupsbtn.Click += new System.EventHandler(this.allgroupsbtn_Click);
			//
			//allbtn
			//
			this.allbtn.Location = new System.Drawing.Point(406, 2);
			this.allbtn.Name = "allbtn";
			this.allbtn.Size = new System.Drawing.Size(44, 18);
			this.allbtn.TabIndex = 203;
			this.allbtn.Text = "All";
			this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
			//
			//ptrsetupbtn
			//
			this.ptrsetupbtn.Location = new System.Drawing.Point(15, 297);
			this.ptrsetupbtn.Name = "ptrsetupbtn";
			this.ptrsetupbtn.Size = new System.Drawing.Size(91, 25);
			this.ptrsetupbtn.TabIndex = 202;
			this.ptrsetupbtn.Text = "Printer &Setup";
			this.ptrsetupbtn.Visible = false;
			this.ptrsetupbtn.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			//
			//closebtn
			//
			this.closebtn.Location = new System.Drawing.Point(112, 297);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(65, 25);
			this.closebtn.TabIndex = 201;
			this.closebtn.Text = "&Close";
			this.closebtn.Visible = false;
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			//
			//printbtn
			//
			this.printbtn.Location = new System.Drawing.Point(57, 266);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(96, 25);
			this.printbtn.TabIndex = 200;
			this.printbtn.Text = "&Generate Report";
			this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			//
			//previewbtn
			//
			this.previewbtn.Location = new System.Drawing.Point(183, 297);
			this.previewbtn.Name = "previewbtn";
			this.previewbtn.Size = new System.Drawing.Size(65, 25);
			this.previewbtn.TabIndex = 199;
			this.previewbtn.Text = "P&review";
			this.previewbtn.Visible = false;
			this.previewbtn.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
			//
			//label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(38, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 197;
			this.label3.Text = "End Date:";
			//
			//label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(25, 82);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 13);
			this.label4.TabIndex = 198;
			this.label4.Text = "Report Date:";
			//
			//label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(35, 30);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 196;
			this.label2.Text = "Start Date:";
			//
			//rptdate
			//
			this.rptdate.DropDownCalendar.Name = "";
			this.rptdate.Location = new System.Drawing.Point(97, 78);
			this.rptdate.Name = "rptdate";
			this.rptdate.Size = new System.Drawing.Size(89, 20);
			this.rptdate.TabIndex = 195;
			this.rptdate.Value = new System.DateTime(2013, 4, 26, 0, 0, 0, 0);
			//
			//enddate
			//
			this.enddate.DropDownCalendar.Name = "";
			this.enddate.Location = new System.Drawing.Point(97, 52);
			this.enddate.Name = "enddate";
			this.enddate.Size = new System.Drawing.Size(89, 20);
			this.enddate.TabIndex = 194;
			this.enddate.Value = new System.DateTime(2013, 4, 26, 0, 0, 0, 0);
			//
			//startdate
			//
			this.startdate.DropDownCalendar.Name = "";
			this.startdate.Location = new System.Drawing.Point(97, 26);
			this.startdate.Name = "startdate";
			this.startdate.Size = new System.Drawing.Size(89, 20);
			this.startdate.TabIndex = 193;
			this.startdate.Value = new System.DateTime(2013, 4, 26, 0, 0, 0, 0);
			//
			//label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 192;
			this.label1.Text = "Report Period:";
			//
			//formatbox
			//
			this.formatbox.Controls.Add(this.formatsummary);
			this.formatbox.Controls.Add(this.formatdetail);
			this.formatbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this.formatbox.Location = new System.Drawing.Point(74, 138);
			this.formatbox.Name = "formatbox";
			this.formatbox.Size = new System.Drawing.Size(103, 47);
			this.formatbox.TabIndex = 209;
			//
			//formatsummary
			//
			this.formatsummary.Location = new System.Drawing.Point(7, 22);
			this.formatsummary.Name = "formatsummary";
			this.formatsummary.Size = new System.Drawing.Size(93, 22);
			this.formatsummary.TabIndex = 30;
			this.formatsummary.Text = "Summary";
			//
			//formatdetail
			//
			this.formatdetail.Location = new System.Drawing.Point(6, 2);
			this.formatdetail.Name = "formatdetail";
			this.formatdetail.Size = new System.Drawing.Size(93, 22);
			this.formatdetail.TabIndex = 29;
			this.formatdetail.Text = "Detail";
			//
			//label10
			//
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(26, 142);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(42, 13);
			this.label10.TabIndex = 208;
			this.label10.Text = "Format:";
			//
			//rptctl_asset_inventory
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(575, 325);
			this.Controls.Add(this.formatbox);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.alternatecolors);
			this.Controls.Add(this.acctgrid);
			this.Controls.Add(this.clearbtn);
			this.Controls.Add(this.allgroupsbtn);
			this.Controls.Add(this.allbtn);
			this.Controls.Add(this.ptrsetupbtn);
			this.Controls.Add(this.closebtn);
			this.Controls.Add(this.printbtn);
			this.Controls.Add(this.previewbtn);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.rptdate);
			this.Controls.Add(this.enddate);
			this.Controls.Add(this.startdate);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "rptctl_asset_inventory";
			this.Text = "Asset Inventory Report";
			this.Load += new System.EventHandler(this.rptctl_asset_inventory_Load);
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.formatbox)).EndInit();
			this.formatbox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
