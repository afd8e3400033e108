/*
 * Builds a registration form report in which each detail band shows one row of query results,
 * under a title header and above a footer holding rich text and a picture. The constructor stores
 * a connection string and a query. At ReportStart a DataReader is created from them. It is opened
 * at DataInitialize, and each DataFetch copies one row into Fields until EOF is set. ReportEnd
 * closes the reader.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports;

namespace selmero
{
	public class rpt_registration : dbATReport
	{
		private Detail Detail;
		private PageHeader PageHeader;
		private PageFooter PageFooter;
		private System.ComponentModel.Container components = null;
		
		private string _datapath;
		private string _connstring;
		private string _querystring;
		private dbATTextBox dbATTextBox2;
		private dbATRichText dbATRichText1;
		private dbATTextBox dbATTextBox3;
		private dbATTextBox dbATTextBox5;
		private dbATTextBox dbATTextBox7;
		private dbATTextBox dbATTextBox8;
		private dbATTextBox dbATTextBox9;
		private dbATTextBox dbATTextBox10;
		private dbATTextBox dbATTextBox11;
		private dbATLabel dbATLabel7;
		private dbATLabel dbATLabel6;
		private dbATLabel dbATLabel5;
		private dbATLabel dbATLabel4;
		private dbATLabel dbATLabel3;
		private dbATLabel dbATLabel2;
		private dbATLabel dbATLabel1;
		private dbATLabel dbATLabel9;
		private dbATLabel dbATLabel8;
		private dbATLabel dbATLabel11;
		private dbATTextBox dbATTextBox4;
		private dbATLabel dbATLabel10;
		private dbATTextBox dbATTextBox1;
		private string _dba;
		private dbATPicture dbATPicture1;
		
		
		/// <summary>
		/// Only stores the strings; they are not used until ReportStart builds the reader.
		/// </summary>
		public rpt_registration(string connstring, string querystring)
		{
			_connstring = connstring;
			_querystring = querystring;
			InitializeComponent();	
		}
		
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
		
		private void PageHeader_Initialize(object sender, System.EventArgs e)
		{
			
		}
				
		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{
			
		}
		
		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{
			
		}
		
		private DataReader _reader;
		private DateTime _datetime;
				
		private void rpt_registration_ReportStart(object sender, System.EventArgs e)
		{
			_reader = new DataReader();
			_reader.SetQueryString(_connstring, _querystring);
		}
		
		private void rpt_registration_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);
		}
		
		private void Detail_Initialize(object sender, System.EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Runs after ReportStart, so the reader already has its connection and query.
		/// </summary>
		private void rpt_registration_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open();
		}
		
		private void rpt_registration_DataFetch(object sender, System.EventArgs e)
		{
			// Each fetch advances one row. When Read returns false, setting EOF ends the detail
			// bands, so an empty result sets EOF on the first fetch.
			if (_reader.Read())
			{
				foreach(dbATField Field in Fields)
				{
					// Values are matched by field name, so every report field needs a column of
					// the same name.
					Field.Value = _reader[Field.Name];
				}
			}
			else
			{
				EOF = true;
			}
		}
		
		private string _rtf;
		
		/// <summary>
		/// Detail rows are 18 high at Top 0, 18, 36, 54 and 72, so the last ends at 90 inside the
		/// band's 95.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rpt_registration));
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
			this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
			this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
			this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
			this.dbATRichText1 = new dbAutoTrack.DataReports.dbATRichText();
			this.dbATPicture1 = new dbAutoTrack.DataReports.dbATPicture();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			((dbAutoTrack.DataReports.Section)(this.Detail)).Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
			this.dbATLabel11,
			this.dbATTextBox4,
			this.dbATLabel10,
			this.dbATTextBox1,
			this.dbATLabel7,
			this.dbATLabel6,
			this.dbATLabel5,
			this.dbATLabel4,
			this.dbATLabel3,
			this.dbATLabel2,
			this.dbATTextBox11,
			this.dbATTextBox10,
			this.dbATTextBox9,
			this.dbATTextBox8,
			this.dbATTextBox7,
			this.dbATTextBox3,
			this.dbATTextBox5,
			this.dbATLabel1});
			((dbAutoTrack.DataReports.Section)(this.Detail)).Height = 95F;
			this.Detail.KeepTogether = true;
			((dbAutoTrack.DataReports.Section)(this.Detail)).Name = "Detail";
			((dbAutoTrack.DataReports.Section)(this.Detail)).Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATLabel11
			// 
			this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel11)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel11)).Left = 414F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel11)).Name = "dbATLabel11";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel11)).Parent = this.Detail;
			this.dbATLabel11.Text = "Date Printed:";
			this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel11)).Top = 36F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel11)).Width = 96F;
			// 
			// dbATTextBox4
			// 
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox4)).DataField = "dateprinted";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox4)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox4)).Left = 516F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox4)).Name = "dbATTextBox4";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox4)).Parent = this.Detail;
			this.dbATTextBox4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox4)).Top = 36F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox4)).Width = 222F;
			// 
			// dbATLabel10
			// 
			this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).Left = 414F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).Name = "dbATLabel10";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).Parent = this.Detail;
			this.dbATLabel10.Text = "Email:";
			this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).Top = 54F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel10)).Width = 96F;
			// 
			// dbATTextBox1
			// 
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).DataField = "email";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).Left = 516F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).Name = "dbATTextBox1";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).Parent = this.Detail;
			this.dbATTextBox1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).Top = 54F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox1)).Width = 222F;
			// 
			// dbATLabel7
			// 
			this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).Left = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).Name = "dbATLabel7";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).Parent = this.Detail;
			this.dbATLabel7.Text = "Telephone:";
			this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).Top = 72F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel7)).Width = 96F;
			// 
			// dbATLabel6
			// 
			this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).Left = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).Name = "dbATLabel6";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).Parent = this.Detail;
			this.dbATLabel6.Text = "Name:";
			this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).Top = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel6)).Width = 96F;
			// 
			// dbATLabel5
			// 
			this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel5)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel5)).Left = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel5)).Name = "dbATLabel5";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel5)).Parent = this.Detail;
			this.dbATLabel5.Text = "Address:";
			this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel5)).Top = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel5)).Width = 96F;
			// 
			// dbATLabel4
			// 
			this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).Left = 6F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).Name = "dbATLabel4";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).Parent = this.Detail;
			this.dbATLabel4.Text = "Country:";
			this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).Top = 54F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel4)).Width = 90F;
			// 
			// dbATLabel3
			// 
			this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).Left = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).Name = "dbATLabel3";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).Parent = this.Detail;
			this.dbATLabel3.Text = "City, St, Zip";
			this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).Top = 36F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel3)).Width = 96F;
			// 
			// dbATLabel2
			// 
			this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).Left = 414F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).Name = "dbATLabel2";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).Parent = this.Detail;
			this.dbATLabel2.Text = "Serial #:";
			this.dbATLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).Top = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel2)).Width = 96F;
			// 
			// dbATTextBox11
			// 
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).DataField = "serialno";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).Left = 516F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).Name = "dbATTextBox11";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).Parent = this.Detail;
			this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).Top = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox11)).Width = 222F;
			// 
			// dbATTextBox10
			// 
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).DataField = "version";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).Left = 516F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).Name = "dbATTextBox10";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).Parent = this.Detail;
			this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).Top = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox10)).Width = 222F;
			// 
			// dbATTextBox9
			// 
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).DataField = "country";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).Left = 96F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).Name = "dbATTextBox9";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).Parent = this.Detail;
			this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).Top = 54F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox9)).Width = 282F;
			this.dbATTextBox9.WordWrap = false;
			// 
			// dbATTextBox8
			// 
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).DataField = "telephone";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).Left = 96F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).Name = "dbATTextBox8";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).Parent = this.Detail;
			this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).Top = 72F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox8)).Width = 282F;
			this.dbATTextBox8.WordWrap = false;
			// 
			// dbATTextBox7
			// 
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox7)).DataField = "citystzip";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox7)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox7)).Left = 96F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox7)).Name = "dbATTextBox7";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox7)).Parent = this.Detail;
			this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox7)).Top = 36F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox7)).Width = 282F;
			this.dbATTextBox7.WordWrap = false;
			// 
			// dbATTextBox3
			// 
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).DataField = "name";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).Left = 96F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).Name = "dbATTextBox3";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).Parent = this.Detail;
			this.dbATTextBox3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).Top = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox3)).Width = 312F;
			this.dbATTextBox3.WordWrap = false;
			// 
			// dbATTextBox5
			// 
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).DataField = "addr1";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).Left = 96F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).Name = "dbATTextBox5";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).Parent = this.Detail;
			this.dbATTextBox5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).Top = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox5)).Width = 282F;
			this.dbATTextBox5.WordWrap = false;
			// 
			// dbATLabel1
			// 
			this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).Left = 414F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).Name = "dbATLabel1";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).Parent = this.Detail;
			this.dbATLabel1.Text = "Version:";
			this.dbATLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).Top = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel1)).Width = 96F;
			// 
			// PageHeader
			// 
			((dbAutoTrack.DataReports.Section)(this.PageHeader)).Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
			this.dbATLabel9,
			this.dbATTextBox2,
			this.dbATLabel8});
			((dbAutoTrack.DataReports.Section)(this.PageHeader)).Height = 87F;
			((dbAutoTrack.DataReports.Section)(this.PageHeader)).Name = "PageHeader";
			((dbAutoTrack.DataReports.Section)(this.PageHeader)).Initialize += new System.EventHandler(this.PageHeader_Initialize);
			// 
			// dbATLabel9
			// 
			this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel9)).Height = 30F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel9)).Left = 246F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel9)).Name = "dbATLabel9";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel9)).Parent = this.PageHeader;
			this.dbATLabel9.Text = "R E G I S T R A T I O N   F O R M";
			this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel9)).Top = 6F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel9)).Width = 270F;
			// 
			// dbATTextBox2
			// 
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).DataField = "applevel";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).Height = 18F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).Left = 246F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).Name = "dbATTextBox2";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).Parent = this.PageHeader;
			this.dbATTextBox2.Text = "XXX Version";
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).Top = 60F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).Visible = false;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATTextBox2)).Width = 270F;
			// 
			// dbATLabel8
			// 
			this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).Height = 24F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).Left = 246F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).Name = "dbATLabel8";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).Parent = this.PageHeader;
			this.dbATLabel8.Text = "SELMERO Farm Management";
			this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).Top = 36F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATLabel8)).Width = 270F;
			// 
			// PageFooter
			// 
			((dbAutoTrack.DataReports.Section)(this.PageFooter)).Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
			this.dbATRichText1,
			this.dbATPicture1});
			((dbAutoTrack.DataReports.Section)(this.PageFooter)).Height = 614F;
			((dbAutoTrack.DataReports.Section)(this.PageFooter)).Name = "PageFooter";
			// 
			// dbATRichText1
			// 
			((dbAutoTrack.DataReports.dbATControl)(this.dbATRichText1)).DataField = "";
			this.dbATRichText1.ForeColor = System.Drawing.SystemColors.WindowText;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATRichText1)).Height = 606F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATRichText1)).Left = 42F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATRichText1)).Name = "dbATRichText1";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATRichText1)).Parent = this.PageFooter;
			this.dbATRichText1.RTFStream = ((dbAutoTrack.DataReports.RTFStreamer)(resources.GetObject("dbATRichText1.RTFStream")));
			this.dbATRichText1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			((dbAutoTrack.DataReports.dbATControl)(this.dbATRichText1)).Top = 0F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATRichText1)).Width = 696F;
			// 
			// dbATPicture1
			// 
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture1)).DataField = "";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture1)).Height = 126F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture1)).Left = 264F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture1)).Name = "dbATPicture1";
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture1)).Parent = this.PageFooter;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture1)).Top = 672F;
			((dbAutoTrack.DataReports.dbATControl)(this.dbATPicture1)).Width = 144F;
			// 
			// rpt_registration
			// 
			this.ReportWidth = 777F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
			this.PageHeader,
			this.Detail,
			this.PageFooter});
			this.DataFetch += new System.EventHandler(this.rpt_registration_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_registration_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_registration_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_registration_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
