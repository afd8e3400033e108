/*
 * Prints chart-of-accounts rows (group, sub account and type) from a database query, headed by an
 * account class and column labels, under a page header showing the title, group title, run time,
 * dba and a page counter. The constructor stores the settings, and the layout code then binds the
 * event handlers. ReportStart creates the DataReader, DataInitialize opens it, DataFetch copies
 * one row per call into the report fields, and ReportEnd closes it. ReportStart must run before
 * DataInitialize, because the reader it creates is used there.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;

namespace selmero
{
	/// <summary>
	/// Chart of accounts report.
	/// </summary>
	public class rpt_coa_assets : dbAutoTrack.DataReports.Design.dbATReport
	{

		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.dbATTextBox group;
		private dbAutoTrack.DataReports.dbATTextBox sub_acct;
		private dbAutoTrack.DataReports.dbATTextBox type;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		/// <summary>
		/// When true, Detail_Initialize shades every second detail row.
		/// </summary>
		private bool _alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		private System.ComponentModel.Container components = null;
		private string _datapath;
		private string _rpttitle;
		private string _grptitle;
		private string _querystring;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _connstring;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private GroupHeader groupHeader2;
		private dbATLabel dbATLabel3;
		private dbATLine dbATLine1;
		private dbATLabel dbATLabel1;
		private dbATLabel dbATLabel2;
		private GroupFooter groupFooter2;
		private dbAutoTrack.DataReports.dbATTextBox grouptitle;
		private string _dba = "";
		/// <summary>
		/// Starts at 1 in ReportStart; each page header shows it and then adds one.
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Starts false, so the first row is transparent and the second is light gray.
		/// </summary>
		private bool _altRow;
		private DataReader _reader;
		private DateTime _datetime;

		public rpt_coa_assets(
			string dba,
			string rpttitle,
			string grptitle,
			string connstring,
			string querystring,
			bool alternatecolors)
		{
			this._rpttitle = rpttitle;
			this._grptitle = grptitle;
			this._connstring = connstring;
			this._querystring = querystring;
			this._dba = dba;
			this._alternatecolors = alternatecolors;
			// The stored values are read later by the handlers this call binds.
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region " Data Report Designer generated code "

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _datetime;
			rpttitle.Value = _rpttitle;
			dba.Value = _dba;
			grouptitle.Value = _grptitle;
			// Example: on the second page with MaxPages 5 this shows "Page : 2 of 5", since the
			// first header showed 1 and then incremented.
			pagenum.Value = "Page : " + _pageNo + " of " + MaxPages;
			_pageNo++;		
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
			grouptitle.Value = _grptitle;		
		}

		private void rpt_coa_assets_ReportStart(object sender, System.EventArgs e)
		{
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now;
			_reader = new DataReader();
			// This only sets up the reader; DataInitialize opens it.
			_reader.SetQueryString(_connstring,_querystring);
		}

		private void rpt_coa_assets_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);		
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			if (_alternatecolors)
			{
				// The flag flips on every row, so the colors alternate whichever branch runs.
				if (_altRow)
				{
					this.Detail.BackColor=Color.LightGray;
					_altRow = false;
				}
				else
				{
					this.Detail.BackColor=Color.Transparent;
					_altRow = true;
				}
			}
		}

		private void rpt_coa_assets_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();

		}

		private void rpt_coa_assets_DataFetch(object sender, System.EventArgs e)
		{
			if(_reader.Read())
			{
				foreach(dbATField fld in this.Fields)
				{
					// Each report field takes the value of the reader column with the same name.
					fld.Value=_reader[fld.Name];
				}
			}
			else
			{
				// When no rows are left, EOF is set and no field values are assigned.
				EOF = true;
			}		
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.group = new dbAutoTrack.DataReports.dbATTextBox();
            this.sub_acct = new dbAutoTrack.DataReports.dbATTextBox();
            this.type = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.groupHeader2 = new dbAutoTrack.DataReports.GroupHeader();
            this.groupFooter2 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.grouptitle = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.group,
            this.sub_acct,
            this.type});
            this.Detail.Height = 12F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // group
            // 
            this.group.DataField = "group";
            this.group.Height = 12F;
            this.group.Left = 6F;
            this.group.Name = "group";
            this.group.Parent = this.Detail;
            this.group.Top = 0F;
            this.group.Width = 132F;
            // 
            // sub_acct
            // 
            this.sub_acct.DataField = "sub_acct";
            this.sub_acct.Height = 12F;
            this.sub_acct.Left = 138F;
            this.sub_acct.Name = "sub_acct";
            this.sub_acct.Parent = this.Detail;
            this.sub_acct.Top = 0F;
            this.sub_acct.Width = 414F;
            // 
            // type
            // 
            this.type.DataField = "type";
            this.type.Height = 12F;
            this.type.Left = 570F;
            this.type.Name = "type";
            this.type.Parent = this.Detail;
            this.type.Top = 0F;
            this.type.Width = 138F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.grouptitle,
            this.rpttitle,
            this.pagenum,
            this.rptdtg,
            this.dba});
            this.PageHeader.Height = 66F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
            // 
            // rpttitle
            // 
            this.rpttitle.DataField = "rpttitle";
            this.rpttitle.Height = 19.2F;
            this.rpttitle.Left = 150F;
            this.rpttitle.Name = "rpttitle";
            this.rpttitle.Parent = this.PageHeader;
            this.rpttitle.Text = "Chart of Accounts";
            this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpttitle.Top = 24F;
            this.rpttitle.Width = 288F;
            // 
            // pagenum
            // 
            this.pagenum.DataField = "pagenum";
            this.pagenum.Height = 18F;
            this.pagenum.Left = 456F;
            this.pagenum.Name = "pagenum";
            this.pagenum.Parent = this.PageHeader;
            this.pagenum.Text = "X";
            this.pagenum.Top = 6F;
            this.pagenum.Width = 108F;
            // 
            // rptdtg
            // 
            this.rptdtg.Height = 18F;
            this.rptdtg.Left = 6F;
            this.rptdtg.Name = "rptdtg";
            this.rptdtg.Parent = this.PageHeader;
            this.rptdtg.Top = 30F;
            this.rptdtg.Width = 138F;
            // 
            // dba
            // 
            this.dba.DataField = "dba";
            this.dba.Height = 18F;
            this.dba.Left = 6F;
            this.dba.Name = "dba";
            this.dba.Parent = this.PageHeader;
            this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dba.Top = 6F;
            this.dba.Width = 138F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox1});
            this.groupHeader1.Height = 19F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 30F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLabel3,
            this.dbATLine1,
            this.dbATLabel1,
            this.dbATLabel2});
            this.groupHeader2.Height = 25F;
            this.groupHeader2.Index = 2;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 36F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 138F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.groupHeader2;
            this.dbATLabel2.Text = "Account";
            this.dbATLabel2.Top = 0F;
            this.dbATLabel2.Width = 48F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 6F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.groupHeader2;
            this.dbATLabel1.Text = "Group";
            this.dbATLabel1.Top = 0F;
            this.dbATLabel1.Width = 48F;
            // 
            // dbATLine1
            // 
            this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine1.LineWeight = 1F;
            this.dbATLine1.Name = "dbATLine1";
            this.dbATLine1.Parent = this.groupHeader2;
            this.dbATLine1.X1 = 714F;
            this.dbATLine1.X2 = 0F;
            this.dbATLine1.Y1 = 18F;
            this.dbATLine1.Y2 = 18F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18.048F;
            this.dbATLabel3.Left = 570F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader2;
            this.dbATLabel3.Text = "Account Type";
            this.dbATLabel3.Top = 0F;
            this.dbATLabel3.Width = 108F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.DataField = "acctclass";
            this.dbATTextBox1.Height = 12F;
            this.dbATTextBox1.Left = 6F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.groupHeader1;
            this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox1.Top = 0F;
            this.dbATTextBox1.Width = 132F;
            // 
            // grouptitle
            // 
            this.grouptitle.DataField = "grouptitle";
            this.grouptitle.Height = 19.2F;
            this.grouptitle.Left = 198F;
            this.grouptitle.Name = "grouptitle";
            this.grouptitle.Parent = this.PageHeader;
            this.grouptitle.Text = "Expense Accounts";
            this.grouptitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grouptitle.Top = 42F;
            this.grouptitle.Width = 192F;
            // 
            // rpt_coa_assets
            // 
            this.ReportWidth = 719F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.PageHeader,
            this.groupHeader1,
            this.groupHeader2,
            this.Detail,
            this.groupFooter2,
            this.groupFooter1,
            this.PageFooter});
            this.DataFetch += new System.EventHandler(this.rpt_coa_assets_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_coa_assets_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_coa_assets_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_coa_assets_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

	}
}
