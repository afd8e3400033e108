using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports;
namespace selmero
{
	/// <summary>
	/// Summary description for rpt_lsmgr_picklist.
	/// </summary>
	public class rpt_lsmgr_picklist : dbAutoTrack.DataReports.Design.dbATReport
	{
		#region Designer Code - Do Not Modify
		private dbAutoTrack.DataReports.Detail Detail;
		private dbAutoTrack.DataReports.PageHeader PageHeader;
		private dbAutoTrack.DataReports.dbATTextBox rpttitle;
		private dbAutoTrack.DataReports.dbATTextBox pagenum;
		private dbAutoTrack.DataReports.PageFooter PageFooter;
		private dbAutoTrack.DataReports.dbATTextBox rptdtg;

		private System.ComponentModel.Container components;

		// Parameter variables
		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
		private string _rptend;
		private string _connstring;
		private bool _alternatecolors;

		private dbAutoTrack.DataReports.dbATTextBox dba;

		// Variables used internally in the class
		private string _querystring;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel14;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.GroupHeader groupHeader1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.GroupFooter groupFooter1;
		private string _dba;

		//--------------------------------------------------------------------

		public rpt_lsmgr_picklist(string rptdate,string dba,string rpttitle,string connstring,string querystring,bool alternatecolors)
		{
			_dba         = dba;
			_rpttitle    = rpttitle;
			_connstring  = connstring;
			_querystring = querystring;
			_rptdate     = rptdate;
			_alternatecolors = alternatecolors;

			InitializeComponent();
		}

		//--------------------------------------------------------------------

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		//--------------------------------------------------------------------

		#region Report Event Code

		// Report event code is located in this #region.
		// Double-click on section header bars to add event handlers for the section.

		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			rptdtg.Value     = _rptdate;
			rpttitle.Value   = _rpttitle;
			dba.Value        = _dba;
			pagenum.Value    = "Page : " + _pageNo + " of " + base.MaxPages;
			_pageNo ++;
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
		}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
		}
		private int      _pageNo;
		private bool     _altRow;
		private DataReader _reader;
		private System.DateTime _datetime;

		private void rpt_lsmgr_picklist_ReportStart(object sender, System.EventArgs e)
		{
			_pageNo   = 1;
			_altRow   = false;

			_datetime = System.DateTime.Now;

			_reader = new DataReader();
			_reader.SetQueryString(_connstring,_querystring);

		}

		private void rpt_lsmgr_picklist_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}

		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			if (_alternatecolors)
			{
				if (_altRow)
				{
					Detail.BackColor  = Color.LightGray;
					_altRow           = false;
				}
				else
				{
					Detail.BackColor  = Color.Transparent;
					_altRow           = true;
				}
			}
		}

		private void rpt_lsmgr_picklist_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}

		private void rpt_lsmgr_picklist_DataFetch(object sender, System.EventArgs e)
		{
			if (_reader.Read())
			{
				foreach(dbATField fld in Fields)
				{
					fld.Value = _reader[fld.Name];
				}
			}
			else EOF = true;
		}


		#endregion

		#region Designer generated code

		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
			this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
			this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
			this.dba = new dbAutoTrack.DataReports.dbATTextBox();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.dbATLabel14 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																						this.dbATTextBox6,
																						this.dbATTextBox5,
																						this.dbATTextBox4});
			this.Detail.Height = 17F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			    this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			this.dbATTextBox6.DataField = "itemcode";
			this.dbATTextBox6.Height = 11.04F;
			this.dbATTextBox6.Left = 36F;
			this.dbATTextBox6.Name = "dbATTextBox6";
			this.dbATTextBox6.Parent = this.Detail;
			this.dbATTextBox6.Top = 0F;
			this.dbATTextBox6.Width = 24F;
			this.dbATTextBox6.WordWrap = false;
			// 
			// dbATTextBox5
			// 
			this.dbATTextBox5.DataField = "itemname";
			this.dbATTextBox5.Height = 11.04F;
			this.dbATTextBox5.Left = 156F;
			this.dbATTextBox5.Name = "dbATTextBox5";
			this.dbATTextBox5.Parent = this.Detail;
			this.dbATTextBox5.Top = 0F;
			this.dbATTextBox5.Width = 234F;
			this.dbATTextBox5.WordWrap = false;
			// 
			// dbATTextBox4
			// 
			this.dbATTextBox4.DataField = "itemdetail";
			this.dbATTextBox4.Height = 11.04F;
			this.dbATTextBox4.Left = 390F;
			this.dbATTextBox4.Name = "dbATTextBox4";
			this.dbATTextBox4.Parent = this.Detail;
			this.dbATTextBox4.Top = 0F;
			this.dbATTextBox4.Width = 234F;
			this.dbATTextBox4.WordWrap = false;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							this.rpttitle,
																							this.pagenum,
																							this.rptdtg,
																							this.dba});
			this.PageHeader.Height = 69F;
			this.PageHeader.Name = "PageHeader";
			    this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
			this.rpttitle.DataField = "rpttitle";
			this.rpttitle.Height = 19.2F;
			this.rpttitle.Left = 168F;
			this.rpttitle.Name = "rpttitle";
			this.rpttitle.Parent = this.PageHeader;
			this.rpttitle.Text = "Report Title";
			this.rpttitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rpttitle.Top = 30F;
			this.rpttitle.Width = 378F;
			this.pagenum.DataField = "pagenum";
			this.pagenum.Height = 18F;
			this.pagenum.Left = 636F;
			this.pagenum.Name = "pagenum";
			this.pagenum.Parent = this.PageHeader;
			this.pagenum.Text = "X";
			this.pagenum.Top = 12F;
			this.pagenum.Width = 108F;
			this.rptdtg.Height = 18F;
			this.rptdtg.Left = 6F;
			this.rptdtg.Name = "rptdtg";
			this.rptdtg.Parent = this.PageHeader;
			this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rptdtg.Top = 30F;
			this.rptdtg.Width = 150F;
			this.dba.DataField = "dba";
			this.dba.Height = 18F;
			this.dba.Left = 6F;
			this.dba.Name = "dba";
			this.dba.Parent = this.PageHeader;
			this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dba.Top = 6F;
			this.dba.Width = 282F;
			// 
			// PageFooter
			// 
			this.PageFooter.Height = 1F;
			this.PageFooter.Name = "PageFooter";
			// 
			// dbATLabel14
			// 
			this.dbATLabel14.ForeColor = System.Drawing.Color.Black;
			this.dbATLabel14.Height = 12F;
			this.dbATLabel14.Left = 390F;
			this.dbATLabel14.Name = "dbATLabel14";
			this.dbATLabel14.Parent = null;
			this.dbATLabel14.Text = "Ending Balance:";
			this.dbATLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATLabel14.Top = 18F;
			this.dbATLabel14.Width = 90F;
			this.dbATTextBox1.Height = 12F;
			this.dbATTextBox1.Left = 228F;
			this.dbATTextBox1.Name = "dbATTextBox1";
			this.dbATTextBox1.Parent = this.PageHeader;
			this.dbATTextBox1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox1.Top = 72F;
			this.dbATTextBox1.Width = 240F;
			this.dbATTextBox3.DataField = "trnqty";
			this.dbATTextBox3.Height = 18F;
			this.dbATTextBox3.Left = 486F;
			this.dbATTextBox3.Name = "dbATTextBox3";
			this.dbATTextBox3.OutputFormat = "0.000";
			this.dbATTextBox3.Parent = null;
			this.dbATTextBox3.SummaryFunc = dbAutoTrack.DataReports.AggregateType.RunningSum;
			this.dbATTextBox3.Top = 0F;
			this.dbATTextBox3.Width = 54F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
																							  this.dbATTextBox2});
			this.groupHeader1.Height = 13F;
			this.groupHeader1.Index = 1;
			this.groupHeader1.Name = "groupHeader1";
			this.dbATTextBox2.DataField = "listname";
			this.dbATTextBox2.Height = 11.04F;
			this.dbATTextBox2.Left = 0F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.Parent = this.groupHeader1;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 150F;
			this.dbATTextBox2.WordWrap = false;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 1F;
			this.groupFooter1.Name = "groupFooter1";
			this.ReportStart += new System.EventHandler(this.rpt_lsmgr_picklist_ReportStart);
			this.ReportEnd += new System.EventHandler(this.rpt_lsmgr_picklist_ReportEnd);
			this.DataInitialize += new System.EventHandler(this.rpt_lsmgr_picklist_DataInitialize);
			this.DataFetch += new System.EventHandler(this.rpt_lsmgr_picklist_DataFetch);
			base.ReportWidth = 763F;
			base.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
																			 this.PageHeader,
																			 this.groupHeader1,
																			 this.Detail,
																			 this.groupFooter1,
																			 this.PageFooter});
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
		#endregion
	}
}
