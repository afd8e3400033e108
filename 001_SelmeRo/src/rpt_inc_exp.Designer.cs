using System;

namespace selmero.Reports
{
	/// <summary>
	/// Summary description for rpt_inc_exp.
	/// </summary>
	public class rpt_inc_exp: dbAutoTrack.DataReports.Design.dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
		private string _rptend;
		private string _connstring;
		private bool _alternatecolors;
		private string _acctlist;
		private double _netincomeval;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _querystring;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel15;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel17;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel16;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATLabel ccnamelabel;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
		private dbAutoTrack.DataReports.dbATTextBox netincomeval;
		private string _dba;

		public rpt_inc_exp(string rptdate,
			string rptstart,
			string rptend,
			string dba,
			string rpttitle,
			string acctlist,
			string connstring,
			string querystring,
			bool alternatecolors)
		{
			_dba = dba;
			_rpttitle = rpttitle;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_rptstart = rptstart;
			_rptend   = rptend;
			_acctlist = acctlist;
			_alternatecolors = alternatecolors;
			InitializeComponent();
            if (_rpttitle.ToUpper().Contains("COST CENTER")) {
                ccnamelabel.Visible = true;
            } else {
                ccnamelabel.Visible = false;
            }
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			dbATTextBox12.Value = _acctlist;
			DateTime mtdstart, ytdend;
			DateTime d = DateTime.Parse(_rptend, System.Globalization.CultureInfo.InvariantCulture);
			mtdstart = new DateTime(d.Year, d.Month, 1);
			d = DateTime.Parse(_rptend, System.Globalization.CultureInfo.InvariantCulture);
			d = d.AddMonths(1);
			ytdend = new DateTime(d.Year, d.Month, 1);
			dbATTextBox1.Value = mtdstart.ToString("MM/dd");
			d = ytdend.AddDays(-1);
			dbATTextBox2.Value = d.ToString("MM/dd");
			dbATTextBox3.Value = _rptstart;
			dbATTextBox4.Value = _rptend;
			dba.Value = _dba;
			pagenum.Value = "Page : " + _pageNo + " of " + this.MaxPages;
			_pageNo++;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
			dbutil u = new dbutil();
		}
		int _pageNo;
		bool _altRow;
		DataReader _reader;
		DateTime _datetime;
		private void rpt_inc_exp_ReportStart(object sender, System.EventArgs e)
		{
			_pageNo = 1;
			_altRow = false;
			_datetime = System.DateTime.Now;
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);
			}

		private void rpt_inc_exp_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			if (_alternatecolors) {
				if (_altRow) {
					this.Detail.BackColor = System.Drawing.Color.LightGray;
					_altRow = false;
				} else {
					this.Detail.BackColor = System.Drawing.Color.Transparent;
					_altRow = true;
				} 				
			}
		}

		private void rpt_inc_exp_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		private void rpt_inc_exp_DataFetch(object sender, System.EventArgs e)
		{
			if (_reader.Read()) {
				foreach (dbAutoTrack.DataReports.dbATField field in Fields)
				{
					field.Value = _reader[field.Name];
				}
				try
				{
					DateTime ytdstart = DateTime.Parse(_rptstart, System.Globalization.CultureInfo.InvariantCulture);
					DateTime ytdlast = DateTime.Parse(_rptend, System.Globalization.CultureInfo.InvariantCulture);
					int months = (ytdlast.Year - ytdstart.Year) * 12 + ytdlast.Month - ytdstart.Month + 1;
					this.dbATTextBox7.Value = (double)this.dbATTextBox6.Value / months;
				}
				catch
				{

				}
				if (GetCurrentDBValue("ACCTTYPE").ToString().ToUpper() == "EXPENSE")
				{
					_netincomeval -= (double)GetCurrentDBValue("YTDVAL");
				}
				else
				{
					_netincomeval += (double)GetCurrentDBValue("YTDVAL");
				}
			}
			else
			{
				EOF = true;
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.ccnamelabel = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.netincomeval = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATTextBox5,
																						this.dbATTextBox6,
																						this.dbATTextBox7,
																						this.dbATTextBox8,
																						this.dbATTextBox14});
			this.Detail.Height = 29F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "acctname";
			this.dbATTextBox5.Height = 18F;
			this.dbATTextBox5.Left = 0F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 228F;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "ytdval";
			this.dbATTextBox6.Height = 18F;
			this.dbATTextBox6.Left = 510F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "$#,##0.00";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 108F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "";
			this.dbATTextBox7.Height = 18F;
			this.dbATTextBox7.Left = 624F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "$#,##0.00";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.Text = "monthavg";
			this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox7.Top = 0F;
			this.dbATTextBox7.Width = 84F;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "mtdval";
			this.dbATTextBox8.Height = 18F;
			this.dbATTextBox8.Left = 414F;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "$#,##0.00";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.Text = "mtdval";
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox8.Top = 0F;
			this.dbATTextBox8.Width = 96F;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "costcenter";
			this.dbATTextBox14.Height = 18F;
			this.dbATTextBox14.Left = 228F;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.Parent = this.Detail;
			this.dbATTextBox14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox14.Top = 0F;
			this.dbATTextBox14.Width = 186F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							this.dbATLabel6,
																							this.dbATLabel17,
																							this.dbATTextBox4,
																							this.dbATTextBox3,
																							this.dbATLabel16,
																							this.dbATTextBox2,
																							this.dbATTextBox1,
																							this.dbATLabel15,
																							this.dbATLabel14,
																							this.rpttitle,
																							this.pagenum,
																							this.rptdtg,
																							this.dba,
																							this.dbATTextBox12});
			this.PageHeader.Height = 125F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 504F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.PageHeader;
			this.dbATLabel6.Text = "Accounts:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 30F;
			this.dbATLabel6.Width = 54F;
			this.dbATLabel6.WordWrap = false;
			// 
			// dbATLabel17
			// 
			this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel17.Height = 12F;
			this.dbATLabel17.Left = 366F;
			this.dbATLabel17.Name = "dbATLabel17";
			this.dbATLabel17.Parent = this.PageHeader;
			this.dbATLabel17.Text = "-";
			this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel17.Top = 108F;
			this.dbATLabel17.Width = 12F;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "";
			this.dbATTextBox4.Height = 14.4F;
			this.dbATTextBox4.Left = 378F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.PageHeader;
			this.dbATTextBox4.Text = "99/99/9999";
			this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dbATTextBox4.Top = 108F;
			this.dbATTextBox4.Width = 66F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.Height = 14.4F;
			this.dbATTextBox3.Left = 306F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.PageHeader;
			this.dbATTextBox3.Text = "00/00/0000";
			this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATTextBox3.Top = 108F;
			this.dbATTextBox3.Width = 60F;
			// 
			// dbATLabel16
			// 
			this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel16.Height = 12F;
			this.dbATLabel16.Left = 366F;
			this.dbATLabel16.Name = "dbATLabel16";
			this.dbATLabel16.Parent = this.PageHeader;
			this.dbATLabel16.Text = "-";
			this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel16.Top = 84F;
			this.dbATLabel16.Width = 12F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "";
			this.dbATTextBox2.Height = 14.4F;
			this.dbATTextBox2.Left = 378F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.PageHeader;
			this.dbATTextBox2.Text = "99/99/9999";
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dbATTextBox2.Top = 84F;
			this.dbATTextBox2.Width = 66F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.Height = 14.4F;
			this.dbATTextBox1.Left = 306F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.PageHeader;
			this.dbATTextBox1.Text = "00/00/0000";
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATTextBox1.Top = 84F;
			this.dbATTextBox1.Width = 60F;
			// 
			// dbATLabel15
			// 
			this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel15.Height = 14.4F;
			this.dbATLabel15.Left = 246F;
			this.dbATLabel15.Name = "dbATLabel15";
			this.dbATLabel15.Parent = this.PageHeader;
			this.dbATLabel15.Text = "YTD:";
			this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel15.Top = 108F;
			this.dbATLabel15.Width = 60F;
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 14.4F;
			this.dbATLabel14.Left = 246F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.PageHeader;
			this.dbATLabel14.Text = "MTD:";
			this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel14.Top = 84F;
			this.dbATLabel14.Width = 60F;
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 31.2F;
			this.rpttitle.Left = 168F;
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
			this.pagenum.Left = 558F;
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
			this.rptdtg.Top = 18F;
			this.rptdtg.Width = 108F;
			// 
			// dba
			// 
			this.dba.DataField = "dba";
			this.dba.Height = 18F;
			this.dba.Left = 12F;
			this.dba.Name = "dba";
			this.dba.Parent = this.PageHeader;
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 0F;
			this.dba.Width = 276F;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.Height = 90F;
			this.dbATTextBox12.Left = 558F;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.Parent = this.PageHeader;
			this.dbATTextBox12.Top = 30F;
			this.dbATTextBox12.Width = 150F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 1F;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							   this.ccnamelabel,
																							   this.dbATLabel5,
																							   this.dbATLabel1,
																							   this.dbATLine1,
																							   this.dbATLabel3,
																							   this.dbATLabel4,
																							   this.dbATTextBox9,
																							   this.dbATLabel2});
			this.groupHeader1.Height = 45F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// ccnamelabel
			// 
			this.ccnamelabel.ForeColor = System.Drawing.Color.Black;
			this.ccnamelabel.Height = 18.048F;
			this.ccnamelabel.Left = 252F;
			this.ccnamelabel.Name = "ccnamelabel";
			this.ccnamelabel.Parent = this.groupHeader1;
			this.ccnamelabel.Text = "Cost Center";
			this.ccnamelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.ccnamelabel.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ccnamelabel.Top = 24F;
			this.ccnamelabel.Width = 120F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18F;
			this.dbATLabel5.Left = 492F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader1;
			this.dbATLabel5.Text = "YTD";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 24F;
			this.dbATLabel5.Width = 114F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 0F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Account";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 24F;
			this.dbATLabel1.Width = 234F;
			this.dbATLabel1.WordWrap = false;
			// 
			// dbATLine1
			// 
			this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine1.LineWeight = 1F;
			this.dbATLine1.Name = "dbATLine1";
			this.dbATLine1.Parent = this.groupHeader1;
			this.dbATLine1.X1 = 720F;
			this.dbATLine1.X2 = 0F;
			this.dbATLine1.Y1 = 42F;
			this.dbATLine1.Y2 = 42F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18.048F;
			this.dbATLabel3.Left = 372F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader1;
			this.dbATLabel3.Text = "MTD";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 24F;
			this.dbATLabel3.Width = 120F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18F;
			this.dbATLabel4.Left = 618F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "Average";
			this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 24F;
			this.dbATLabel4.Width = 96F;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "accttype";
			this.dbATTextBox9.Height = 18F;
			this.dbATTextBox9.Left = 234F;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.Parent = this.groupHeader1;
			this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox9.Top = 0F;
			this.dbATTextBox9.Width = 96F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18F;
			this.dbATLabel2.Left = 612F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Monthly";
			this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATLabel2.Top = 6F;
			this.dbATLabel2.Width = 102F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATLabel13,
																							  this.dbATTextBox10,
																							  this.dbATTextBox11});
			this.groupFooter1.Height = 33F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18F;
			this.dbATLabel13.Left = 330F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.groupFooter1;
			this.dbATLabel13.Text = "Total ";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 0F;
			this.dbATLabel13.Width = 66F;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.DataField = "mtdval";
			this.dbATTextBox10.Height = 18F;
			this.dbATTextBox10.Left = 396F;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.OutputFormat = "$#,##0.00";
			this.dbATTextBox10.Parent = this.groupFooter1;
			this.dbATTextBox10.SummaryFunc = dbAutoTrack.DataReports.AggregateType.asSum;
			this.dbATTextBox10.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.asGroup;
			this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox10.Top = 0F;
			this.dbATTextBox10.Width = 114F;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.DataField = "ytdval";
			this.dbATTextBox11.Height = 18F;
			this.dbATTextBox11.Left = 510F;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.OutputFormat = "$#,##0.00";
			this.dbATTextBox11.Parent = this.groupFooter1;
			this.dbATTextBox11.SummaryFunc = dbAutoTrack.DataReports.AggregateType.asSum;
			this.dbATTextBox11.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.asGroup;
			this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox11.Top = 0F;
			this.dbATTextBox11.Width = 126F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.netincomeval,
																							  this.dbATLabel7});
			this.ReportFooter.Height = 36F;
			this.ReportFooter.Name = "ReportFooter";
			this.ReportFooter.Initialize += new System.EventHandler(this.ReportFooter_Initialize);
			// 
			// netincomeval
			// 
			this.netincomeval.Height = 18F;
			this.netincomeval.Left = 522F;
			this.netincomeval.Name = "netincomeval";
			this.netincomeval.OutputFormat = "$#,##0.00";
			this.netincomeval.Parent = this.ReportFooter;
			this.netincomeval.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.netincomeval.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.netincomeval.Top = 0F;
			this.netincomeval.Width = 114F;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18F;
			this.dbATLabel7.Left = 444F;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.ReportFooter;
			this.dbATLabel7.Text = "Net Income:";
			this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Top = 0F;
			this.dbATLabel7.Width = 78F;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.DataField = "costcenter";
			this.dbATTextBox13.Height = 18F;
			this.dbATTextBox13.Left = 228F;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.Parent = this.Detail;
			this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox13.Top = 0F;
			this.dbATTextBox13.Width = 150F;
			// 
			// rpt_inc_exp
			// 
			this.ReportWidth = 717F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.ReportHeader,
																			 this.PageHeader,
																			 this.groupHeader1,
																			 this.Detail,
																			 this.groupFooter1,
																			 this.PageFooter,
																			 this.ReportFooter});
			this.DataFetch += new System.EventHandler(this.rpt_inc_exp_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_inc_exp_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_inc_exp_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_inc_exp_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		private void ReportFooter_Initialize(object sender, System.EventArgs e)
		{
			netincomeval.Value = _netincomeval;
		}
	}
}
