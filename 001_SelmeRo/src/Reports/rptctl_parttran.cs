/*
 * Lets the user pick partners, a date range, a report date and a grouping, then builds one of four
 * Access-style SQL queries over the transaction tables and shows the generated report in a modal
 * viewer. On load, the form fills the date boxes from the current ledger and loads every partner
 * into the grid. Generate Report reads the grid's checked rows into an IN list, and the checked
 * radio button chooses the query text. The query, the connection string and the header texts go to
 * rpt_parttran along with a field schema that must match the query's column aliases.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;
using System.Windows.Forms;

using Janus.Windows.GridEX;

namespace selmero.Reports
{
	/// <summary>
	/// Form that collects the report parameters; the report is built only when the user clicks
	/// Generate Report.
	/// </summary>
	public class rptctl_parttran : Form
	{
		/// <summary>
		/// Partner picker; its hidden SEQUENCE column supplies the keys for the report's IN list.
		/// </summary>
		private Janus.Windows.GridEX.GridEX acctgrid;
		private Janus.Windows.EditControls.UIButton clearbtn;
		private Janus.Windows.EditControls.UIButton allbtn;
		private Janus.Windows.EditControls.UIButton printbtn;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// The start and end Text values are pasted between # delimiters in the SQL, so their
		/// display format is also the query's date format.
		/// </summary>
		private Janus.Windows.CalendarCombo.CalendarCombo rptdate;
		private Janus.Windows.CalendarCombo.CalendarCombo enddate;
		private Janus.Windows.CalendarCombo.CalendarCombo startdate;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
		/// <summary>
		/// Only one of the four radio buttons is normally checked; groupbyacct starts checked in
		/// the designer.
		/// </summary>
		private Janus.Windows.EditControls.UIRadioButton groupbypartner;
		private Janus.Windows.EditControls.UIRadioButton groupbyacct;
		private Janus.Windows.EditControls.UIRadioButton groupbyincexp;
		private Janus.Windows.EditControls.UIRadioButton groupbypartacct;
        private System.ComponentModel.IContainer components;
		
		public rptctl_parttran()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
        void rptctl_parttran_Load(object sender, System.EventArgs e)
        {
        	// DateTime.Parse throws FormatException if the ledger date string cannot be parsed,
        	// and then the grid is never filled.
        	startdate.Text=DateTime.Parse(mainfrm.currentledgerbegdate).ToString("MM/dd/yy");
        	enddate.Text=DateTime.Parse(mainfrm.currentledgerenddate).ToString("MM/dd/yy");
        	// Overrides the fixed designer value so the report date defaults to today.
        	rptdate.Value=DateTime.Now;            
            fillacctgrid();
        }

        /// <summary>
        /// Reloads every partner row into a disconnected DataSet and binds it to the grid. It hides
        /// every column except NAME and adds an unbound checkbox column for selection.
        /// </summary>
        void fillacctgrid()
        {
            DataSet         myds;
            String          tablename = "";
            String          sql = "";
            // Clears columns from any earlier binding so RetrieveStructure starts from the table's
            // current schema.
            acctgrid.ClearStructure();
            dbutil          dbu=new dbutil();
            OleDbCommand   	cmd;
            int i;
            OleDbConnection DbConnection = new OleDbConnection(dbu.getconnectionstring(mainfrm.currentledger, true));
            DbConnection.Open();
            cmd = DbConnection.CreateCommand();
            OleDbDataAdapter DbAdapter = new OleDbDataAdapter();

            myds = new DataSet();
            tablename = "partner";
            sql = "select * from partner";
            cmd.CommandText = sql;
            DbAdapter.SelectCommand = cmd;
            DbAdapter.Fill(myds, tablename);

            DataTable MasterTable = myds.Tables[tablename];

            acctgrid.DataSource = myds.DefaultViewManager;
            acctgrid.DataMember = tablename;
            acctgrid.RetrieveStructure();
             
			// Hides all retrieved columns first, including SEQUENCE. Hidden cells can still be
			// read, and printbtn_Click depends on that.
			for (i = 0; i < acctgrid.RootTable.Columns.Count; i++)
            {
				acctgrid.RootTable.Columns.GetColumnInPosition(i).Visible = false;
            }
            // Assumes the partner table has a NAME column; it is the only data column shown.
            GridEXColumn c1 = acctgrid.RootTable.Columns["NAME"];
            c1.Visible = true;
            c1.Caption = "Name";
            c1.AutoSizeMode = ColumnAutoSizeMode.Fill;
            c1.Selectable = false;
            // SELECTED is not a partner field. With ActAsSelector it becomes the checkbox column
            // that GetCheckedRows, CheckAllRecords and UnCheckAllRecords act on, and
            // UseHeaderSelector adds a header checkbox.
            acctgrid.RootTable.Columns.Add("SELECTED");
            GridEXColumn c0=acctgrid.RootTable.Columns["SELECTED"];
            c0.ActAsSelector = true;
            c0.Position=0;
            c0.Width=20;
            c0.Selectable=true;
			c0.Caption="";
			c0.UseHeaderSelector=true;
            acctgrid.GroupByBoxVisible = false;
            acctgrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.Fill;
            acctgrid.ColumnAutoResize = true;
            // Keeps the selection colours when the grid loses focus.
            acctgrid.HideSelection=Janus.Windows.GridEX.HideSelection.HideButPersistHighlightInUI;
            acctgrid.SelectedInactiveFormatStyle.BackColor=acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor=acctgrid.SelectedFormatStyle.ForeColor;

            // The DataSet is already filled, so the grid keeps its rows after the connection
            // closes.
            DbConnection.Close();
            // MISC
            acctgrid.GridLines = Janus.Windows.GridEX.GridLines.Both;
            acctgrid.AlternatingColors = true;
            acctgrid.HideSelection = Janus.Windows.GridEX.HideSelection.HideButPersistHighlightInUI;
            acctgrid.SelectedInactiveFormatStyle.BackColor = acctgrid.SelectedFormatStyle.BackColor;
            acctgrid.SelectedInactiveFormatStyle.ForeColor = acctgrid.SelectedFormatStyle.ForeColor;

        }
	/// <summary>
	/// Builds the partner list and the SQL, declares the report's field schema, generates the
	/// report and shows it modally.
	/// </summary>
	void printbtn_Click(object sender, System.EventArgs e)
	{
		dbutil			dbu=new dbutil();
		
		// The busy cursor is reset on the early return and again just before the viewer opens.
		this.Cursor=AdvancedCursors.Create(Application.StartupPath+@"\busy.ani");		
		
		dbu.setmiscvalue("RPTSTART",startdate.Text);
		dbu.setmiscvalue("RPTEND",enddate.Text);
		int ctr=acctgrid.Row;
		string rptsql="";
		string partlist="";
		
      	// Joins the checked SEQUENCE values into a quoted, comma-separated list and doubles any
      	// single quote. Checked rows with sequences 3 and 17 give '3','17'.
      	foreach (GridEXRow row in acctgrid.GetCheckedRows()) 
		{
         		if (partlist.Length==0)
         		{
         			partlist="'"+row.Cells["SEQUENCE"].Value.ToString().Replace("'","''")+"'";
         		}
         		else{
         			partlist=partlist+",'"+row.Cells["SEQUENCE"].Value.ToString().Replace("'","''")+"'";
         		}
      	}
	  	// With nothing checked, the method stops before any query is built or run.
	  	if (partlist.Length==0)
	  	{
	  		partlist="''";
	  		MessageBox.Show("No partners are selected","NOTICE");
			this.Cursor=Cursors.Default;
	  		return;
	  	}
      	// Each branch uses the same joins: trandetl to parttran, partner, acount, and partperc
      	// (matched by both account and partner), then to tranmstr. Each branch also filters on the
      	// partner list and an inclusive date BETWEEN. Amounts are negated when debitcredi is true,
      	// so a parttran amount of 250 becomes -250. Only the name and acctname columns and the
      	// sort order differ between branches. If no button is checked, rptsql stays empty.
      	if (groupbypartner.Checked==true)
      	{
			      	// Partner grouping: acctname holds the partner name, name holds
			      	// account-subaccount, and the sort starts with partner name.
			      	rptsql="select acct&'-'&sub_acct as [name],partner.name as [acctname],"+
			      	"partperc.percent as pct,iif(trandetl.debitcredi,parttran.amount*-1,parttran.amount) as amt,"+
			      	"tranmstr.vendor as vendor, "+
			      	"FORMAT(tranmstr.date,'MM/DD/YYYY') as trndate,trandetl.memo as [memo],tranmstr.trans_num as trans_num,"+
			      	"iif(trandetl.debitcredi,trandetl.amount*-1,trandetl.amount) as totalamt "+
				"from tranmstr,trandetl,partner,parttran,acount,partperc "+
				"where trandetl.sequence=parttran.td_seq "+
				"and acount.sequence=trandetl.acct_seq "+
				"and parttran.part_seq=partner.sequence "+
				"and partperc.acct_seq=trandetl.acct_seq "+
				"and partperc.part_seq=partner.sequence "+
				"and tranmstr.sequence=trandetl.tm_seq "+
				"and partner.sequence in ("+partlist+") "+
			  	"AND (TRANMSTR.[DATE] BETWEEN #"+startdate.Text+"# AND #"+enddate.Text+"#) "+
				"order by partner.name,trandetl.date,acct,tranmstr.trans_num ";
      	}
      	if (groupbypartacct.Checked==true)
      	{
		      	// Partner : Account grouping: name is blank and acctname joins partner and
		      	// account, as in Smith:4100-01.
		      	rptsql="select '' as [name],partner.name&':'&acct&'-'&sub_acct as [acctname],"+
		      	"partperc.percent as pct,iif(trandetl.debitcredi,parttran.amount*-1,parttran.amount) as amt,"+
		      	"tranmstr.vendor as vendor, "+
		      	"FORMAT(tranmstr.date,'MM/DD/YYYY') as trndate,trandetl.memo as [memo],tranmstr.trans_num as trans_num,"+
		      	"iif(trandetl.debitcredi,trandetl.amount*-1,trandetl.amount) as totalamt "+
				"from tranmstr,trandetl,partner,parttran,acount,partperc "+
				"where trandetl.sequence=parttran.td_seq "+
				"and acount.sequence=trandetl.acct_seq "+
				"and parttran.part_seq=partner.sequence "+
				"and partperc.acct_seq=trandetl.acct_seq "+
				"and partperc.part_seq=partner.sequence "+
				"and tranmstr.sequence=trandetl.tm_seq "+
				"and partner.sequence in ("+partlist+") "+
			  	"AND (TRANMSTR.[DATE] BETWEEN #"+startdate.Text+"# AND #"+enddate.Text+"#) "+
				"order by acct,partner.name,trandetl.date,tranmstr.trans_num ";
      }
      	if (groupbyacct.Checked==true)
      	{
		      	// Account grouping: acctname holds account-subaccount and name holds the partner,
		      	// sorted by account first.
		      	rptsql="select acct&'-'&sub_acct as [acctname],partner.name as [name],"+
		      	"partperc.percent as pct,iif(trandetl.debitcredi,parttran.amount*-1,parttran.amount) as amt,"+
		      	"tranmstr.vendor as vendor, "+
		      	"FORMAT(tranmstr.date,'MM/DD/YYYY') as trndate,trandetl.memo as [memo],tranmstr.trans_num as trans_num,"+
		      	"iif(trandetl.debitcredi,trandetl.amount*-1,trandetl.amount) as totalamt "+
				"from tranmstr,trandetl,partner,parttran,acount,partperc "+
				"where trandetl.sequence=parttran.td_seq "+
				"and acount.sequence=trandetl.acct_seq "+
				"and parttran.part_seq=partner.sequence "+
				"and partperc.acct_seq=trandetl.acct_seq "+
				"and partperc.part_seq=partner.sequence "+
				"and tranmstr.sequence=trandetl.tm_seq "+
				"and partner.sequence in ("+partlist+") "+
			  	"AND (TRANMSTR.[DATE] BETWEEN #"+startdate.Text+"# AND #"+enddate.Text+"#) "+
				"order by acct,partner.name,trandetl.date,tranmstr.trans_num ";
      	}
      	if (groupbyincexp.Checked==true)
      	{
		      	// val(acct) from 4000 to 4999 gives Income, anything else Expense; 4100 is Income
		      	// and 5200 is Expense. The vendor alias carries account-subaccount here, so
		      	// tranmstr.vendor is not selected in this mode.
		      	rptsql="select IIf(val(acct)>=4000 and val(acct)<5000,'Income','Expense') as [acctname],"+
		      	"acct&'-'&sub_acct as [vendor],partner.name as [name],"+
		      	"partperc.percent as pct,iif(trandetl.debitcredi,parttran.amount*-1,parttran.amount) as amt, "+
		      	"FORMAT(tranmstr.date,'MM/DD/YYYY') as trndate,trandetl.memo as [memo],tranmstr.trans_num as trans_num,"+
		      	"iif(trandetl.debitcredi,trandetl.amount*-1,trandetl.amount) as totalamt "+
				"from tranmstr,trandetl,partner,parttran,acount,partperc "+
				"where trandetl.sequence=parttran.td_seq "+
				"and acount.sequence=trandetl.acct_seq "+
				"and parttran.part_seq=partner.sequence "+
				"and partperc.acct_seq=trandetl.acct_seq "+
				"and partperc.part_seq=partner.sequence "+
				"and tranmstr.sequence=trandetl.tm_seq "+
				"and partner.sequence in ("+partlist+") "+
			  	"AND (TRANMSTR.[DATE] BETWEEN #"+startdate.Text+"# AND #"+enddate.Text+"#) "+
				"order by acct,partner.name,trandetl.date,tranmstr.trans_num ";
      	}
	  	dbu.debugmessage(rptsql);
		
		string ds=dbu.getconnectionstring(mainfrm.currentledger, true);
		// The header's first text is the report date followed by the current time in the long time
		// pattern.
		rpt_parttran	rpt=new rpt_parttran(rptdate.Text+" "+DateTime.Now.ToString("T"),startdate.Text,
			enddate.Text,mainfrm.currentledgerdba,
			"Partnership Transaction Report",ds,rptsql,false);
		
		// These nine names match the aliases that each of the four queries returns. Renaming an
		// alias in any query requires a matching change here.
		dbAutoTrack.DataReports.ExternalDataSource source = new dbAutoTrack.DataReports.ExternalDataSource();
		source.AddDataFieldSchema("ACCTNAME", System.TypeCode.String);
		source.AddDataFieldSchema("TRNDATE", System.TypeCode.String);
		source.AddDataFieldSchema("TRANS_NUM", System.TypeCode.String);
		source.AddDataFieldSchema("VENDOR", System.TypeCode.String);
		source.AddDataFieldSchema("PCT", System.TypeCode.Double);
		source.AddDataFieldSchema("AMT", System.TypeCode.Double);
		source.AddDataFieldSchema("MEMO", System.TypeCode.String);
		source.AddDataFieldSchema("TOTALAMT", System.TypeCode.Double);
		source.AddDataFieldSchema("NAME", System.TypeCode.String);
		rpt.DataSource=source;
		
		rpt.PageSetting.Margins.Left = 0.05F;
		rpt.PageSetting.Margins.Top = 0.05F;
		rpt.PageSetting.Margins.Bottom = 0.25F;
		rpt.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
		
		rpt.Document.LicenseKey="YOUR-LICENSE-KEY";
		rpt.Document.LicenseHash="YOUR-LICENSE-HASH";

		// Generate must run before the viewer receives rpt.Document.
		rpt.Generate();
		
		this.Cursor=Cursors.Default;
		rpt_viewer vw=new rpt_viewer();
		vw.printViewer1.Document=rpt.Document;
		vw.MinimizeBox=false;
		vw.MaximizeBox=false;		
		
		// Blocks until the viewer closes; the grid's selections remain for another run.
		vw.ShowDialog();		
	}        
        /// <summary>
        /// Checks every row, so all partners go into the next IN list.
        /// </summary>
        void allbtn_Click(object sender, System.EventArgs e)
        {
            acctgrid.CheckAllRecords();
        }
        /// <summary>
        /// Unchecks every row; generating the report then shows the no-partners notice.
        /// </summary>
        void clearbtn_Click(object sender, System.EventArgs e)
        {
            acctgrid.UnCheckAllRecords();
        }
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only designer-created components are released here; the grid's DataSet is not
			// disposed.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.acctgrid = new Janus.Windows.GridEX.GridEX();
			this.clearbtn = new Janus.Windows.EditControls.UIButton();
			this.allbtn = new Janus.Windows.EditControls.UIButton();
			this.printbtn = new Janus.Windows.EditControls.UIButton();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.rptdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.enddate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.startdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.label1 = new System.Windows.Forms.Label();
			this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
			this.groupbyacct = new Janus.Windows.EditControls.UIRadioButton();
			this.groupbypartner = new Janus.Windows.EditControls.UIRadioButton();
			this.groupbyincexp = new Janus.Windows.EditControls.UIRadioButton();
			this.groupbypartacct = new Janus.Windows.EditControls.UIRadioButton();
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
			this.uiGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// acctgrid
			// 
			this.acctgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.acctgrid.Location = new System.Drawing.Point(177, 29);
			this.acctgrid.Name = "acctgrid";
			this.acctgrid.Size = new System.Drawing.Size(219, 179);
			this.acctgrid.TabIndex = 156;
			// 
			// clearbtn
			// 
			this.clearbtn.Location = new System.Drawing.Point(351, 7);
			this.clearbtn.Name = "clearbtn";
			this.clearbtn.Size = new System.Drawing.Size(45, 18);
			this.clearbtn.TabIndex = 155;
			this.clearbtn.Text = "Clear";
			this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
			// 
			// allbtn
			// 
			this.allbtn.Location = new System.Drawing.Point(301, 7);
			this.allbtn.Name = "allbtn";
			this.allbtn.Size = new System.Drawing.Size(44, 18);
			this.allbtn.TabIndex = 153;
			this.allbtn.Text = "All";
			this.allbtn.Click += new System.EventHandler(this.allbtn_Click);
			// 
			// printbtn
			// 
			this.printbtn.Location = new System.Drawing.Point(44, 214);
			this.printbtn.Name = "printbtn";
			this.printbtn.Size = new System.Drawing.Size(91, 25);
			this.printbtn.TabIndex = 152;
			this.printbtn.Text = "&Generate Report";
			this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
			this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(23, 59);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 13);
			this.label3.TabIndex = 150;
			this.label3.Text = "End Date:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 85);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(68, 13);
			this.label4.TabIndex = 151;
			this.label4.Text = "Report Date:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 33);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 149;
			this.label2.Text = "Start Date:";
			// 
			// rptdate
			// 
			this.rptdate.DropDownCalendar.FirstMonth = new System.DateTime(2011, 2, 1, 0, 0, 0, 0);
			this.rptdate.DropDownCalendar.Name = "";
			this.rptdate.Location = new System.Drawing.Point(82, 81);
			this.rptdate.Name = "rptdate";
			this.rptdate.Size = new System.Drawing.Size(89, 20);
			this.rptdate.TabIndex = 148;
			this.rptdate.Value = new System.DateTime(2011, 2, 28, 0, 0, 0, 0);
			// 
			// enddate
			// 
			this.enddate.DropDownCalendar.FirstMonth = new System.DateTime(2011, 2, 1, 0, 0, 0, 0);
			this.enddate.DropDownCalendar.Name = "";
			this.enddate.Location = new System.Drawing.Point(82, 55);
			this.enddate.Name = "enddate";
			this.enddate.Nullable = true;
			this.enddate.Size = new System.Drawing.Size(89, 20);
			this.enddate.TabIndex = 147;
			this.enddate.Value = new System.DateTime(1, 2, 1, 0, 0, 0, 0);
			// 
			// startdate
			// 
			this.startdate.DropDownCalendar.FirstMonth = new System.DateTime(2011, 2, 1, 0, 0, 0, 0);
			this.startdate.DropDownCalendar.Name = "";
			this.startdate.Location = new System.Drawing.Point(82, 29);
			this.startdate.Name = "startdate";
			this.startdate.Nullable = true;
			this.startdate.Size = new System.Drawing.Size(89, 20);
			this.startdate.TabIndex = 146;
			this.startdate.Value = new System.DateTime(1, 2, 1, 0, 0, 0, 0);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 145;
			this.label1.Text = "Report Period:";
			// 
			// uiGroupBox1
			// 
			this.uiGroupBox1.Controls.Add(this.groupbypartacct);
			this.uiGroupBox1.Controls.Add(this.groupbyincexp);
			this.uiGroupBox1.Controls.Add(this.groupbypartner);
			this.uiGroupBox1.Controls.Add(this.groupbyacct);
			this.uiGroupBox1.Location = new System.Drawing.Point(13, 107);
			this.uiGroupBox1.Name = "uiGroupBox1";
			this.uiGroupBox1.Size = new System.Drawing.Size(158, 101);
			this.uiGroupBox1.TabIndex = 157;
			this.uiGroupBox1.Text = "Group By";
			// 
			// groupbyacct
			// 
			this.groupbyacct.Checked = true;
			this.groupbyacct.Location = new System.Drawing.Point(13, 19);
			this.groupbyacct.Name = "groupbyacct";
			this.groupbyacct.Size = new System.Drawing.Size(127, 16);
			this.groupbyacct.TabIndex = 158;
			this.groupbyacct.TabStop = true;
			this.groupbyacct.Text = "Account";
			// 
			// groupbypartner
			// 
			this.groupbypartner.Location = new System.Drawing.Point(13, 37);
			this.groupbypartner.Name = "groupbypartner";
			this.groupbypartner.Size = new System.Drawing.Size(127, 16);
			this.groupbypartner.TabIndex = 159;
			this.groupbypartner.Text = "Partner";
			// 
			// groupbyincexp
			// 
			this.groupbyincexp.Location = new System.Drawing.Point(13, 57);
			this.groupbyincexp.Name = "groupbyincexp";
			this.groupbyincexp.Size = new System.Drawing.Size(127, 16);
			this.groupbyincexp.TabIndex = 160;
			this.groupbyincexp.Text = "Income/Expense";
			// 
			// groupbypartacct
			// 
			this.groupbypartacct.Location = new System.Drawing.Point(13, 79);
			this.groupbypartacct.Name = "groupbypartacct";
			this.groupbypartacct.Size = new System.Drawing.Size(127, 16);
			this.groupbypartacct.TabIndex = 161;
			this.groupbypartacct.Text = "Partner : Account";
			// 
			// rptctl_parttran
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(405, 241);
			this.Controls.Add(this.uiGroupBox1);
			this.Controls.Add(this.acctgrid);
			this.Controls.Add(this.clearbtn);
			this.Controls.Add(this.allbtn);
			this.Controls.Add(this.printbtn);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.rptdate);
			this.Controls.Add(this.enddate);
			this.Controls.Add(this.startdate);
			this.Controls.Add(this.label1);
			this.Name = "rptctl_parttran";
			this.Text = "Partnership Transaction Report";
			this.Load += new System.EventHandler(this.rptctl_parttran_Load);
			((System.ComponentModel.ISupportInitialize)(this.acctgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
			this.uiGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
