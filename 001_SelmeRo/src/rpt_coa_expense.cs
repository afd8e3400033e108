/*
 * Builds a grouped chart-of-accounts report with the dbAutoTrack reporting engine. The constructor
 * stores header text and query settings, then lays out a page header, two group headers, detail
 * rows and footers. ReportStart creates a DataReader for the query, DataInitialize opens it, and
 * each DataFetch copies the current row into the report fields by name until Read returns false.
 * Header handlers fill in titles and a page counter, detail rows can shade alternately, and
 * ReportEnd closes the reader.
 */
using dbAutoTrack.DataReports;

namespace selmero
{
	public class rpt_coa_expense : dbAutoTrack.DataReports.Design.dbATReport
	{
		private System.ComponentModel.Container components = null;
		private Detail Detail;
		private dbAutoTrack.DataReports.dbATTextBox group;
		private dbAutoTrack.DataReports.dbATTextBox sub_acct;
		private dbAutoTrack.DataReports.dbATTextBox type;
		private string _datapath = null;
		private string _rpttitle = null;
		private string _grptitle = null;
		private string _rptdate = null;
		private bool _alternatecolors = false;
        private string _connstring = null;
        private dbAutoTrack.DataReports.dbATTextBox dba;
        private string _querystring = null;
        private dbAutoTrack.DataReports.dbATTextBox fin;
        private dbAutoTrack.DataReports.PageHeader PageHeader;
        private dbAutoTrack.DataReports.dbATTextBox rpttitle;
        private dbAutoTrack.DataReports.dbATTextBox pagenum;
        private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
        private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		private dbAutoTrack.DataReports.dbATTextBox grouptitle;
		private dbAutoTrack.DataReports.GroupHeader groupHeader2;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
        private dbAutoTrack.DataReports.GroupFooter groupFooter2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;

        private string _dba = null;
        private int _pageNo = 0;
        private bool _altRow;
        private DataReader _reader = null;
        private System.DateTime _datetime;

		/// <summary>
		/// The event handlers read these stored values later, while the report renders.
		/// </summary>
		public rpt_coa_expense(string rptdate, string dba, string rpttitle, string grptitle, string connstring, string querystring, bool alternatecolors)
		{
			_dba = dba;
			_rpttitle = rpttitle;
			_grptitle = grptitle;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_alternatecolors = alternatecolors;
			InitializeComponent();
		}

        private void InitializeComponent()
        {
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.group = new dbAutoTrack.DataReports.dbATTextBox();
            this.sub_acct = new dbAutoTrack.DataReports.dbATTextBox();
            this.type = new dbAutoTrack.DataReports.dbATTextBox();
            this.fin = new dbAutoTrack.DataReports.dbATTextBox();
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
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.grouptitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.group,
            this.sub_acct,
            this.type,
            this.fin});
            this.Detail.Height = 11F;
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
            this.sub_acct.Width = 342F;
            // 
            // type
            // 
            this.type.DataField = "type";
            this.type.Height = 12F;
            this.type.Left = 486F;
            this.type.Name = "type";
            this.type.Parent = this.Detail;
            this.type.Top = 0F;
            this.type.Width = 138F;
            // 
            // fin
            // 
            this.fin.DataField = "FIN";
            this.fin.Height = 12F;
            this.fin.Left = 630F;
            this.fin.Name = "fin";
            this.fin.Parent = this.Detail;
            this.fin.Top = 0F;
            this.fin.Width = 84F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.grouptitle,
            this.rpttitle,
            this.pagenum,
            this.rptdtg,
            this.dba});
            this.PageHeader.Height = 73F;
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
            this.rptdtg.Left = 12F;
            this.rptdtg.Name = "rptdtg";
            this.rptdtg.Parent = this.PageHeader;
            this.rptdtg.Top = 30F;
            this.rptdtg.Width = 138F;
            // 
            // dba
            // 
            this.dba.DataField = "dba";
            this.dba.Height = 18F;
            this.dba.Left = 12F;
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
            this.groupHeader1.Height = 18F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 36F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATLine1,
            this.dbATLabel4,
            this.dbATLabel3,
            this.dbATLabel1,
            this.dbATLabel2});
            this.groupHeader2.Height = 27F;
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
            this.dbATLabel2.Top = 6F;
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
            this.dbATLabel1.Top = 6F;
            this.dbATLabel1.Width = 48F;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18.048F;
            this.dbATLabel3.Left = 480F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.groupHeader2;
            this.dbATLabel3.Text = "Account Type";
            this.dbATLabel3.Top = 0F;
            this.dbATLabel3.Width = 108F;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 24F;
            this.dbATLabel4.Left = 636F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.groupHeader2;
            this.dbATLabel4.Text = "FIN Line/Code";
            this.dbATLabel4.Top = 0F;
            this.dbATLabel4.Width = 78F;
            // 
            // grouptitle
            // 
            this.grouptitle.DataField = "grouptitle";
            this.grouptitle.Height = 19.2F;
            this.grouptitle.Left = 204F;
            this.grouptitle.Name = "grouptitle";
            this.grouptitle.Parent = this.PageHeader;
            this.grouptitle.Text = "Expense Accounts";
            this.grouptitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grouptitle.Top = 48F;
            this.grouptitle.Width = 192F;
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
            this.dbATLine1.Y1 = 24F;
            this.dbATLine1.Y2 = 24F;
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
            // rpt_coa_expense
            // 
            this.ReportWidth = 720F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.PageHeader,
            this.groupHeader1,
            this.groupHeader2,
            this.Detail,
            this.groupFooter2,
            this.groupFooter1,
            this.PageFooter});
            this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
            rpttitle.Value = _rpttitle;
            dba.Value = _dba;
            grouptitle.Value = _grptitle;
            // The number is shown before it is incremented. ReportStart sets _pageNo to 1, so the
            // first header reads "Page : 1 of N", where N is MaxPages.
            pagenum.Value = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
			_pageNo = _pageNo + 1;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
			grouptitle.Value = _grptitle;
		}

		private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
		{
			_pageNo = 1;
			_altRow = false;  
			
			_datetime = System.DateTime.Now;
			// The reader is created fresh for each run. DataInitialize and ReportEnd both use
			// _reader, so they depend on this handler running first.
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// _altRow starts false at ReportStart, so the first row is transparent, the second
			// light gray, and so on. When the flag is off, the section keeps its default color.
			if (_alternatecolors)
			{
				if (_altRow)
				{
					// Detail is Detail section.
					Detail.BackColor = System.Drawing.Color.LightGray;
					_altRow = false;
				}
				else
				{
					// Detail is Detail section.
					Detail.BackColor = System.Drawing.Color.Transparent;
					_altRow = true;
				}
			}
		}

		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
			if (_reader.Read())
			{
				foreach (dbAutoTrack.DataReports.dbATField field in this.Fields)
				{
					// Each field takes the reader column with the same name, so field names must
					// match the query's column names.
					field.Value = _reader[field.Name];
				}
			}
			else
			{
				// EOF marks the end of data once Read finds no further row.
				EOF = true;
			}
		}
	}
}
