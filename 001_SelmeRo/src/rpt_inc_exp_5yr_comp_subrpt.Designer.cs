//NOTE:  This file was automatically generated, do not edit.
//	     make any permanent changes in the code section of this report
namespace selmero
{
	
	/// <summary>
	/// Summary description for rpt_inc_exp_5yr_comp_subrpt.
	/// </summary>
	partial class rpt_inc_exp_5yr_comp_subrpt
	{

		#region Report Designer generated code
		private void InitializeComponent()
		{
			this.Detail = new dbAutoTrack.DataReports.Detail();
			this.dbATTextBox2 = new dbAutoTrack.DataReports.dbATTextBox();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanGrow = false;
			this.Detail.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
            this.dbATTextBox2});
			this.Detail.Height = 22F;
			this.Detail.Name = "Detail";
			this.Detail.Initialize += new System.EventHandler(this.Detail_Initialize);
			// 
			// dbATTextBox2
			// 
			this.dbATTextBox2.DataField = "AMT";
			this.dbATTextBox2.Height = 18F;
			this.dbATTextBox2.Left = 0F;
			this.dbATTextBox2.Name = "dbATTextBox2";
			this.dbATTextBox2.OutputFormat = "$#,##0.00";
			this.dbATTextBox2.Parent = this.Detail;
			this.dbATTextBox2.Text = "AMT";
			this.dbATTextBox2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dbATTextBox2.Top = 0F;
			this.dbATTextBox2.Width = 96F;
			this.dbATTextBox2.WordWrap = false;
			// 
			// rpt_inc_exp_5yr_comp_subrpt
			// 
			this.ReportWidth = 98F;
			this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.Detail});
			this.DataFetch += new System.EventHandler(this.rpt_inc_exp_5yr_comp_subrpt_DataFetch);
			this.DataInitialize += new System.EventHandler(this.rpt_inc_exp_5yr_comp_subrpt_DataInitialize);
			this.ReportEnd += new System.EventHandler(this.rpt_inc_exp_5yr_comp_subrpt_ReportEnd);
			this.ReportStart += new System.EventHandler(this.rpt_inc_exp_5yr_comp_subrpt_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
