/*
 * Prints transaction rows from a database query under an account heading, with group-footer sums
 * of quantity and value. The constructor only stores the caller's strings and flags. ReportStart
 * creates the DataReader from the connection and query strings, and DataInitialize opens it. Each
 * DataFetch reads one row into every field by name until Read fails and EOF is set, and ReportEnd
 * closes the reader. PageHeader_Initialize stamps the stored header text on each page and advances
 * the page counter, while Detail_Initialize shades every other row when alternate colors are on.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports;

namespace selmero
{
	public class rpt_lvstk_prod : dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.dbATTextBox trndate;
		private dbAutoTrack.DataReports.dbATTextBox trnamt;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		private dbAutoTrack.DataReports.dbATTextBox grouptitle;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private System.ComponentModel.Container components = null;
		private dbAutoTrack.DataReports.dbATTextBox dba;

		private string	_datapath ;
		private string	_rpttitle ;
		private string	_rptdate ;
		private string	_rptstart ;
		private string	_rptend ;
		private string	_connstring ;
		private bool _alternatecolors ;
		private string _sortstr ;
		private string _querystring ;
		private dbAutoTrack.DataReports.dbATTextBox trnqty;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATTextBox trnmemo;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
		private dbAutoTrack.DataReports.dbATTextBox acctsubtotal;
		private dbAutoTrack.DataReports.dbATTextBox rptstartdate;
		private dbAutoTrack.DataReports.dbATTextBox rptenddate;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel8;

		private string _dba;
		/// <summary>
		/// Reset to 1 in ReportStart and shown before it is incremented, so the first header reads
		/// "Page : 1 of" and the next reads "Page : 2 of".
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Flipped on each detail row while alternate colors are on: the first row is transparent,
		/// the second light gray, the third transparent again.
		/// </summary>
		private bool _altRow;
		/// <summary>
		/// Created in ReportStart, opened in DataInitialize and closed in ReportEnd; DataFetch
		/// reads from it only between those steps.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;

		#region Constructors
		/// <summary>
		/// Only stores the arguments; nothing touches the database until the report raises
		/// ReportStart.
		/// </summary>
		public rpt_lvstk_prod(string rptdate,
			string rptstart, string rptend, string dba, string rpttitle, string connstring,
			string querystring, bool alternatecolors, bool summary, string sortstr)
		{
			_dba = dba;
			_rpttitle = rpttitle;
			_connstring = connstring;
			_querystring = querystring;

			_rptdate = rptdate;
			_rptstart = rptstart ;
			_rptend  = rptend ;
			_alternatecolors = alternatecolors;
			_sortstr = sortstr ;

			InitializeComponent();
		}
		#endregion

		#region Life and Death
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
			base.Dispose( disposing );
		}
		#endregion

		#region Report Events
		#region Page Events

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate ;
			rpttitle.Value = _rpttitle;
			rptstartdate.Value = _rptstart ;
			rptenddate.Value = _rptend ;
			dba.Value = _dba;
			dbATTextBox2.Value = _sortstr;
			// On the third page this gives "Page : 3 of " followed by MaxPages.
			pagenum.Value = "Page : " + _pageNo.ToString() +
				" of " + MaxPages;
			_pageNo++;
		}

		#endregion

		#region Report Events
		private void rpt_lvstk_prod_ReportStart(object sender, System.EventArgs e)
		{
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now;
			_reader = new DataReader();
			// Only records the connection and query here; the query is opened later in
			// DataInitialize.
			_reader.SetQueryString(_connstring, _querystring);
		}
		private void rpt_lvstk_prod_ReportEnd(object sender, System.EventArgs e)
		{
			// Releases the reader at report end, after the last DataFetch has set EOF.
			_reader.Close(true);
		}

		#endregion

		#region Body Events
		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{}
		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			// When alternate colors are off, the detail BackColor is never set here.
			if( _alternatecolors )
			{
				if( _altRow )
				{
					this.Detail.BackColor = Color.LightGray;
					_altRow = false;
				}
				else
				{
					this.Detail.BackColor = Color.Transparent;
					_altRow = true;
				}
			}
		}
		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{}

		#endregion

		private void rpt_lvstk_prod_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		private void rpt_lvstk_prod_DataFetch(object sender, System.EventArgs e)
		{
			if( !_reader.Read() )
			{
				// Signals the engine that no rows remain; the field values from the last row are
				// left as they were.
				EOF = true ;
				return ;
			}
			foreach(dbATField field in this.Fields)
			{
				// Each field's Name must match a column returned by the query, because values are
				// looked up by that name.
				field.Value = _reader[field.Name];
			}
			// A quantity of zero is blanked so the row shows an empty cell instead of 0.000. A
			// value that is null or not numeric text is left as it is.
			double qty = 0;
			if( trnqty.Value != null && Double.TryParse(trnqty.Value.ToString(), out qty) && qty == 0 )
				trnqty.Value = null;
			
			// Rows from the ACOUNT table hide the Unit Cost and Price/Lb labels and the weight
			// box. Rows from any other table show them again.
			if( GetCurrentDBValue("ACCTTABLE").ToString() == "ACOUNT" )
			{
				dbATLabel9.Visible = false;
				dbATLabel13.Visible = false;
				dbATTextBox5.Visible = false;
			}
			else
			{
				dbATLabel9.Visible = true;
				dbATLabel13.Visible = true;
				dbATTextBox5.Visible = true;
			}
		}
		#endregion

		#region Report Designer generated code
		/// <summary>
		/// Builds all sections and controls and wires the handlers. The Sections order sets print
		/// order from report header to report footer. The group header and footer wrap the detail
		/// rows, so the boxes set to Sum with group running total quantity and value per group.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.trnmemo = new dbAutoTrack.DataReports.dbATTextBox();
			this.trndate = new dbAutoTrack.DataReports.dbATTextBox();
			this.trnamt = new dbAutoTrack.DataReports.dbATTextBox();
			this.trnqty = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptstartdate = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptenddate = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.grouptitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.acctsubtotal = new dbAutoTrack.DataReports.dbATTextBox();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.Add(this.dbATTextBox6);
			this.Detail.Controls.Add(this.dbATTextBox17);
			this.Detail.Controls.Add(this.dbATTextBox7);
			this.Detail.Controls.Add(this.dbATTextBox5);
			this.Detail.Controls.Add(this.trnmemo);
			this.Detail.Controls.Add(this.trndate);
			this.Detail.Controls.Add(this.trnamt);
			this.Detail.Controls.Add(this.trnqty);
			this.Detail.Height = 20F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.DataField = "unitcost";
			this.dbATTextBox6.Height = 17.04F;
			this.dbATTextBox6.Left = 480F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 60F;
			// 
			// dbATTextBox17
			// 
			this.dbATTextBox17.DataField = "trnshareqty";
			this.dbATTextBox17.Height = 11.04F;
			this.dbATTextBox17.Left = 150F;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.OutputFormat = "0.000";
			this.dbATTextBox17.Parent = this.Detail;
			this.dbATTextBox17.Text = "trnshareqty";
			this.dbATTextBox17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox17.Top = 0F;
			this.dbATTextBox17.Width = 60F;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "priceperlb";
			this.dbATTextBox7.Height = 17.04F;
			this.dbATTextBox7.Left = 408F;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox7.Top = 0F;
			this.dbATTextBox7.Width = 60F;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "totalweight";
			this.dbATTextBox5.Height = 17.04F;
			this.dbATTextBox5.Left = 300F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.OutputFormat = "0.00";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 96F;
			// 
			// trnmemo
			// 
			this.trnmemo.DataField = "trnmemo";
			this.trnmemo.Height = 11.04F;
			this.trnmemo.Left = 546F;
			this.trnmemo.Name = "trnmemo";
			this.trnmemo.Parent = this.Detail;
			this.trnmemo.Top = 0F;
			this.trnmemo.Width = 216F;
			this.trnmemo.WordWrap = false;
			// 
			// trndate
			// 
			this.trndate.DataField = "trndate";
			this.trndate.Height = 11.04F;
			this.trndate.Left = 6F;
			this.trndate.Name = "trndate";
			this.trndate.Parent = this.Detail;
			this.trndate.Top = 0F;
			this.trndate.Width = 60F;
			// 
			// trnamt
			// 
			this.trnamt.DataField = "trnvalue";
			this.trnamt.Height = 11.04F;
			this.trnamt.Left = 210F;
			this.trnamt.Name = "trnamt";
			this.trnamt.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.trnamt.Parent = this.Detail;
			this.trnamt.Text = "trnvalue";
			this.trnamt.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.trnamt.Top = 0F;
			this.trnamt.Width = 78F;
			// 
			// trnqty
			// 
			this.trnqty.DataField = "trnqty";
			this.trnqty.Height = 11.04F;
			this.trnqty.Left = 84F;
			this.trnqty.Name = "trnqty";
			this.trnqty.OutputFormat = "0.000";
			this.trnqty.Parent = this.Detail;
			this.trnqty.Text = "trnqty";
			this.trnqty.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.trnqty.Top = 0F;
			this.trnqty.Width = 42F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.Add(this.rpttitle);
			this.PageHeader.Controls.Add(this.pagenum);
			this.PageHeader.Controls.Add(this.rptdtg);
			this.PageHeader.Controls.Add(this.dba);
			this.PageHeader.Controls.Add(this.rptstartdate);
			this.PageHeader.Controls.Add(this.rptenddate);
			this.PageHeader.Controls.Add(this.dbATLabel11);
			this.PageHeader.Controls.Add(this.dbATLabel12);
			this.PageHeader.Controls.Add(this.dbATTextBox2);
			this.PageHeader.Height = 103F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 19.2F;
			this.rpttitle.Left = 162F;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 24F;
			this.rpttitle.Width = 378F;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18F;
			this.pagenum.Left = 582F;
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
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rptdtg.Top = 30F;
			this.rptdtg.Width = 150F;
			// 
			// dba
			// 
			this.dba.DataField = "dba";
			this.dba.Height = 18F;
			this.dba.Left = 6F;
			this.dba.Name = "dba";
			this.dba.Parent = this.PageHeader;
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 6F;
			this.dba.Width = 282F;
			// 
			// rptstartdate
			// 
			this.rptstartdate.Height = 24F;
			this.rptstartdate.Left = 294F;
			this.rptstartdate.Name = "rptstartdate";
			this.rptstartdate.Parent = this.PageHeader;
			this.rptstartdate.Text = "00/00/0000";
			this.rptstartdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.rptstartdate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.rptstartdate.Top = 48F;
			this.rptstartdate.Width = 84F;
			// 
			// rptenddate
			// 
			this.rptenddate.DataField = "";
			this.rptenddate.Height = 24F;
			this.rptenddate.Left = 390F;
			this.rptenddate.Name = "rptenddate";
			this.rptenddate.Parent = this.PageHeader;
			this.rptenddate.Text = "99/99/9999";
			this.rptenddate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.rptenddate.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.rptenddate.Top = 48F;
			this.rptenddate.Width = 78F;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 12F;
			this.dbATLabel11.Left = 378F;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.PageHeader;
			this.dbATLabel11.Text = "-";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATLabel11.Top = 54F;
			this.dbATLabel11.Width = 12F;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 24F;
			this.dbATLabel12.Left = 234F;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.PageHeader;
			this.dbATLabel12.Text = "Report for";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATLabel12.Top = 48F;
			this.dbATLabel12.Width = 60F;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 210F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.PageHeader;
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox2.Top = 78F;
			this.dbATTextBox2.Width = 276F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 1F;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.Add(this.dbATLabel9);
			this.groupHeader1.Controls.Add(this.dbATLabel8);
			this.groupHeader1.Controls.Add(this.dbATLabel13);
			this.groupHeader1.Controls.Add(this.dbATLabel2);
			this.groupHeader1.Controls.Add(this.dbATLabel10);
			this.groupHeader1.Controls.Add(this.dbATLabel5);
			this.groupHeader1.Controls.Add(this.grouptitle);
			this.groupHeader1.Controls.Add(this.dbATLabel1);
			this.groupHeader1.Controls.Add(this.dbATLine1);
			this.groupHeader1.Controls.Add(this.dbATLabel3);
			this.groupHeader1.Controls.Add(this.dbATLabel4);
			this.groupHeader1.Height = 61F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 18.048F;
			this.dbATLabel9.Left = 474F;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupHeader1;
			this.dbATLabel9.Text = "Unit Cost";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel9.Top = 42F;
			this.dbATLabel9.Width = 60F;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 18F;
			this.dbATLabel8.Left = 78F;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.groupHeader1;
			this.dbATLabel8.Text = "Quantity";
			this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel8.Top = 42F;
			this.dbATLabel8.Width = 54F;
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18.048F;
			this.dbATLabel13.Left = 402F;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.groupHeader1;
			this.dbATLabel13.Text = "Price/Lb";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 42F;
			this.dbATLabel13.Width = 60F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18.048F;
			this.dbATLabel2.Left = 288F;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Total Weight";
			this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 42F;
			this.dbATLabel2.Width = 102F;
			// 
			// dbATLabel10
			// 
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel10.Height = 18F;
			this.dbATLabel10.Left = 0F;
			this.dbATLabel10.Name = "dbATLabel10";
			this.dbATLabel10.Parent = this.groupHeader1;
			this.dbATLabel10.Text = "Account:";
			this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel10.Top = 0F;
			this.dbATLabel10.Width = 54F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 30F;
			this.dbATLabel5.Left = 150F;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader1;
			this.dbATLabel5.Text = "Share Quantity";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 30F;
			this.dbATLabel5.Width = 54F;
			// 
			// grouptitle
			// 
			this.grouptitle.DataField = "trnacctname";
			this.grouptitle.Height = 19.2F;
			this.grouptitle.Left = 54F;
			this.grouptitle.Name = "grouptitle";
			this.grouptitle.Parent = this.groupHeader1;
			this.grouptitle.Text = "acctname";
			this.grouptitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grouptitle.Top = 0F;
			this.grouptitle.Width = 252F;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18F;
			this.dbATLabel1.Left = 6F;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Date";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 42F;
			this.dbATLabel1.Width = 60F;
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
			this.dbATLine1.Y1 = 60F;
			this.dbATLine1.Y2 = 60F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18.048F;
			this.dbATLabel3.Left = 222F;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader1;
			this.dbATLabel3.Text = "Value";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 42F;
			this.dbATLabel3.Width = 60F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18F;
			this.dbATLabel4.Left = 540F;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "Memo";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 42F;
			this.dbATLabel4.Width = 168F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.Add(this.dbATTextBox4);
			this.groupFooter1.Controls.Add(this.dbATLabel6);
			this.groupFooter1.Controls.Add(this.acctsubtotal);
			this.groupFooter1.Height = 46F;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "trnqty";
			this.dbATTextBox4.Height = 18F;
			this.dbATTextBox4.Left = 78F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.OutputFormat = "0.000";
			this.dbATTextBox4.Parent = this.groupFooter1;
			this.dbATTextBox4.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox4.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 48F;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18F;
			this.dbATLabel6.Left = 0F;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupFooter1;
			this.dbATLabel6.Text = "Totals:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Top = 0F;
			this.dbATLabel6.Width = 66F;
			// 
			// acctsubtotal
			// 
			this.acctsubtotal.DataField = "trnvalue";
			this.acctsubtotal.Height = 18F;
			this.acctsubtotal.Left = 222F;
			this.acctsubtotal.Name = "acctsubtotal";
			this.acctsubtotal.OutputFormat = "$#,##0.00;($#,##0.00)";
			this.acctsubtotal.Parent = this.groupFooter1;
			this.acctsubtotal.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.acctsubtotal.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.acctsubtotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.acctsubtotal.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.acctsubtotal.Top = 0F;
			this.acctsubtotal.Width = 66F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Height = 29F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 12F;
			this.dbATLabel14.Left = 390F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.groupHeader1;
			this.dbATLabel14.Text = "Ending Balance:";
			this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 18F;
			this.dbATLabel14.Width = 90F;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.Height = 12F;
			this.dbATTextBox1.Left = 228F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.PageHeader;
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox1.Top = 72F;
			this.dbATTextBox1.Width = 240F;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.DataField = "trnqty";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 486F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.OutputFormat = "0.000";
			this.dbATTextBox3.Parent = this.groupFooter1;
			this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 54F;
			// 
			// rpt_lvstk_prod
			// 
			this.ReportWidth = 767F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.DataFetch += new System.EventHandler(this.rpt_lvstk_prod_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_lvstk_prod_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_lvstk_prod_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_lvstk_prod_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
