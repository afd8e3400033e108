/*
 * Builds a banded report that lists account names and transaction amounts from a query, under two
 * levels of group headers, with a sum of the amounts after each group and a net total at the end.
 * The constructor only stores the header texts, connection string and query. The report's start
 * event creates a DataReader, the data-initialize event opens it, and each fetch copies one row
 * into the report fields until the rows run out. The end event closes the reader. Header and
 * detail handlers fill in page text and shade alternate rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	public class rpt_1040sf_detail: dbATReport
	{
		//DESIGNER GENERATED CODE
		private dbAutoTrack.DataReports.Detail Detail;

		//DESIGNER GENERATED CODE
		private dbAutoTrack.DataReports.PageHeader PageHeader;

		//DESIGNER GENERATED CODE
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;

		//DESIGNER GENERATED CODE
		private dbAutoTrack.DataReports.dbATTextBox pagenum;

		//DESIGNER GENERATED CODE
		private dbAutoTrack.DataReports.PageFooter PageFooter;

		//DESIGNER GENERATED CODE
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;

		//DESIGNER GENERATED CODE
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;

		//DESIGNER GENERATED CODE
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;

		//DESIGNER GENERATED CODE
		private System.ComponentModel.Container components = null;

		private string
			_datapath,
			_rpttitle,
			_rptdate,
			_rptstart,
			_rptend,
			_connstring;

		private bool
			_alternatecolors;

		private dbAutoTrack.DataReports.dbATTextBox dba;

		private string
			_querystring;

		private dbAutoTrack.DataReports.ReportHeader ReportHeader;

		private dbAutoTrack.DataReports.ReportFooter ReportFooter;

		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;

		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;

		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;

		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;

		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;

		private dbAutoTrack.DataReports.dbATTextBox rptstartdate;

		private dbAutoTrack.DataReports.dbATTextBox rptenddate;

		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;

		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;

		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;

		private dbAutoTrack.DataReports.GroupHeader groupHeader2;

		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;

		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;

		private dbAutoTrack.DataReports.dbATLine dbATLine1;

		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;

		private dbAutoTrack.DataReports.GroupFooter groupFooter2;

		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;

		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;

		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		

		private string
			_dba;

		private int
			_pageNo;

		private bool
			_altRow;

		private DataReader
			_reader;

		private DateTime
			_datetime;

		/// <summary>
		/// No query runs here; the reader is created in the start handler, so the stored strings
		/// can be used then.
		/// </summary>
		public rpt_1040sf_detail(string rptdate,string rptstart,string rptend,string dba,string rpttitle,string connstring,string querystring,bool alternatecolors)
		{
			_dba=dba;
			_rpttitle=rpttitle;
			_connstring=connstring;
			_querystring=querystring;
			_rptdate=rptdate;
			_rptstart=rptstart;
			_rptend=rptend;
			_alternatecolors=alternatecolors;

			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && components!=null){components.Dispose();}
			base.Dispose( disposing );
		}

		#region DESIGNER GENERATED CODE

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value=_rptdate;
			rpttitle.Value=_rpttitle;
			dba.Value=_dba;
			rptstartdate.Value=_rptstart;
			rptenddate.Value=_rptend;
			// _pageNo is set to 1 in the start handler and grows after each header, so the third
			// header shows "Page : 3 of " followed by MaxPages.
			pagenum.Value="Page : "+_pageNo.ToString()+" of "+MaxPages.ToString();
			_pageNo++;
		}


		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{

		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{

		}

		private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
		{
			// Resetting the counter and the shading flag here means each run starts again at page
			// 1 with an unshaded first row.
			_pageNo=1;
			_altRow=false;

			_datetime=DateTime.Now;
			_reader=new DataReader();
			_reader.SetQueryString(_connstring,_querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// Since _altRow starts false, the first detail row is transparent, the second light
			// gray, the third transparent, and so on.
			if(_alternatecolors){
				if(_altRow){
					Detail.BackColor=Color.LightGray;
					_altRow=false;
				} else{
					Detail.BackColor=Color.Transparent;
					_altRow=true;
				}
			}
		}

		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
			// Each field takes the column whose name equals the field's Name; once Read returns
			// false, setting EOF ends the data loop.
			if(_reader.Read()){
				foreach(dbATField f in Fields){
					f.Value=_reader[f.Name];
				}
			} else{EOF=true;}
		}

		/// <summary>
		/// The footers sit in reverse order of their headers, so each Sub-Total prints before its
		/// enclosing Group Total. Those group footers sum TRNAMT for each group, and the report
		/// footer sums it over every row as the Net Total.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.rptstartdate = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptenddate = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupHeader2 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.groupFooter2 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATTextBox5,
																						this.dbATTextBox6});
			this.Detail.Height = 18F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "ACCTNAME";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 24F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 186F;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "TRNAMT";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 432F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 144F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							this.dbATLabel11,
																							this.rptstartdate,
																							this.rptenddate,
																							this.dbATLabel12,
																							this.rpttitle,
																							this.pagenum,
																							this.rptdtg,
																							this.dba});
			this.PageHeader.Height = 109F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 12F;
			this.dbATLabel11.Left = 408F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.PageHeader;
			this.dbATLabel11.Text = "-";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATLabel11.Top = 78F;
			this.dbATLabel11.Width = 12F;
			// 
			// rptstartdate
			// 
			this.rptstartdate.Height = 24F;
			this.rptstartdate.Left = 324F;
			this.rptstartdate.Name = "rptstartdate";
			this.rptstartdate.Parent = this.PageHeader;
			this.rptstartdate.Text = "00/00/0000";
			this.rptstartdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rptstartdate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.rptstartdate.Top = 72F;
			this.rptstartdate.Width = 84F;
			// 
			// rptenddate
			// 
			this.rptenddate.DataField = "rptenddate";
			this.rptenddate.Height = 24F;
			this.rptenddate.Left = 420F;
			this.rptenddate.Name = "rptenddate";
			this.rptenddate.Parent = this.PageHeader;
			this.rptenddate.Text = "99/99/9999";
			this.rptenddate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rptenddate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.rptenddate.Top = 72F;
			this.rptenddate.Width = 78F;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 24F;
			this.dbATLabel12.Left = 264F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.PageHeader;
			this.dbATLabel12.Text = "Report for";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATLabel12.Top = 72F;
			this.dbATLabel12.Width = 60F;
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 25.2F;
			this.rpttitle.Left = 186F;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 48F;
			this.rpttitle.Width = 378F;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18F;
			this.pagenum.Left = 630F;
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
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rptdtg.Top = 30F;
			this.rptdtg.Width = 192F;
			// 
			// dba
			// 
			this.dba.DataField = "dba";
			this.dba.Height = 18F;
			this.dba.Left = 12F;
			this.dba.Name = "dba";
			this.dba.Parent = this.PageHeader;
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 6F;
			this.dba.Width = 216F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 1F;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox3});
			this.groupHeader1.Height = 26F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "INCEXPLABEL";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 6F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.groupHeader1;
			this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 84F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox2,
																							  this.dbATLabel1});
			this.groupFooter1.Height = 32F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "TRNAMT";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 432F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox2.Parent = this.groupFooter1;
			this.dbATTextBox2.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox2.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox2.Top = 6F;
			this.dbATTextBox2.Width = 144F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 360F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupFooter1;
			this.dbATLabel1.Text = "Group Total:";
			this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel1.Top = 6F;
			this.dbATLabel1.Width = 72F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATLabel3,
																							  this.dbATTextBox8});
			this.ReportFooter.Height = 36F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18F;
			this.dbATLabel3.Left = 360F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.ReportFooter;
			this.dbATLabel3.Text = "Net Total:";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATLabel3.Top = 6F;
			this.dbATLabel3.Width = 72F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "TRNAMT";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 432F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox8.Parent = this.ReportFooter;
			this.dbATTextBox8.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox8.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Report;
			this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox8.Top = 6F;
			this.dbATTextBox8.Width = 144F;
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox1,
																							  this.dbATLabel5,
																							  this.dbATLine1,
																							  this.dbATLabel4});
			this.groupHeader2.Height = 40F;
			this.groupHeader2.Index = 3;
			this.groupHeader2.Name = "groupHeader2";
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "SFDESC";
			this.dbATTextBox1.Height = 18F;
			this.dbATTextBox1.Left = 6F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.groupHeader2;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox1.Top = 0F;
			this.dbATTextBox1.Width = 354F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 432F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader2;
			this.dbATLabel5.Text = "Amount";
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATLabel5.Top = 18F;
			this.dbATLabel5.Width = 66F;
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
			this.dbATLine1.X1 = 0F;
			this.dbATLine1.X2 = 744F;
			this.dbATLine1.Y1 = 36F;
			this.dbATLine1.Y2 = 36F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18F;
			this.dbATLabel4.Left = 24F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader2;
			this.dbATLabel4.Text = "Account";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATLabel4.Top = 18F;
			this.dbATLabel4.Width = 66F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox7,
																							  this.dbATLabel2});
			this.groupFooter2.Height = 36F;
			this.groupFooter2.KeepTogether = true;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "TRNAMT";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 432F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox7.Parent = this.groupFooter2;
			this.dbATTextBox7.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox7.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox7.Top = 6F;
			this.dbATTextBox7.Width = 144F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 360F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupFooter2;
			this.dbATLabel2.Text = "Sub-Total:";
			this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel2.Top = 6F;
			this.dbATLabel2.Width = 72F;
			// 
			// rpt_1040sf_detail
			// 
			this.ReportWidth = 755F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.ReportHeader,
																			 this.PageHeader,
																			 this.groupHeader1,
																			 this.groupHeader2,
																			 this.Detail,
																			 this.groupFooter2,
																			 this.groupFooter1,
																			 this.PageFooter,
																			 this.ReportFooter});
			this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

	}
}
