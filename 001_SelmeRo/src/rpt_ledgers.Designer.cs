namespace selmero
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Summary description for rpt_ledgers.
    /// </summary>
    public class rpt_ledgers : dbAutoTrack.DataReports.Design.dbATReport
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
		private string _datapath;
		private string _rpttitle;
		private string _rptdate;
		private string _rptstart;
		private string _rptend;
		private string _connstring;
		private bool _alternatecolors;
		private dbAutoTrack.DataReports.dbATTextBox dba;
		private string _dba;
		private string _querystring;
		private dbAutoTrack.DataReports.ReportHeader ReportHeader;
		private dbAutoTrack.DataReports.ReportFooter ReportFooter;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel13;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel15;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel17;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox4;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox3;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox5;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox1;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel6;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel10;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel4;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel3;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel8;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel5;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel9;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel2;
		private dbAutoTrack.DataReports.dbATLine dbATLine1;
		private dbAutoTrack.DataReports.dbATTextBox qtyval;
		private dbAutoTrack.DataReports.dbATTextBox qtytot;
		private dbAutoTrack.DataReports.dbATTextBox valueval;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox6;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox8;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox11;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel7;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox10;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox9;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox12;
		private dbAutoTrack.DataReports.dbATLabel dbATLabel11;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox13;
		private dbAutoTrack.DataReports.dbATTextBox dbATTextBox14;
		private System.String _groupname = "";
		private System.Int32 _pageNo;
		private System.Boolean _altRow;
		private DataReader _reader;
		private System.DateTime _datetime;
        
        public rpt_ledgers(string rptdate, string rptstart, string rptend, string dba,string rpttitle,string connstring,string querystring,bool alternatecolors)
        {
			_dba = dba;
            _rpttitle = rpttitle;
            _connstring = connstring;
            _querystring = querystring;
            _rptdate = rptdate;
            _rptstart = rptstart;
            _rptend = rptend;
            _alternatecolors = alternatecolors;
			
			//
			// Required for Windows Form Designer support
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
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		
		#region Report Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.dbATTextBox12 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox6 = new dbAutoTrack.DataReports.dbATTextBox();
            this.valueval = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox5 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox1 = new dbAutoTrack.DataReports.dbATTextBox();
            this.qtyval = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.dbATLabel11 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel6 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel10 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel4 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel3 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel8 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel5 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel9 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel2 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLabel17 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox4 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox3 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel15 = new dbAutoTrack.DataReports.dbATLabel();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dba = new dbAutoTrack.DataReports.dbATTextBox();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.dbATTextBox13 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox8 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox7 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel13 = new dbAutoTrack.DataReports.dbATLabel();
            this.qtytot = new dbAutoTrack.DataReports.dbATTextBox();
            this.ReportHeader = new dbAutoTrack.DataReports.ReportHeader();
            this.ReportFooter = new dbAutoTrack.DataReports.ReportFooter();
            this.dbATTextBox14 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox11 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel7 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATTextBox10 = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATTextBox9 = new dbAutoTrack.DataReports.dbATTextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                        this.dbATTextBox12,
                        this.dbATTextBox6,
                        this.valueval,
                        this.dbATTextBox5,
                        this.dbATTextBox1,
                        this.qtyval});
            this.Detail.Height = 20F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
            // 
            // dbATTextBox12
            // 
            this.dbATTextBox12.DataField = "sharequantity";
            this.dbATTextBox12.Height = 18F;
            this.dbATTextBox12.Left = 474F;
            this.dbATTextBox12.Name = "dbATTextBox12";
            this.dbATTextBox12.OutputFormat = "0.00";
            this.dbATTextBox12.Parent = this.Detail;
            this.dbATTextBox12.Text = "sharequantity";
            this.dbATTextBox12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox12.Top = 0F;
            this.dbATTextBox12.Width = 90F;
            // 
            // dbATTextBox6
            // 
            this.dbATTextBox6.DataField = "acctbal";
            this.dbATTextBox6.Height = 18F;
            this.dbATTextBox6.Left = 564F;
            this.dbATTextBox6.Name = "dbATTextBox6";
            this.dbATTextBox6.OutputFormat = "$#,##0.00";
            this.dbATTextBox6.Parent = this.Detail;
            this.dbATTextBox6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox6.Top = 0F;
            this.dbATTextBox6.Width = 90F;
            // 
            // valueval
            // 
            this.valueval.DataField = "acctmktval";
            this.valueval.Height = 18F;
            this.valueval.Left = 654F;
            this.valueval.Name = "valueval";
            this.valueval.OutputFormat = "$#,##0.00";
            this.valueval.Parent = this.Detail;
            this.valueval.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.valueval.Top = 0F;
            this.valueval.Width = 96F;
            // 
            // dbATTextBox5
            // 
            this.dbATTextBox5.DataField = "acctname";
            this.dbATTextBox5.Height = 18F;
            this.dbATTextBox5.Left = 126F;
            this.dbATTextBox5.Name = "dbATTextBox5";
            this.dbATTextBox5.Parent = this.Detail;
            this.dbATTextBox5.Top = 0F;
            this.dbATTextBox5.Width = 258F;
            // 
            // dbATTextBox1
            // 
            this.dbATTextBox1.Height = 18F;
            this.dbATTextBox1.Left = 0F;
            this.dbATTextBox1.Name = "dbATTextBox1";
            this.dbATTextBox1.Parent = this.Detail;
            this.dbATTextBox1.Top = 0F;
            this.dbATTextBox1.Width = 126F;
            // 
            // qtyval
            // 
            this.qtyval.DataField = "quantity";
            this.qtyval.Height = 18F;
            this.qtyval.Left = 384F;
            this.qtyval.Name = "qtyval";
            this.qtyval.OutputFormat = "0.00";
            this.qtyval.Parent = this.Detail;
            this.qtyval.Text = "quantity";
            this.qtyval.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.qtyval.Top = 0F;
            this.qtyval.Width = 90F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                        this.dbATLabel11,
                        this.dbATLine1,
                        this.dbATLabel1,
                        this.dbATLabel6,
                        this.dbATLabel10,
                        this.dbATLabel4,
                        this.dbATLabel3,
                        this.dbATLabel8,
                        this.dbATLabel5,
                        this.dbATLabel9,
                        this.dbATLabel2,
                        this.dbATLabel17,
                        this.dbATTextBox4,
                        this.dbATTextBox3,
                        this.dbATLabel15,
                        this.rpttitle,
                        this.pagenum,
                        this.rptdtg,
                        this.dba});
            this.PageHeader.Height = 118F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Initialize += new System.EventHandler(this.PageHeader_Initialize);
            // 
            // dbATLabel11
            // 
            this.dbATLabel11.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel11.Height = 18F;
            this.dbATLabel11.Left = 480F;
            this.dbATLabel11.Name = "dbATLabel11";
            this.dbATLabel11.Parent = this.PageHeader;
            this.dbATLabel11.Text = "Share Qty";
            this.dbATLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel11.Top = 96F;
            this.dbATLabel11.Width = 60F;
            this.dbATLabel11.WordWrap = false;
            // 
            // dbATLine1
            // 
            this.dbATLine1.BorderBottomColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderLeftColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderRightColor = System.Drawing.Color.Transparent;
            this.dbATLine1.BorderTopColor = System.Drawing.Color.Transparent;
            this.dbATLine1.LineWeight = 1F;
            this.dbATLine1.Name = "dbATLine1";
            this.dbATLine1.Parent = this.PageHeader;
            this.dbATLine1.X1 = 786F;
            this.dbATLine1.X2 = 0F;
            this.dbATLine1.Y1 = 114F;
            this.dbATLine1.Y2 = 114F;
            // 
            // dbATLabel1
            // 
            this.dbATLabel1.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel1.Height = 18F;
            this.dbATLabel1.Left = 126F;
            this.dbATLabel1.Name = "dbATLabel1";
            this.dbATLabel1.Parent = this.PageHeader;
            this.dbATLabel1.Text = "Account";
            this.dbATLabel1.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel1.Top = 96F;
            this.dbATLabel1.Width = 180F;
            this.dbATLabel1.WordWrap = false;
            // 
            // dbATLabel6
            // 
            this.dbATLabel6.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel6.Height = 18F;
            this.dbATLabel6.Left = 588F;
            this.dbATLabel6.Name = "dbATLabel6";
            this.dbATLabel6.Parent = this.PageHeader;
            this.dbATLabel6.Text = "Cost";
            this.dbATLabel6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel6.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel6.Top = 96F;
            this.dbATLabel6.Width = 78F;
            this.dbATLabel6.WordWrap = false;
            // 
            // dbATLabel10
            // 
            this.dbATLabel10.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel10.Height = 18F;
            this.dbATLabel10.Left = 606F;
            this.dbATLabel10.Name = "dbATLabel10";
            this.dbATLabel10.Parent = this.PageHeader;
            this.dbATLabel10.Text = "Accumulated";
            this.dbATLabel10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel10.Top = 48F;
            this.dbATLabel10.Visible = false;
            this.dbATLabel10.Width = 78F;
            this.dbATLabel10.WordWrap = false;
            // 
            // dbATLabel4
            // 
            this.dbATLabel4.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel4.Height = 18F;
            this.dbATLabel4.Left = 558F;
            this.dbATLabel4.Name = "dbATLabel4";
            this.dbATLabel4.Parent = this.PageHeader;
            this.dbATLabel4.Text = "Share";
            this.dbATLabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel4.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel4.Top = 48F;
            this.dbATLabel4.Visible = false;
            this.dbATLabel4.Width = 48F;
            this.dbATLabel4.WordWrap = false;
            // 
            // dbATLabel3
            // 
            this.dbATLabel3.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel3.Height = 18F;
            this.dbATLabel3.Left = 414F;
            this.dbATLabel3.Name = "dbATLabel3";
            this.dbATLabel3.Parent = this.PageHeader;
            this.dbATLabel3.Text = "Qty";
            this.dbATLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel3.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel3.Top = 96F;
            this.dbATLabel3.Width = 36F;
            this.dbATLabel3.WordWrap = false;
            // 
            // dbATLabel8
            // 
            this.dbATLabel8.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel8.Height = 18F;
            this.dbATLabel8.Left = 672F;
            this.dbATLabel8.Name = "dbATLabel8";
            this.dbATLabel8.Parent = this.PageHeader;
            this.dbATLabel8.Text = "Value";
            this.dbATLabel8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel8.Top = 96F;
            this.dbATLabel8.Width = 96F;
            this.dbATLabel8.WordWrap = false;
            // 
            // dbATLabel5
            // 
            this.dbATLabel5.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel5.Height = 18F;
            this.dbATLabel5.Left = 558F;
            this.dbATLabel5.Name = "dbATLabel5";
            this.dbATLabel5.Parent = this.PageHeader;
            this.dbATLabel5.Text = "Qty";
            this.dbATLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel5.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel5.Top = 66F;
            this.dbATLabel5.Visible = false;
            this.dbATLabel5.Width = 48F;
            this.dbATLabel5.WordWrap = false;
            // 
            // dbATLabel9
            // 
            this.dbATLabel9.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel9.Height = 18F;
            this.dbATLabel9.Left = 606F;
            this.dbATLabel9.Name = "dbATLabel9";
            this.dbATLabel9.Parent = this.PageHeader;
            this.dbATLabel9.Text = "Depreciation";
            this.dbATLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dbATLabel9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel9.Top = 66F;
            this.dbATLabel9.Visible = false;
            this.dbATLabel9.Width = 78F;
            this.dbATLabel9.WordWrap = false;
            // 
            // dbATLabel2
            // 
            this.dbATLabel2.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel2.Height = 18F;
            this.dbATLabel2.Left = 0F;
            this.dbATLabel2.Name = "dbATLabel2";
            this.dbATLabel2.Parent = this.PageHeader;
            this.dbATLabel2.Text = "Group";
            this.dbATLabel2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel2.Top = 96F;
            this.dbATLabel2.Width = 126F;
            this.dbATLabel2.WordWrap = false;
            // 
            // dbATLabel17
            // 
            this.dbATLabel17.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel17.Height = 12F;
            this.dbATLabel17.Left = 396F;
            this.dbATLabel17.Name = "dbATLabel17";
            this.dbATLabel17.Parent = this.PageHeader;
            this.dbATLabel17.Text = "-";
            this.dbATLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dbATLabel17.Top = 48F;
            this.dbATLabel17.Width = 12F;
            // 
            // dbATTextBox4
            // 
            this.dbATTextBox4.DataField = "";
            this.dbATTextBox4.Height = 14.4F;
            this.dbATTextBox4.Left = 408F;
            this.dbATTextBox4.Name = "dbATTextBox4";
            this.dbATTextBox4.Parent = this.PageHeader;
            this.dbATTextBox4.Text = "99/99/9999";
            this.dbATTextBox4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dbATTextBox4.Top = 48F;
            this.dbATTextBox4.Width = 66F;
            // 
            // dbATTextBox3
            // 
            this.dbATTextBox3.Height = 14.4F;
            this.dbATTextBox3.Left = 336F;
            this.dbATTextBox3.Name = "dbATTextBox3";
            this.dbATTextBox3.Parent = this.PageHeader;
            this.dbATTextBox3.Text = "00/00/0000";
            this.dbATTextBox3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATTextBox3.Top = 48F;
            this.dbATTextBox3.Width = 60F;
            // 
            // dbATLabel15
            // 
            this.dbATLabel15.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel15.Height = 14.4F;
            this.dbATLabel15.Left = 276F;
            this.dbATLabel15.Name = "dbATLabel15";
            this.dbATLabel15.Parent = this.PageHeader;
            this.dbATLabel15.Text = "Report for:";
            this.dbATLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dbATLabel15.Top = 48F;
            this.dbATLabel15.Width = 60F;
            // 
            // rpttitle
            // 
            this.rpttitle.DataField = "rpttitle";
            this.rpttitle.Height = 19.2F;
            this.rpttitle.Left = 186F;
            this.rpttitle.Name = "rpttitle";
            this.rpttitle.Parent = this.PageHeader;
            this.rpttitle.Text = "Report Title";
            this.rpttitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rpttitle.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpttitle.Top = 24F;
            this.rpttitle.Width = 378F;
            // 
            // pagenum
            // 
            this.pagenum.DataField = "pagenum";
            this.pagenum.Height = 18F;
            this.pagenum.Left = 654F;
            this.pagenum.Name = "pagenum";
            this.pagenum.Parent = this.PageHeader;
            this.pagenum.Text = "X";
            this.pagenum.Top = 0F;
            this.pagenum.Width = 108F;
            // 
            // rptdtg
            // 
            this.rptdtg.Height = 18F;
            this.rptdtg.Left = 12F;
            this.rptdtg.Name = "rptdtg";
            this.rptdtg.Parent = this.PageHeader;
            this.rptdtg.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.dba.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dba.Top = 0F;
            this.dba.Width = 138F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 1F;
            this.PageFooter.Name = "PageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                        this.dbATTextBox2});
            this.groupHeader1.Height = 8F;
            this.groupHeader1.Index = 1;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Initialize += new System.EventHandler(this.GroupHeader1_Initialize);
            // 
            // dbATTextBox2
            // 
            this.dbATTextBox2.DataField = "GROUP_SEQ";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 0F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.Parent = this.groupHeader1;
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Visible = false;
            this.dbATTextBox2.Width = 96F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.CanGrow = false;
            this.groupFooter1.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                        this.dbATTextBox13,
                        this.dbATTextBox8,
                        this.dbATTextBox7,
                        this.dbATLabel13,
                        this.qtytot});
            this.groupFooter1.Height = 18F;
            this.groupFooter1.KeepTogether = true;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.Initialize += new System.EventHandler(this.GroupFooter1_Initialize);
            // 
            // dbATTextBox13
            // 
            this.dbATTextBox13.DataField = "sharequantity";
            this.dbATTextBox13.Height = 18F;
            this.dbATTextBox13.Left = 474F;
            this.dbATTextBox13.Name = "dbATTextBox13";
            this.dbATTextBox13.OutputFormat = "0.00";
            this.dbATTextBox13.Parent = this.groupFooter1;
            this.dbATTextBox13.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox13.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox13.Top = 0F;
            this.dbATTextBox13.Width = 90F;
            // 
            // dbATTextBox8
            // 
            this.dbATTextBox8.DataField = "acctbal";
            this.dbATTextBox8.Height = 18F;
            this.dbATTextBox8.Left = 564F;
            this.dbATTextBox8.Name = "dbATTextBox8";
            this.dbATTextBox8.OutputFormat = "$#,##0.00";
            this.dbATTextBox8.Parent = this.groupFooter1;
            this.dbATTextBox8.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox8.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox8.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox8.Top = 0F;
            this.dbATTextBox8.Width = 90F;
            // 
            // dbATTextBox7
            // 
            this.dbATTextBox7.DataField = "acctmktval";
            this.dbATTextBox7.Height = 18F;
            this.dbATTextBox7.Left = 654F;
            this.dbATTextBox7.Name = "dbATTextBox7";
            this.dbATTextBox7.OutputFormat = "$#,##0.00";
            this.dbATTextBox7.Parent = this.groupFooter1;
            this.dbATTextBox7.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox7.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.dbATTextBox7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox7.Top = 0F;
            this.dbATTextBox7.Width = 96F;
            // 
            // dbATLabel13
            // 
            this.dbATLabel13.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel13.Height = 18F;
            this.dbATLabel13.Left = 318F;
            this.dbATLabel13.Name = "dbATLabel13";
            this.dbATLabel13.Parent = this.groupFooter1;
            this.dbATLabel13.Text = "SubTotals:";
            this.dbATLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel13.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel13.Top = 0F;
            this.dbATLabel13.Width = 66F;
            // 
            // qtytot
            // 
            this.qtytot.DataField = "quantity";
            this.qtytot.Height = 18F;
            this.qtytot.Left = 384F;
            this.qtytot.Name = "qtytot";
            this.qtytot.OutputFormat = "0.00";
            this.qtytot.Parent = this.groupFooter1;
            this.qtytot.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.qtytot.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.Group;
            this.qtytot.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.qtytot.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qtytot.Top = 0F;
            this.qtytot.Width = 90F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                        this.dbATTextBox14,
                        this.dbATTextBox11,
                        this.dbATLabel7,
                        this.dbATTextBox10,
                        this.dbATTextBox9});
            this.ReportFooter.Height = 20F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dbATTextBox14
            // 
            this.dbATTextBox14.DataField = "sharequantity";
            this.dbATTextBox14.Height = 18F;
            this.dbATTextBox14.Left = 480F;
            this.dbATTextBox14.Name = "dbATTextBox14";
            this.dbATTextBox14.OutputFormat = "0.00";
            this.dbATTextBox14.Parent = this.ReportFooter;
            this.dbATTextBox14.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox14.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox14.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox14.Top = 0F;
            this.dbATTextBox14.Width = 84F;
            // 
            // dbATTextBox11
            // 
            this.dbATTextBox11.DataField = "quantity";
            this.dbATTextBox11.Height = 18F;
            this.dbATTextBox11.Left = 384F;
            this.dbATTextBox11.Name = "dbATTextBox11";
            this.dbATTextBox11.OutputFormat = "0.00";
            this.dbATTextBox11.Parent = this.ReportFooter;
            this.dbATTextBox11.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox11.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox11.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox11.Top = 0F;
            this.dbATTextBox11.Width = 90F;
            // 
            // dbATLabel7
            // 
            this.dbATLabel7.ForeColor = System.Drawing.Color.Black;
            this.dbATLabel7.Height = 18F;
            this.dbATLabel7.Left = 306F;
            this.dbATLabel7.Name = "dbATLabel7";
            this.dbATLabel7.Parent = this.ReportFooter;
            this.dbATLabel7.Text = "Grand Totals:";
            this.dbATLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATLabel7.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATLabel7.Top = 0F;
            this.dbATLabel7.Width = 78F;
            // 
            // dbATTextBox10
            // 
            this.dbATTextBox10.DataField = "acctmktval";
            this.dbATTextBox10.Height = 18F;
            this.dbATTextBox10.Left = 654F;
            this.dbATTextBox10.Name = "dbATTextBox10";
            this.dbATTextBox10.OutputFormat = "$#,##0.00";
            this.dbATTextBox10.Parent = this.ReportFooter;
            this.dbATTextBox10.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox10.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox10.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox10.Top = 0F;
            this.dbATTextBox10.Width = 96F;
            // 
            // dbATTextBox9
            // 
            this.dbATTextBox9.DataField = "acctbal";
            this.dbATTextBox9.Height = 18F;
            this.dbATTextBox9.Left = 564F;
            this.dbATTextBox9.Name = "dbATTextBox9";
            this.dbATTextBox9.OutputFormat = "$#,##0.00";
            this.dbATTextBox9.Parent = this.ReportFooter;
            this.dbATTextBox9.SummaryFunc = dbAutoTrack.DataReports.AggregateType.Sum;
            this.dbATTextBox9.SummaryRunning = dbAutoTrack.DataReports.SummaryRunning.All;
            this.dbATTextBox9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dbATTextBox9.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox9.Top = 0F;
            this.dbATTextBox9.Width = 90F;
            // 
            // rpt_ledgers
            // 
            this.ReportWidth = 793F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
                        this.ReportHeader,
                        this.PageHeader,
                        this.groupHeader1,
                        this.Detail,
                        this.groupFooter1,
                        this.PageFooter,
                        this.ReportFooter});
            this.DataFetch += new System.EventHandler(this.rpt_ledgers_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_ledgers_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_ledgers_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_ledgers_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private void PageHeader_Initialize(object sender, System.EventArgs e)
        {
			 rptdtg.Value =_rptdate;
			 rpttitle.Value =_rpttitle;
            System.DateTime rEnd;
			rEnd=DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture);
			int endyear = rEnd.Year;
			rEnd=DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture);
			System.DateTime rStartDate = new DateTime(endyear, rEnd.Month, 1);
			rEnd=DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture);
			int nextyear = rEnd.Year;
			rEnd=DateTime.Parse(_rptend,System.Globalization.CultureInfo.InvariantCulture).AddMonths(1);
			System.DateTime rEndDate = new DateTime(nextyear, rEnd.Month, 1); 
			this.dbATTextBox3.Value = this._rptstart;
					this.dbATTextBox4.Value = this._rptend;
					this.dba.Value = this._dba;
			pagenum.Value = "Page : " + _pageNo.ToString() + " of " + this.MaxPages.ToString();
			_pageNo = (_pageNo + 1);
		}

        private void GroupHeader1_Initialize(object sender, System.EventArgs e)
        {
        }

        private void GroupFooter1_Initialize(object sender, System.EventArgs e)
        {
        }


        private void rpt_ledgers_ReportStart(object sender, System.EventArgs e)
        {
			_pageNo = 1;
			_altRow = false;
			_datetime = DateTime.Now; 
            _reader = new DataReader();
            _reader.SetQueryString(this._connstring, _querystring);
        }

        private void rpt_ledgers_ReportEnd(object sender, System.EventArgs e)
        {
           _reader.Close(true);
       }

        private void Detail_Initialize(object sender, System.EventArgs e)
        {
			if(_alternatecolors == true)
			{
				if(_altRow == true)
				{
					Detail.BackColor = System.Drawing.Color.LightGray;
					_altRow = false;
				}
				else
				{
					Detail.BackColor = System.Drawing.Color.Transparent;
					_altRow = true;
				}
			}
		}
		#endregion

        private void rpt_ledgers_DataInitialize(object sender, System.EventArgs e)
        {
            _reader.Open();
        }

        private void rpt_ledgers_DataFetch(object sender, System.EventArgs e)
        {
            if (_reader.Read())
            {
                foreach (dbAutoTrack.DataReports.dbATField fld in this.Fields)
                {
                    fld.Value = _reader[fld.Name];
                }
				dbutil d = new dbutil();
				string _wgroup = d.getgroupname(this.GetCurrentDBValue("GROUP_SEQ").ToString());
				if(_wgroup != _groupname)
				{
					this.dbATTextBox1.Value = _wgroup;
					this._groupname = _wgroup;
				}
				else
				{
					this.dbATTextBox1.Value = "";
				}
            }
            else
            {
                this.EOF = true;
            }
        }
    }
}
