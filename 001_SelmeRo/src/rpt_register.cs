/*
 * Prints a paged register report on the dbATReport base, reading its rows from a DataReader built
 * from a caller-supplied connection string and query. The constructor only stores the header text
 * and the query settings. ReportStart creates the reader, DataInitialize opens it, each DataFetch
 * copies one row into Fields until EOF, and ReportEnd closes it. Header and detail handlers draw
 * on a page counter, a shading flag and a timestamp, all reset at report start.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using dbAutoTrack;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;

namespace selmero
{
	/// <summary>
	/// Summary description for rpt_register.
	/// </summary>
	public class rpt_register : dbAutoTrack.DataReports.Design.dbATReport
	{
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.dbATTextBox group;
		private dbAutoTrack.DataReports.dbATTextBox sub_acct;
		private dbAutoTrack.DataReports.dbATTextBox type;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private string _datapath;
		private string _rpttitle;
		private string _grptitle;
		private string _querystring;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _connstring;
		private dbAutoTrack.DataReports.dbATTextBox registeracctname;
		private dbAutoTrack.DataReports.dbATTextBox trannum;
		private dbAutoTrack.DataReports.dbATTextBox vendor;
		private dbAutoTrack.DataReports.dbATTextBox balance;
		private dbAutoTrack.DataReports.dbATTextBox netdeposit;
		private dbAutoTrack.DataReports.dbATTextBox netwithdrawal;
	
		private string _dba;
		/// <summary>
		/// Next page number to print in the header; reset to 1 at report start and advanced after
		/// each header is built.
		/// </summary>
		private int _pageNo;
		/// <summary>
		/// Shading toggle for detail rows; it is false at start, so the first row is transparent
		/// and the second is light gray.
		/// </summary>
		private bool _altRow;
		private DataReader _reader;
		private DateTime _datetime;

		public rpt_register(string dba, string rpttitle,string grptitle,string connstring,string querystring)
		{
			_rpttitle = rpttitle;
			_grptitle = grptitle;
			_connstring = connstring;
			_querystring = querystring;
			_dba = dba;
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		#region Event Handlers
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value = _datetime;
			rpttitle.Value = _rpttitle;
			dba.Value = _dba;
			registeracctname.Value = _grptitle;
			// The first header prints "Page : 1 of " plus MaxPages from the base report, then the
			// counter moves to 2 for the next page.
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + MaxPages.ToString();
			_pageNo += 1;
		}
		private void rpt_register_ReportStart(object sender, System.EventArgs e)
		{
			_pageNo = 1;
			_altRow = false;
			// Taken once here, so every page header shows the same run time.
			_datetime = DateTime.Now;
			_reader = new DataReader();
			_reader.SetQueryString(_connstring,_querystring);
		}
		private void rpt_register_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			if (_altRow == true)
			{
				Detail.BackColor = Color.LightGray;
				_altRow = false;
			}
			else 
			{
				Detail.BackColor = Color.Transparent;
				_altRow = true;
			}

		}

		private void rpt_register_DataInitialize(object sender, System.EventArgs e)
		{
			// Relies on ReportStart having already created _reader with the connection and query.
			_reader.Open();
		}

		private void rpt_register_DataFetch(object sender, System.EventArgs e)
		{
			if (_reader.Read() == true)
			{
					foreach (dbATField field in Fields)
					{
						// Values are copied by column name, so each report field name must match a
						// column in the query result.
						field.Value = _reader[field.Name];
					}
			}
			else
			{
				// When no rows are left, setting EOF ends the fetching.
				EOF = true;
			}
		}
		#endregion

		#region Windows Form Generated Code 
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
			this.registeracctname = new dbAutoTrack.DataReports.dbATTextBox();
			this.trannum = new dbAutoTrack.DataReports.dbATTextBox();
			this.vendor = new dbAutoTrack.DataReports.dbATTextBox();
			this.netwithdrawal = new dbAutoTrack.DataReports.dbATTextBox();
			this.netdeposit = new dbAutoTrack.DataReports.dbATTextBox();
			this.balance = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.Add(this.balance);
			this.Detail.Controls.Add(this.netdeposit);
			this.Detail.Controls.Add(this.group);
			this.Detail.Controls.Add(this.sub_acct);
			this.Detail.Controls.Add(this.type);
			this.Detail.Controls.Add(this.trannum);
			this.Detail.Controls.Add(this.vendor);
			this.Detail.Controls.Add(this.netwithdrawal);
			this.Detail.Height = 130F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// group
			// 
			this.group.DataField = "group";
			this.group.Height = 24F;
			this.group.Left = 6F;
			this.group.Name = "group";
			this.group.Parent = this.Detail;
			this.group.Top = 6F;
			this.group.Width = 132F;
			// 
			// sub_acct
			// 
			this.sub_acct.DataField = "sub_acct";
			this.sub_acct.Height = 24F;
			this.sub_acct.Left = 138F;
			this.sub_acct.Name = "sub_acct";
			this.sub_acct.Parent = this.Detail;
			this.sub_acct.Top = 6F;
			this.sub_acct.Width = 186F;
			// 
			// type
			// 
			this.type.DataField = "type";
			this.type.Height = 24F;
			this.type.Left = 324F;
			this.type.Name = "type";
			this.type.Parent = this.Detail;
			this.type.Top = 6F;
			this.type.Width = 138F;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.Add(this.rpttitle);
			this.PageHeader.Controls.Add(this.pagenum);
			this.PageHeader.Controls.Add(this.rptdtg);
			this.PageHeader.Controls.Add(this.dba);
			this.PageHeader.Controls.Add(this.registeracctname);
			this.PageHeader.Height = 63F;
			this.PageHeader.Name = "PageHeader";
			this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// rpttitle
			// 
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 19.2F;
			this.rpttitle.Left = 372F;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Transaction Register";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 6F;
			this.rpttitle.Width = 288F;
			// 
			// pagenum
			// 
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18F;
			this.pagenum.Left = 846F;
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
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 6F;
			this.dba.Width = 138F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 0F;
			this.PageFooter.Name = "PageFooter";
			// 
			// registeracctname
			// 
			this.registeracctname.Height = 18F;
			this.registeracctname.Left = 438F;
			this.registeracctname.Name = "registeracctname";
			this.registeracctname.Parent = this.PageHeader;
			this.registeracctname.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.registeracctname.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.registeracctname.Top = 36F;
			this.registeracctname.Width = 156F;
			// 
			// trannum
			// 
			this.trannum.DataField = "";
			this.trannum.Height = 30F;
			this.trannum.Left = 6F;
			this.trannum.Name = "trannum";
			this.trannum.Parent = this.Detail;
			this.trannum.Top = 48F;
			this.trannum.Width = 54F;
			// 
			// vendor
			// 
			this.vendor.DataField = "";
			this.vendor.Height = 30F;
			this.vendor.Left = 60F;
			this.vendor.Name = "vendor";
			this.vendor.Parent = this.Detail;
			this.vendor.Top = 48F;
			this.vendor.Width = 234F;
			// 
			// netwithdrawal
			// 
			this.netwithdrawal.DataField = "";
			this.netwithdrawal.Height = 30F;
			this.netwithdrawal.Left = 294F;
			this.netwithdrawal.Name = "netwithdrawal";
			this.netwithdrawal.Parent = this.Detail;
			this.netwithdrawal.Top = 48F;
			this.netwithdrawal.Width = 72F;
			// 
			// netdeposit
			// 
			this.netdeposit.DataField = "";
			this.netdeposit.Height = 30F;
			this.netdeposit.Left = 366F;
			this.netdeposit.Name = "netdeposit";
			this.netdeposit.Parent = this.Detail;
			this.netdeposit.Top = 48F;
			this.netdeposit.Width = 72F;
			// 
			// balance
			// 
			this.balance.DataField = "";
			this.balance.Height = 30F;
			this.balance.Left = 438F;
			this.balance.Name = "balance";
			this.balance.Parent = this.Detail;
			this.balance.Top = 48F;
			this.balance.Width = 72F;
			// 
			// rpt_register
			// 
			this.ReportWidth = 959F;
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.PageFooter);
			this.ReportEnd += new System.EventHandler(this.rpt_register_ReportEnd);
			this.DataFetch += new System.EventHandler(this.rpt_register_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_register_DataInitialize);
			this.ReportStart += new System.EventHandler(this.rpt_register_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
