/*
 * Prints chemical application records as a dbATReport: each record's row shows the product, cost
 * and quantity columns over weather, equipment and notes lines, grouped under a shaded
 * farm/field/crop header. The constructor only stores its arguments. ReportStart builds a
 * DataReader from the connection and query strings, DataInitialize opens it, and DataFetch copies
 * one row per call into the report fields until EOF. ReportEnd closes the reader. Page headers are
 * filled per page from the stored strings, and the footers sum quantity, discount, cost and cost
 * per acre per group and for the whole report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
namespace selmero
{
	/// <summary>
	/// Inherits from dbAutoTrack.DataReports.Design.dbATReport
	/// </summary>
	public class rpt_chemical : dbAutoTrack.DataReports.Design.dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Caller-supplied header text and data source, kept until the report events read them.
		/// </summary>
		string _datapath,_rpttitle,_rpttitle2,_rptdate,_connstring;
		bool _alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _querystring;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel20;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel21;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox17;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox16;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox15;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox20;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox19;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox18;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox21;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox25;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel24;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel23;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel22;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel17;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox24;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox23;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel15;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel16;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel18;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox22;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel26;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel25;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox30;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox29;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox28;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox27;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox26;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox31;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox32;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel19;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox33;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel29;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel28;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel27;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox36;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox35;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox34;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox37;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel30;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel37;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel36;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox44;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel35;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel34;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel33;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox43;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox42;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox41;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox40;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox39;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox38;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel32;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel31;
		private string _dba;

		/// <summary>
		/// One-based page counter shown in the page header and advanced after each header is drawn.
		/// </summary>
		int _pageNo;
		/// <summary>
		/// Shading toggle for detail rows; false means the next row gets no shading.
		/// </summary>
		bool _altRow;
		/// <summary>
		/// Reader for the whole run, created in ReportStart and closed in ReportEnd.
		/// </summary>
		private DataReader _reader;
		private DateTime _datetime;

		/// <summary>
		/// The arguments are only stored: titles, date and dba reach the controls in
		/// PageHeader_Initialize, and the connection and query strings reach the reader in
		/// ReportStart.
		/// </summary>
		public rpt_chemical(string rptdate, string dba, string rpttitle, string rpttitle2, string connstring, string querystring, bool alternatecolors)
		{
			_dba = dba;
			_rpttitle = rpttitle;
			_rpttitle2 = rpttitle2;
			_connstring = connstring;
			_querystring = querystring;
			_rptdate = rptdate;
			_alternatecolors = alternatecolors;

			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Runs for every page header, so all five header values are rewritten on each page. The
		/// page counter is shown before it is incremented, so the first page reads "Page : 1 of N",
		/// where N is the base class's MaxPages.
		/// </summary>
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _rptdate;
			rpttitle.Value = _rpttitle;
			dbATTextBox21.Value = _rpttitle2;
			dba.Value = _dba;
			pagenum.Value = "Page : " + _pageNo.ToString()+ " of "+ MaxPages.ToString();
			_pageNo++;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Resets per-run state so the page count and row shading start fresh each time the report
		/// is generated. The reader is created here, so DataInitialize, DataFetch and ReportEnd all
		/// depend on this handler having run first.
		/// </summary>
		private void rpt_coa_expense_ReportStart(object sender, System.EventArgs e)
		{
			_pageNo = 1;
			_altRow = false;
			_datetime = System.DateTime.Now;
			_reader = new DataReader();
			_reader.SetQueryString (_connstring, _querystring);
		}

		private void rpt_coa_expense_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close (true);
		}

		/// <summary>
		/// Shading alternates only when alternatecolors was passed as true. Because _altRow starts
		/// false, row 1 is Transparent (toggle becomes true), row 2 is LightGray (toggle becomes
		/// false), and so on. With the flag off, Detail keeps whatever BackColor it already had.
		/// </summary>
		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			if (_alternatecolors)
			{
				if (_altRow) 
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

		private void rpt_coa_expense_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		/// <summary>
		/// Supplies one record per call. Each report field is filled from the reader column with
		/// the same name, so every field name must match a column returned by the query. When Read
		/// returns false, setting EOF ends the data loop; no fields are touched on that call.
		/// </summary>
		private void rpt_coa_expense_DataFetch(object sender, System.EventArgs e)
		{
			if (_reader.Read() == true)
			{
				foreach (dbATField f in this.Fields)
				{
					f.Value = _reader[f.Name];
				}
			}
			else
			{
				this.EOF = true;
			}
		}

		/// <summary>
		/// Builds the layout and wires the events. Sections are added in the order ReportHeader,
		/// PageHeader, groupHeader1, Detail, groupFooter1, PageFooter, ReportFooter. Detail is 135
		/// units tall with KeepTogether set, so the three to six lines of one record stay together.
		/// The group footer totals use SummaryRunning.Group and the report footer totals use
		/// SummaryRunning.All, both summing the same four columns. If a DataField is renamed here,
		/// the query column must be renamed to match, because DataFetch copies values by field
		/// name.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox37 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel30 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel29 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel28 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel27 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox36 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox35 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox34 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel19 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox33 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
			this.dbATTextBox30 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox29 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox28 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox27 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox26 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel26 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel25 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox25 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel24 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel23 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel22 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox24 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox23 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel16 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel18 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox22 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox21 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel21 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel20 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			this.dbATTextBox31 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel12 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox17 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox16 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox15 = new dbAutoTrack.DataReports.dbATTextBox();
			this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
			this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
			this.dbATTextBox32 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox20 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox19 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox18 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel31 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel32 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox38 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox39 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox40 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox41 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox42 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox43 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel33 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel34 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel35 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox44 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel36 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel37 = new dbAutoTrack.DataReports.dbATLabel();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.Add(this.dbATLabel37);
			this.Detail.Controls.Add(this.dbATLabel36);
			this.Detail.Controls.Add(this.dbATTextBox44);
			this.Detail.Controls.Add(this.dbATLabel35);
			this.Detail.Controls.Add(this.dbATLabel34);
			this.Detail.Controls.Add(this.dbATLabel33);
			this.Detail.Controls.Add(this.dbATTextBox43);
			this.Detail.Controls.Add(this.dbATTextBox42);
			this.Detail.Controls.Add(this.dbATTextBox41);
			this.Detail.Controls.Add(this.dbATTextBox40);
			this.Detail.Controls.Add(this.dbATTextBox39);
			this.Detail.Controls.Add(this.dbATTextBox38);
			this.Detail.Controls.Add(this.dbATLabel32);
			this.Detail.Controls.Add(this.dbATLabel31);
			this.Detail.Controls.Add(this.dbATTextBox37);
			this.Detail.Controls.Add(this.dbATLabel30);
			this.Detail.Controls.Add(this.dbATLabel29);
			this.Detail.Controls.Add(this.dbATLabel28);
			this.Detail.Controls.Add(this.dbATLabel27);
			this.Detail.Controls.Add(this.dbATTextBox36);
			this.Detail.Controls.Add(this.dbATTextBox35);
			this.Detail.Controls.Add(this.dbATTextBox34);
			this.Detail.Controls.Add(this.dbATLabel19);
			this.Detail.Controls.Add(this.dbATTextBox33);
			this.Detail.Controls.Add(this.dbATLine1);
			this.Detail.Controls.Add(this.dbATTextBox30);
			this.Detail.Controls.Add(this.dbATTextBox29);
			this.Detail.Controls.Add(this.dbATTextBox28);
			this.Detail.Controls.Add(this.dbATTextBox27);
			this.Detail.Controls.Add(this.dbATTextBox26);
			this.Detail.Controls.Add(this.dbATLabel26);
			this.Detail.Controls.Add(this.dbATLabel25);
			this.Detail.Controls.Add(this.dbATTextBox25);
			this.Detail.Controls.Add(this.dbATLabel24);
			this.Detail.Controls.Add(this.dbATLabel23);
			this.Detail.Controls.Add(this.dbATLabel22);
			this.Detail.Controls.Add(this.dbATLabel17);
			this.Detail.Controls.Add(this.dbATTextBox24);
			this.Detail.Controls.Add(this.dbATTextBox23);
			this.Detail.Controls.Add(this.dbATLabel15);
			this.Detail.Controls.Add(this.dbATLabel16);
			this.Detail.Controls.Add(this.dbATLabel18);
			this.Detail.Controls.Add(this.dbATTextBox22);
			this.Detail.Controls.Add(this.dbATTextBox14);
			this.Detail.Controls.Add(this.dbATTextBox13);
			this.Detail.Controls.Add(this.dbATTextBox12);
			this.Detail.Controls.Add(this.dbATTextBox11);
			this.Detail.Controls.Add(this.dbATTextBox10);
			this.Detail.Controls.Add(this.dbATTextBox9);
			this.Detail.Controls.Add(this.dbATTextBox8);
			this.Detail.Controls.Add(this.dbATTextBox7);
			this.Detail.Controls.Add(this.dbATTextBox5);
			this.Detail.Controls.Add(this.dbATTextBox4);
			this.Detail.Controls.Add(this.dbATTextBox1);
			this.Detail.Height = 135;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox37
			// 
			this.dbATTextBox37.DataField = "reentryhrs";
			this.dbATTextBox37.Height = 18;
			this.dbATTextBox37.Left = 276;
			this.dbATTextBox37.Name = "dbATTextBox37";
			this.dbATTextBox37.Parent = this.Detail;
			this.dbATTextBox37.Text = "reentryhrs";
			this.dbATTextBox37.Top = 60;
			this.dbATTextBox37.Width = 72;
			// 
			// dbATLabel30
			// 
			this.dbATLabel30.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel30.Height = 18;
			this.dbATLabel30.Left = 192;
			this.dbATLabel30.Name = "dbATLabel30";
			this.dbATLabel30.Parent = this.Detail;
			this.dbATLabel30.Text = "Re-Entry Hours:";
			this.dbATLabel30.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel30.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel30.Top = 60;
			this.dbATLabel30.Width = 84;
			this.dbATLabel30.WordWrap = false;
			// 
			// dbATLabel29
			// 
			this.dbATLabel29.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel29.Height = 18.048F;
			this.dbATLabel29.Left = 384;
			this.dbATLabel29.Name = "dbATLabel29";
			this.dbATLabel29.Parent = this.Detail;
			this.dbATLabel29.Text = "Operator:";
			this.dbATLabel29.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel29.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel29.Top = 60;
			this.dbATLabel29.Width = 78;
			// 
			// dbATLabel28
			// 
			this.dbATLabel28.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel28.Height = 18;
			this.dbATLabel28.Left = 606;
			this.dbATLabel28.Name = "dbATLabel28";
			this.dbATLabel28.Parent = this.Detail;
			this.dbATLabel28.Text = "License #:";
			this.dbATLabel28.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel28.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel28.Top = 60;
			this.dbATLabel28.Width = 72;
			// 
			// dbATLabel27
			// 
			this.dbATLabel27.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel27.Height = 18;
			this.dbATLabel27.Left = 12;
			this.dbATLabel27.Name = "dbATLabel27";
			this.dbATLabel27.Parent = this.Detail;
			this.dbATLabel27.Text = "Restricted:";
			this.dbATLabel27.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel27.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel27.Top = 60;
			this.dbATLabel27.Width = 78;
			this.dbATLabel27.WordWrap = false;
			// 
			// dbATTextBox36
			// 
			this.dbATTextBox36.DataField = "reslicnum";
			this.dbATTextBox36.Height = 18;
			this.dbATTextBox36.Left = 678;
			this.dbATTextBox36.Name = "dbATTextBox36";
			this.dbATTextBox36.Parent = this.Detail;
			this.dbATTextBox36.Text = "reslicnum";
			this.dbATTextBox36.Top = 60;
			this.dbATTextBox36.Width = 78;
			// 
			// dbATTextBox35
			// 
			this.dbATTextBox35.DataField = "resoper";
			this.dbATTextBox35.Height = 18;
			this.dbATTextBox35.Left = 462;
			this.dbATTextBox35.Name = "dbATTextBox35";
			this.dbATTextBox35.Parent = this.Detail;
			this.dbATTextBox35.Text = "resoper";
			this.dbATTextBox35.Top = 60;
			this.dbATTextBox35.Width = 132;
			// 
			// dbATTextBox34
			// 
			this.dbATTextBox34.DataField = "RESTRICTED";
			this.dbATTextBox34.Height = 18;
			this.dbATTextBox34.Left = 90;
			this.dbATTextBox34.Name = "dbATTextBox34";
			this.dbATTextBox34.Parent = this.Detail;
			this.dbATTextBox34.Text = "restricted";
			this.dbATTextBox34.Top = 60;
			this.dbATTextBox34.Width = 72;
			// 
			// dbATLabel19
			// 
			this.dbATLabel19.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel19.Height = 18;
			this.dbATLabel19.Left = 6;
			this.dbATLabel19.Name = "dbATLabel19";
			this.dbATLabel19.Parent = this.Detail;
			this.dbATLabel19.Text = "Notes:";
			this.dbATLabel19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel19.Top = 114;
			this.dbATLabel19.Width = 78;
			this.dbATLabel19.WordWrap = false;
			// 
			// dbATTextBox33
			// 
			this.dbATTextBox33.DataField = "NOTES";
			this.dbATTextBox33.Height = 18;
			this.dbATTextBox33.Left = 84;
			this.dbATTextBox33.Name = "dbATTextBox33";
			this.dbATTextBox33.Parent = this.Detail;
			this.dbATTextBox33.Text = "notes";
			this.dbATTextBox33.Top = 114;
			this.dbATTextBox33.Width = 666;
			// 
			// dbATLine1
			// 
			this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
			this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
			this.dbATLine1.LineColor = System.Drawing.Color.Gray;
			this.dbATLine1.LineWeight = 1F;
			this.dbATLine1.Name = "dbATLine1";
			this.dbATLine1.Parent = this.Detail;
			this.dbATLine1.X1 = 6;
			this.dbATLine1.X2 = 762;
			this.dbATLine1.Y1 = 0.96F;
			this.dbATLine1.Y2 = 0.96F;
			// 
			// dbATTextBox30
			// 
			this.dbATTextBox30.DataField = "SHARE";
			this.dbATTextBox30.Height = 18;
			this.dbATTextBox30.Left = 708;
			this.dbATTextBox30.Name = "dbATTextBox30";
			this.dbATTextBox30.Parent = this.Detail;
			this.dbATTextBox30.Text = "share";
			this.dbATTextBox30.Top = 24;
			this.dbATTextBox30.Width = 48;
			// 
			// dbATTextBox29
			// 
			this.dbATTextBox29.DataField = "WATERPERACRE";
			this.dbATTextBox29.Height = 18;
			this.dbATTextBox29.Left = 624;
			this.dbATTextBox29.Name = "dbATTextBox29";
			this.dbATTextBox29.Parent = this.Detail;
			this.dbATTextBox29.Text = "waterperacre";
			this.dbATTextBox29.Top = 24;
			this.dbATTextBox29.Width = 36;
			// 
			// dbATTextBox28
			// 
			this.dbATTextBox28.DataField = "WIND";
			this.dbATTextBox28.Height = 18;
			this.dbATTextBox28.Left = 498;
			this.dbATTextBox28.Name = "dbATTextBox28";
			this.dbATTextBox28.Parent = this.Detail;
			this.dbATTextBox28.Text = "wind";
			this.dbATTextBox28.Top = 24;
			this.dbATTextBox28.Width = 48;
			// 
			// dbATTextBox27
			// 
			this.dbATTextBox27.DataField = "TEMP";
			this.dbATTextBox27.Height = 18;
			this.dbATTextBox27.Left = 426;
			this.dbATTextBox27.Name = "dbATTextBox27";
			this.dbATTextBox27.Parent = this.Detail;
			this.dbATTextBox27.Text = "temp";
			this.dbATTextBox27.Top = 24;
			this.dbATTextBox27.Width = 36;
			// 
			// dbATTextBox26
			// 
			this.dbATTextBox26.DataField = "APPTIME";
			this.dbATTextBox26.Height = 18;
			this.dbATTextBox26.Left = 324;
			this.dbATTextBox26.Name = "dbATTextBox26";
			this.dbATTextBox26.Parent = this.Detail;
			this.dbATTextBox26.Text = "apptime";
			this.dbATTextBox26.Top = 24;
			this.dbATTextBox26.Width = 60;
			// 
			// dbATLabel26
			// 
			this.dbATLabel26.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel26.Height = 18.048F;
			this.dbATLabel26.Left = 270;
			this.dbATLabel26.Name = "dbATLabel26";
			this.dbATLabel26.Parent = this.Detail;
			this.dbATLabel26.Text = "Time:";
			this.dbATLabel26.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel26.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel26.Top = 24;
			this.dbATLabel26.Width = 54;
			// 
			// dbATLabel25
			// 
			this.dbATLabel25.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel25.Height = 18.048F;
			this.dbATLabel25.Left = 468;
			this.dbATLabel25.Name = "dbATLabel25";
			this.dbATLabel25.Parent = this.Detail;
			this.dbATLabel25.Text = "Wind:";
			this.dbATLabel25.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel25.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel25.Top = 24;
			this.dbATLabel25.Width = 30;
			// 
			// dbATTextBox25
			// 
			this.dbATTextBox25.DataField = "APPMETH";
			this.dbATTextBox25.Height = 18;
			this.dbATTextBox25.Left = 90;
			this.dbATTextBox25.Name = "dbATTextBox25";
			this.dbATTextBox25.Parent = this.Detail;
			this.dbATTextBox25.Text = "appmeth";
			this.dbATTextBox25.Top = 42;
			this.dbATTextBox25.Width = 174;
			// 
			// dbATLabel24
			// 
			this.dbATLabel24.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel24.Height = 18.048F;
			this.dbATLabel24.Left = 282;
			this.dbATLabel24.Name = "dbATLabel24";
			this.dbATLabel24.Parent = this.Detail;
			this.dbATLabel24.Text = "EPA #";
			this.dbATLabel24.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel24.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel24.Top = 42;
			this.dbATLabel24.Width = 42;
			// 
			// dbATLabel23
			// 
			this.dbATLabel23.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel23.Height = 18;
			this.dbATLabel23.Left = 12;
			this.dbATLabel23.Name = "dbATLabel23";
			this.dbATLabel23.Parent = this.Detail;
			this.dbATLabel23.Text = "App Method:";
			this.dbATLabel23.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel23.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel23.Top = 42;
			this.dbATLabel23.Width = 78;
			this.dbATLabel23.WordWrap = false;
			// 
			// dbATLabel22
			// 
			this.dbATLabel22.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel22.Height = 18;
			this.dbATLabel22.Left = 456;
			this.dbATLabel22.Name = "dbATLabel22";
			this.dbATLabel22.Parent = this.Detail;
			this.dbATLabel22.Text = "Humidity:";
			this.dbATLabel22.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel22.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel22.Top = 42;
			this.dbATLabel22.Width = 54;
			// 
			// dbATLabel17
			// 
			this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel17.Height = 18.048F;
			this.dbATLabel17.Left = 666;
			this.dbATLabel17.Name = "dbATLabel17";
			this.dbATLabel17.Parent = this.Detail;
			this.dbATLabel17.Text = "Share:";
			this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel17.Top = 24;
			this.dbATLabel17.Width = 42;
			// 
			// dbATTextBox24
			// 
			this.dbATTextBox24.DataField = "EPANUM";
			this.dbATTextBox24.Height = 18;
			this.dbATTextBox24.Left = 324;
			this.dbATTextBox24.Name = "dbATTextBox24";
			this.dbATTextBox24.Parent = this.Detail;
			this.dbATTextBox24.Text = "epanum";
			this.dbATTextBox24.Top = 42;
			this.dbATTextBox24.Width = 126;
			// 
			// dbATTextBox23
			// 
			this.dbATTextBox23.DataField = "HUMIDITY";
			this.dbATTextBox23.Height = 18;
			this.dbATTextBox23.Left = 510;
			this.dbATTextBox23.Name = "dbATTextBox23";
			this.dbATTextBox23.Parent = this.Detail;
			this.dbATTextBox23.Text = "humidity";
			this.dbATTextBox23.Top = 42;
			this.dbATTextBox23.Width = 78;
			// 
			// dbATLabel15
			// 
			this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel15.Height = 18.048F;
			this.dbATLabel15.Left = 372;
			this.dbATLabel15.Name = "dbATLabel15";
			this.dbATLabel15.Parent = this.Detail;
			this.dbATLabel15.Text = "Temp:";
			this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel15.Top = 24;
			this.dbATLabel15.Width = 54;
			// 
			// dbATLabel16
			// 
			this.dbATLabel16.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel16.Height = 18;
			this.dbATLabel16.Left = 558;
			this.dbATLabel16.Name = "dbATLabel16";
			this.dbATLabel16.Parent = this.Detail;
			this.dbATLabel16.Text = "Water/Acre:";
			this.dbATLabel16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel16.Top = 24;
			this.dbATLabel16.Width = 66;
			// 
			// dbATLabel18
			// 
			this.dbATLabel18.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel18.Height = 18;
			this.dbATLabel18.Left = 12;
			this.dbATLabel18.Name = "dbATLabel18";
			this.dbATLabel18.Parent = this.Detail;
			this.dbATLabel18.Text = "Applicator:";
			this.dbATLabel18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel18.Top = 24;
			this.dbATLabel18.Width = 78;
			this.dbATLabel18.WordWrap = false;
			// 
			// dbATTextBox22
			// 
			this.dbATTextBox22.DataField = "APPLICATOR";
			this.dbATTextBox22.Height = 18;
			this.dbATTextBox22.Left = 90;
			this.dbATTextBox22.Name = "dbATTextBox22";
			this.dbATTextBox22.Parent = this.Detail;
			this.dbATTextBox22.Text = "applicator";
			this.dbATTextBox22.Top = 24;
			this.dbATTextBox22.Width = 174;
			// 
			// dbATTextBox14
			// 
			this.dbATTextBox14.DataField = "chemical";
			this.dbATTextBox14.Height = 18;
			this.dbATTextBox14.Left = 12;
			this.dbATTextBox14.Name = "dbATTextBox14";
			this.dbATTextBox14.Parent = this.Detail;
			this.dbATTextBox14.Top = 6;
			this.dbATTextBox14.Width = 114;
			// 
			// dbATTextBox13
			// 
			this.dbATTextBox13.DataField = "costperacre";
			this.dbATTextBox13.Height = 18;
			this.dbATTextBox13.Left = 684;
			this.dbATTextBox13.Name = "dbATTextBox13";
			this.dbATTextBox13.OutputFormat = "0.0000";
			this.dbATTextBox13.Parent = this.Detail;
			this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox13.Top = 6;
			this.dbATTextBox13.Width = 72;
			// 
			// dbATTextBox12
			// 
			this.dbATTextBox12.DataField = "cost";
			this.dbATTextBox12.Height = 18;
			this.dbATTextBox12.Left = 618;
			this.dbATTextBox12.Name = "dbATTextBox12";
			this.dbATTextBox12.OutputFormat = "$#,##0.00";
			this.dbATTextBox12.Parent = this.Detail;
			this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox12.Top = 6;
			this.dbATTextBox12.Width = 66;
			// 
			// dbATTextBox11
			// 
			this.dbATTextBox11.DataField = "discount";
			this.dbATTextBox11.Height = 18;
			this.dbATTextBox11.Left = 564;
			this.dbATTextBox11.Name = "dbATTextBox11";
			this.dbATTextBox11.OutputFormat = "$#,##0.00";
			this.dbATTextBox11.Parent = this.Detail;
			this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox11.Top = 6;
			this.dbATTextBox11.Width = 54;
			// 
			// dbATTextBox10
			// 
			this.dbATTextBox10.DataField = "unitcost";
			this.dbATTextBox10.Height = 18;
			this.dbATTextBox10.Left = 498;
			this.dbATTextBox10.Name = "dbATTextBox10";
			this.dbATTextBox10.Parent = this.Detail;
			this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox10.Top = 6;
			this.dbATTextBox10.Width = 66;
			// 
			// dbATTextBox9
			// 
			this.dbATTextBox9.DataField = "unit";
			this.dbATTextBox9.Height = 18;
			this.dbATTextBox9.Left = 456;
			this.dbATTextBox9.Name = "dbATTextBox9";
			this.dbATTextBox9.Parent = this.Detail;
			this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox9.Top = 6;
			this.dbATTextBox9.Width = 42;
			// 
			// dbATTextBox8
			// 
			this.dbATTextBox8.DataField = "quantity";
			this.dbATTextBox8.Height = 18;
			this.dbATTextBox8.Left = 396;
			this.dbATTextBox8.Name = "dbATTextBox8";
			this.dbATTextBox8.OutputFormat = "0.000";
			this.dbATTextBox8.Parent = this.Detail;
			this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox8.Top = 6;
			this.dbATTextBox8.Width = 54;
			// 
			// dbATTextBox7
			// 
			this.dbATTextBox7.DataField = "rate";
			this.dbATTextBox7.Height = 18;
			this.dbATTextBox7.Left = 342;
			this.dbATTextBox7.Name = "dbATTextBox7";
			this.dbATTextBox7.Parent = this.Detail;
			this.dbATTextBox7.Top = 6;
			this.dbATTextBox7.Width = 54;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "acres";
			this.dbATTextBox5.Height = 18;
			this.dbATTextBox5.Left = 300;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 6;
			this.dbATTextBox5.Width = 36;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "trandate";
			this.dbATTextBox4.Height = 18;
			this.dbATTextBox4.Left = 126;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.Top = 6;
			this.dbATTextBox4.Width = 66;
			// 
			// dbATTextBox1
			// 
			this.dbATTextBox1.DataField = "crop";
			this.dbATTextBox1.Height = 18;
			this.dbATTextBox1.Left = 198;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.Detail;
			this.dbATTextBox1.Top = 6;
			this.dbATTextBox1.Width = 102;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.Add(this.rpttitle);
			this.PageHeader.Controls.Add(this.pagenum);
			this.PageHeader.Controls.Add(this.rptdtg);
			this.PageHeader.Controls.Add(this.dba);
			this.PageHeader.Controls.Add(this.dbATTextBox21);
			this.PageHeader.Height = 76;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 25.2F;
			this.rpttitle.Left = 186;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 24;
			this.rpttitle.Width = 378;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18;
			this.pagenum.Left = 624;
			this.pagenum.Name = "pagenum";
			this.pagenum.Parent = this.PageHeader;
			this.pagenum.Text = "X";
			this.pagenum.Top = 6;
			this.pagenum.Width = 108;
			// 
			// rptdtg
			// 
			this.rptdtg.Height = 18;
			this.rptdtg.Left = 12;
			this.rptdtg.Name = "rptdtg";
			this.rptdtg.Parent = this.PageHeader;
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rptdtg.Top = 30;
			this.rptdtg.Width = 108;
			// 
			// dba
			// 
			this.dba.DataField = "dba";
			this.dba.Height = 18;
			this.dba.Left = 12;
			this.dba.Name = "dba";
			this.dba.Parent = this.PageHeader;
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 6;
			this.dba.Width = 138;
			// 
			// dbATTextBox21
			// 
			this.dbATTextBox21.DataField = "";
			this.dbATTextBox21.Height = 18;
			this.dbATTextBox21.Left = 264;
			this.dbATTextBox21.Name = "dbATTextBox21";
			this.dbATTextBox21.Parent = this.PageHeader;
			this.dbATTextBox21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic);
			this.dbATTextBox21.Top = 54;
			this.dbATTextBox21.Width = 222;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 1;
			this.PageFooter.Name = "PageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.Add(this.dbATLabel14);
			this.groupHeader1.Controls.Add(this.dbATLabel21);
			this.groupHeader1.Controls.Add(this.dbATLabel11);
			this.groupHeader1.Controls.Add(this.dbATLabel10);
			this.groupHeader1.Controls.Add(this.dbATLabel8);
			this.groupHeader1.Controls.Add(this.dbATLabel9);
			this.groupHeader1.Controls.Add(this.dbATLabel7);
			this.groupHeader1.Controls.Add(this.dbATTextBox6);
			this.groupHeader1.Controls.Add(this.dbATLabel20);
			this.groupHeader1.Controls.Add(this.dbATTextBox3);
			this.groupHeader1.Controls.Add(this.dbATLabel3);
			this.groupHeader1.Controls.Add(this.dbATLabel1);
			this.groupHeader1.Controls.Add(this.dbATLabel5);
			this.groupHeader1.Controls.Add(this.dbATLabel2);
			this.groupHeader1.Controls.Add(this.dbATLabel4);
			this.groupHeader1.Controls.Add(this.dbATTextBox2);
			this.groupHeader1.Controls.Add(this.dbATLabel6);
			this.groupHeader1.Height = 49;
			this.groupHeader1.Index = 1;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 18;
			this.dbATLabel14.Left = 12;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = this.groupHeader1;
			this.dbATLabel14.Text = "Chemical";
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 30;
			this.dbATLabel14.Width = 114;
			this.dbATLabel14.WordWrap = false;
			// 
			// dbATLabel21
			// 
			this.dbATLabel21.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel21.Height = 18;
			this.dbATLabel21.Left = 696;
			this.dbATLabel21.Name = "dbATLabel21";
			this.dbATLabel21.Parent = this.groupHeader1;
			this.dbATLabel21.Text = "Cost/Acre";
			this.dbATLabel21.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel21.Top = 30;
			this.dbATLabel21.Width = 60;
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel11.Height = 18.048F;
			this.dbATLabel11.Left = 570;
			this.dbATLabel11.Name = "dbATLabel11";
			this.dbATLabel11.Parent = this.groupHeader1;
			this.dbATLabel11.Text = "Discount";
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel11.Top = 30;
			this.dbATLabel11.Width = 54;
			// 
			// dbATLabel10
			// 
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel10.Height = 18;
			this.dbATLabel10.Left = 642;
			this.dbATLabel10.Name = "dbATLabel10";
			this.dbATLabel10.Parent = this.groupHeader1;
			this.dbATLabel10.Text = "Cost";
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel10.Top = 30;
			this.dbATLabel10.Width = 36;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel8.Height = 30.048F;
			this.dbATLabel8.Left = 516;
			this.dbATLabel8.Name = "dbATLabel8";
			this.dbATLabel8.Parent = this.groupHeader1;
			this.dbATLabel8.Text = "Unit Cost";
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel8.Top = 18;
			this.dbATLabel8.Width = 36;
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel9.Height = 18;
			this.dbATLabel9.Left = 294;
			this.dbATLabel9.Name = "dbATLabel9";
			this.dbATLabel9.Parent = this.groupHeader1;
			this.dbATLabel9.Text = "Acres";
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel9.Top = 30;
			this.dbATLabel9.Width = 36;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel7.Height = 18;
			this.dbATLabel7.Left = 384;
			this.dbATLabel7.Name = "dbATLabel7";
			this.dbATLabel7.Parent = this.groupHeader1;
			this.dbATLabel7.Text = "Crop:";
			this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel7.Width = 60;
			this.dbATLabel7.WordWrap = false;
			// 
			// dbATTextBox6
			// 
			this.dbATTextBox6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox6.DataField = "crop";
			this.dbATTextBox6.Height = 18;
			this.dbATTextBox6.Left = 444;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.Parent = this.groupHeader1;
			this.dbATTextBox6.Text = "crop";
			this.dbATTextBox6.Width = 318;
			// 
			// dbATLabel20
			// 
			this.dbATLabel20.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel20.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel20.Height = 18;
			this.dbATLabel20.Name = "dbATLabel20";
			this.dbATLabel20.Parent = this.groupHeader1;
			this.dbATLabel20.Text = "Farm:";
			this.dbATLabel20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel20.Width = 42;
			this.dbATLabel20.WordWrap = false;
			// 
			// dbATTextBox3
			// 
			this.dbATTextBox3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox3.DataField = "field";
			this.dbATTextBox3.Height = 18;
			this.dbATTextBox3.Left = 246;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.Parent = this.groupHeader1;
			this.dbATTextBox3.Text = "field";
			this.dbATTextBox3.Width = 138;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel3.Height = 18.048F;
			this.dbATLabel3.Left = 348;
			this.dbATLabel3.Name = "dbATLabel3";
			this.dbATLabel3.Parent = this.groupHeader1;
			this.dbATLabel3.Text = "Rate";
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel3.Top = 30;
			this.dbATLabel3.Width = 36;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel1.Height = 18;
			this.dbATLabel1.Left = 204;
			this.dbATLabel1.Name = "dbATLabel1";
			this.dbATLabel1.Parent = this.groupHeader1;
			this.dbATLabel1.Text = "Crop";
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel1.Top = 30;
			this.dbATLabel1.Width = 54;
			this.dbATLabel1.WordWrap = false;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel5.Height = 18;
			this.dbATLabel5.Left = 462;
			this.dbATLabel5.Name = "dbATLabel5";
			this.dbATLabel5.Parent = this.groupHeader1;
			this.dbATLabel5.Text = "UOM";
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel5.Top = 30;
			this.dbATLabel5.Width = 36;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel2.Height = 18;
			this.dbATLabel2.Left = 138;
			this.dbATLabel2.Name = "dbATLabel2";
			this.dbATLabel2.Parent = this.groupHeader1;
			this.dbATLabel2.Text = "Date";
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel2.Top = 30;
			this.dbATLabel2.Width = 36;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel4.Height = 18.048F;
			this.dbATLabel4.Left = 396;
			this.dbATLabel4.Name = "dbATLabel4";
			this.dbATLabel4.Parent = this.groupHeader1;
			this.dbATLabel4.Text = "Quantity";
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel4.Top = 30;
			this.dbATLabel4.Width = 54;
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATTextBox2.DataField = "FARM";
			this.dbATTextBox2.Height = 18;
			this.dbATTextBox2.Left = 42;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.groupHeader1;
			this.dbATTextBox2.Text = "farmname";
			this.dbATTextBox2.Width = 144;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel6.Height = 18;
			this.dbATLabel6.Left = 186;
			this.dbATLabel6.Name = "dbATLabel6";
			this.dbATLabel6.Parent = this.groupHeader1;
			this.dbATLabel6.Text = "Field:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel6.Width = 60;
			this.dbATLabel6.WordWrap = false;
			// 
			// groupFooter1
			// 
			this.groupFooter1.CanGrow = false;
			this.groupFooter1.Controls.Add(this.dbATTextBox31);
			this.groupFooter1.Controls.Add(this.dbATLabel12);
			this.groupFooter1.Controls.Add(this.dbATTextBox17);
			this.groupFooter1.Controls.Add(this.dbATTextBox16);
			this.groupFooter1.Controls.Add(this.dbATTextBox15);
			this.groupFooter1.Height = 27;
			this.groupFooter1.KeepTogether = true;
			this.groupFooter1.Name = "groupFooter1";
			this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
			// 
			// dbATTextBox31
			// 
			this.dbATTextBox31.DataField = "quantity";
			this.dbATTextBox31.Height = 18;
			this.dbATTextBox31.Left = 384;
			this.dbATTextBox31.Name = "dbATTextBox31";
			this.dbATTextBox31.OutputFormat = "0.000";
			this.dbATTextBox31.Parent = this.groupFooter1;
			this.dbATTextBox31.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox31.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox31.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox31.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox31.Top = 6;
			this.dbATTextBox31.Width = 78;
			// 
			// dbATLabel12
			// 
			this.dbATLabel12.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel12.Height = 18;
			this.dbATLabel12.Left = 12;
			this.dbATLabel12.Name = "dbATLabel12";
			this.dbATLabel12.Parent = this.groupFooter1;
			this.dbATLabel12.Text = "Field Totals:";
			this.dbATLabel12.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel12.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel12.Top = 6;
			this.dbATLabel12.Width = 78;
			this.dbATLabel12.WordWrap = false;
			// 
			// dbATTextBox17
			// 
			this.dbATTextBox17.DataField = "discount";
			this.dbATTextBox17.Height = 18;
			this.dbATTextBox17.Left = 564;
			this.dbATTextBox17.Name = "dbATTextBox17";
			this.dbATTextBox17.OutputFormat = "$#,##0.00";
			this.dbATTextBox17.Parent = this.groupFooter1;
			this.dbATTextBox17.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox17.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox17.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox17.Top = 6;
			this.dbATTextBox17.Width = 54;
			// 
			// dbATTextBox16
			// 
			this.dbATTextBox16.DataField = "cost";
			this.dbATTextBox16.Height = 18;
			this.dbATTextBox16.Left = 618;
			this.dbATTextBox16.Name = "dbATTextBox16";
			this.dbATTextBox16.OutputFormat = "$#,##0.00";
			this.dbATTextBox16.Parent = this.groupFooter1;
			this.dbATTextBox16.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox16.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox16.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox16.Top = 6;
			this.dbATTextBox16.Width = 66;
			// 
			// dbATTextBox15
			// 
			this.dbATTextBox15.DataField = "costperacre";
			this.dbATTextBox15.Height = 18;
			this.dbATTextBox15.Left = 684;
			this.dbATTextBox15.Name = "dbATTextBox15";
			this.dbATTextBox15.OutputFormat = "0.0000";
			this.dbATTextBox15.Parent = this.groupFooter1;
			this.dbATTextBox15.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox15.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
			this.dbATTextBox15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox15.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox15.Top = 6;
			this.dbATTextBox15.Width = 72;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Height = 0;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.Add(this.dbATTextBox32);
			this.ReportFooter.Controls.Add(this.dbATLabel13);
			this.ReportFooter.Controls.Add(this.dbATTextBox20);
			this.ReportFooter.Controls.Add(this.dbATTextBox19);
			this.ReportFooter.Controls.Add(this.dbATTextBox18);
			this.ReportFooter.Height = 26;
			this.ReportFooter.KeepTogether = true;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// dbATTextBox32
			// 
			this.dbATTextBox32.DataField = "quantity";
			this.dbATTextBox32.Height = 18;
			this.dbATTextBox32.Left = 384;
			this.dbATTextBox32.Name = "dbATTextBox32";
			this.dbATTextBox32.OutputFormat = "0.000";
			this.dbATTextBox32.Parent = this.ReportFooter;
			this.dbATTextBox32.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox32.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox32.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox32.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox32.Top = 6;
			this.dbATTextBox32.Width = 78;
			// 
			// dbATLabel13
			// 
			this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel13.Height = 18;
			this.dbATLabel13.Left = 18;
			this.dbATLabel13.Name = "dbATLabel13";
			this.dbATLabel13.Parent = this.ReportFooter;
			this.dbATLabel13.Text = "Report Totals:";
			this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel13.Top = 6;
			this.dbATLabel13.Width = 78;
			this.dbATLabel13.WordWrap = false;
			// 
			// dbATTextBox20
			// 
			this.dbATTextBox20.DataField = "discount";
			this.dbATTextBox20.Height = 18;
			this.dbATTextBox20.Left = 564;
			this.dbATTextBox20.Name = "dbATTextBox20";
			this.dbATTextBox20.OutputFormat = "$#,##0.00";
			this.dbATTextBox20.Parent = this.ReportFooter;
			this.dbATTextBox20.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox20.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox20.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox20.Top = 6;
			this.dbATTextBox20.Width = 54;
			// 
			// dbATTextBox19
			// 
			this.dbATTextBox19.DataField = "cost";
			this.dbATTextBox19.Height = 18;
			this.dbATTextBox19.Left = 618;
			this.dbATTextBox19.Name = "dbATTextBox19";
			this.dbATTextBox19.OutputFormat = "$#,##0.00";
			this.dbATTextBox19.Parent = this.ReportFooter;
			this.dbATTextBox19.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox19.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox19.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox19.Top = 6;
			this.dbATTextBox19.Width = 66;
			// 
			// dbATTextBox18
			// 
			this.dbATTextBox18.DataField = "costperacre";
			this.dbATTextBox18.Height = 18;
			this.dbATTextBox18.Left = 684;
			this.dbATTextBox18.Name = "dbATTextBox18";
			this.dbATTextBox18.OutputFormat = "0.0000";
			this.dbATTextBox18.Parent = this.ReportFooter;
			this.dbATTextBox18.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
			this.dbATTextBox18.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
			this.dbATTextBox18.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATTextBox18.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.dbATTextBox18.Top = 6;
			this.dbATTextBox18.Width = 72;
			// 
			// dbATLabel31
			// 
			this.dbATLabel31.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel31.Height = 18.048F;
			this.dbATLabel31.Left = 6;
			this.dbATLabel31.Name = "dbATLabel31";
			this.dbATLabel31.Parent = this.Detail;
			this.dbATLabel31.Text = "Power Cost:";
			this.dbATLabel31.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel31.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel31.Top = 96;
			this.dbATLabel31.Width = 72;
			// 
			// dbATLabel32
			// 
			this.dbATLabel32.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel32.Height = 18.048F;
			this.dbATLabel32.Left = 126;
			this.dbATLabel32.Name = "dbATLabel32";
			this.dbATLabel32.Parent = this.Detail;
			this.dbATLabel32.Text = "Pull Cost:";
			this.dbATLabel32.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel32.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel32.Top = 96;
			this.dbATLabel32.Width = 72;
			// 
			// dbATTextBox38
			// 
			this.dbATTextBox38.DataField = "pulllease";
			this.dbATTextBox38.Height = 18;
			this.dbATTextBox38.Left = 198;
			this.dbATTextBox38.Name = "dbATTextBox38";
			this.dbATTextBox38.Parent = this.Detail;
			this.dbATTextBox38.Text = "pulllease";
			this.dbATTextBox38.Top = 96;
			this.dbATTextBox38.Width = 48;
			// 
			// dbATTextBox39
			// 
			this.dbATTextBox39.DataField = "pwrlease";
			this.dbATTextBox39.Height = 18;
			this.dbATTextBox39.Left = 78;
			this.dbATTextBox39.Name = "dbATTextBox39";
			this.dbATTextBox39.Parent = this.Detail;
			this.dbATTextBox39.Text = "pwrlease";
			this.dbATTextBox39.Top = 96;
			this.dbATTextBox39.Width = 48;
			// 
			// dbATTextBox40
			// 
			this.dbATTextBox40.DataField = "FUELUSED";
			this.dbATTextBox40.Height = 18;
			this.dbATTextBox40.Left = 294;
			this.dbATTextBox40.Name = "dbATTextBox40";
			this.dbATTextBox40.Parent = this.Detail;
			this.dbATTextBox40.Text = "fuelused";
			this.dbATTextBox40.Top = 78;
			this.dbATTextBox40.Width = 54;
			// 
			// dbATTextBox41
			// 
			this.dbATTextBox41.DataField = "FUELRATE";
			this.dbATTextBox41.Height = 18;
			this.dbATTextBox41.Left = 168;
			this.dbATTextBox41.Name = "dbATTextBox41";
			this.dbATTextBox41.Parent = this.Detail;
			this.dbATTextBox41.Text = "fuelrate";
			this.dbATTextBox41.Top = 78;
			this.dbATTextBox41.Width = 60;
			// 
			// dbATTextBox42
			// 
			this.dbATTextBox42.DataField = "HOURS";
			this.dbATTextBox42.Height = 18;
			this.dbATTextBox42.Left = 66;
			this.dbATTextBox42.Name = "dbATTextBox42";
			this.dbATTextBox42.Parent = this.Detail;
			this.dbATTextBox42.Text = "hours";
			this.dbATTextBox42.Top = 78;
			this.dbATTextBox42.Width = 36;
			// 
			// dbATTextBox43
			// 
			this.dbATTextBox43.DataField = "IMPLEMENTS";
			this.dbATTextBox43.Height = 18;
			this.dbATTextBox43.Left = 342;
			this.dbATTextBox43.Name = "dbATTextBox43";
			this.dbATTextBox43.Parent = this.Detail;
			this.dbATTextBox43.Text = "implements";
			this.dbATTextBox43.Top = 96;
			this.dbATTextBox43.Width = 396;
			// 
			// dbATLabel33
			// 
			this.dbATLabel33.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel33.Height = 18.048F;
			this.dbATLabel33.Left = 270;
			this.dbATLabel33.Name = "dbATLabel33";
			this.dbATLabel33.Parent = this.Detail;
			this.dbATLabel33.Text = "Implements:";
			this.dbATLabel33.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel33.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel33.Top = 96;
			this.dbATLabel33.Width = 72;
			// 
			// dbATLabel34
			// 
			this.dbATLabel34.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel34.Height = 18.048F;
			this.dbATLabel34.Left = 102;
			this.dbATLabel34.Name = "dbATLabel34";
			this.dbATLabel34.Parent = this.Detail;
			this.dbATLabel34.Text = "Fuel Rate:";
			this.dbATLabel34.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel34.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel34.Top = 78;
			this.dbATLabel34.Width = 66;
			// 
			// dbATLabel35
			// 
			this.dbATLabel35.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel35.Height = 18;
			this.dbATLabel35.Left = 360;
			this.dbATLabel35.Name = "dbATLabel35";
			this.dbATLabel35.Parent = this.Detail;
			this.dbATLabel35.Text = "Labor:";
			this.dbATLabel35.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel35.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel35.Top = 78;
			this.dbATLabel35.Width = 54;
			// 
			// dbATTextBox44
			// 
			this.dbATTextBox44.DataField = "LABOR";
			this.dbATTextBox44.Height = 18;
			this.dbATTextBox44.Left = 414;
			this.dbATTextBox44.Name = "dbATTextBox44";
			this.dbATTextBox44.Parent = this.Detail;
			this.dbATTextBox44.Text = "labor";
			this.dbATTextBox44.Top = 78;
			this.dbATTextBox44.Width = 60;
			// 
			// dbATLabel36
			// 
			this.dbATLabel36.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel36.Height = 18.048F;
			this.dbATLabel36.Left = 12;
			this.dbATLabel36.Name = "dbATLabel36";
			this.dbATLabel36.Parent = this.Detail;
			this.dbATLabel36.Text = "Hours:";
			this.dbATLabel36.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel36.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel36.Top = 78;
			this.dbATLabel36.Width = 54;
			// 
			// dbATLabel37
			// 
			this.dbATLabel37.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel37.Height = 18;
			this.dbATLabel37.Left = 228;
			this.dbATLabel37.Name = "dbATLabel37";
			this.dbATLabel37.Parent = this.Detail;
			this.dbATLabel37.Text = "Fuel Used:";
			this.dbATLabel37.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel37.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel37.Top = 78;
			this.dbATLabel37.Width = 66;
			// 
			// rpt_chemical
			// 
			this.ReportWidth = 765F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.DataFetch += new System.EventHandler(this.rpt_coa_expense_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_coa_expense_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_coa_expense_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_coa_expense_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
