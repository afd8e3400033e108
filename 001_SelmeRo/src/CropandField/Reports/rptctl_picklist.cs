/*
 * Shows a small dialog where the user picks one of six pick-list reports, then builds that report
 * and opens it in a modal viewer. On Load, fillrptlist fills the combo with six fixed names and
 * selects the first. The Generate button upper-cases the combo text and switches to one gen_
 * method. Each gen_ method builds a query and a connection string and passes both to a report
 * class, along with the date, mainfrm.currentledgerdba, a title and the alternate-colors flag. It
 * then declares a matching field schema, sets the page, generates the report and hands the
 * document to rpt_viewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace selmero.CropandField.Reports
{
	/// <summary>
	/// The form keeps no report state between clicks, so each Generate press builds a new report
	/// and data source from the current control values.
	/// </summary>
	public class rptctl_picklist : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UIButton printbtn;
		/// <summary>
		/// The combo's displayed text is the only input printbtn_Click uses to choose a report, so
		/// its item names and the switch cases must stay in step.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo rptlist;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Its Checked value is read at click time and passed into the report constructor.
		/// </summary>
		private Janus.Windows.EditControls.UICheckBox alternatecolors;

		public rptctl_picklist()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		private void rptctl_picklist_Load(object sender, EventArgs e)
		{
            // The list is filled here rather than in the constructor; by the time Load fires,
            // InitializeComponent has already created rptlist.
            fillrptlist();
		}

        private void fillrptlist()
        {   rptlist.DropDownList.ClearStructure();
            rptlist.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
            rptlist.DropDownList.Columns.Add("RPT");
            rptlist.DropDownList.DisplayMember = "RPT";
            // Display and value both use the one RPT column, so the selected Text is exactly the
            // item string added below.
            rptlist.DropDownList.ValueMember = "RPT";
            rptlist.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            // Each string here, once upper-cased, must equal a case label in printbtn_Click; for
            // example "Seed Treatment" becomes "SEED TREATMENT". A renamed item with no matching
            // case makes the button do nothing.
            rptlist.DropDownList.AddItem(new Object[] { "Crops" });
            rptlist.DropDownList.AddItem(new Object[] { "Seed Treatment" });
            rptlist.DropDownList.AddItem(new Object[] { "Fertilizers" });
            rptlist.DropDownList.AddItem(new Object[] { "Herbicides" });
            rptlist.DropDownList.AddItem(new Object[] { "Insecticides" });
            rptlist.DropDownList.AddItem(new Object[] { "Fungicides" });
            // Preselecting index 0 ("Crops") gives the combo text, so pressing Generate without
            // choosing prints the crops report.
            rptlist.SelectedIndex = 0;
        }

        private void printbtn_Click(object sender, EventArgs e)
		{
            // Upper-casing makes the match ignore case. The switch has no default, so text that
            // matches no label, such as a typed value, produces no report and no message.
            String selectedRPT = rptlist.Text.ToUpper();
            switch (selectedRPT)
            {
                case "CROPS":
                    gen_crops();
                    break;
                case "FERTILIZERS":
                    gen_fertilizers();
                    break;
                case "HERBICIDES":
                    gen_herbicides();
                    break;
                case "INSECTICIDES":
                    gen_insecticides();
                    break;
                case "FUNGICIDES":
                    gen_fungicides();
                    break;
                case "SEED TREATMENT":
                    gen_seedtreatments();
                    break;
            }
		}

        /// <summary>
        /// Lists every F_CROP row, since the query has no WHERE clause, mixing text columns with
        /// numeric rate, seed, spacing and cost columns.
        /// </summary>
        private void gen_crops()
        {
            dbutil mydb = new dbutil();
            String cstr;
            dbAutoTrack.DataReports.dbATReport report;
            dbAutoTrack.DataReports.ExternalDataSource extds;
            String SQRY = "";
            // The query is not run here; it is handed with the connection string to the report
            // constructor below.
            SQRY = "select CROP,VARIETY,APP_UNIT,TYPE," +
                                "RATE_ACRE,SEED_LB,ROW_SPACE,PLNT_SPACE,CST_APPU from F_CROP " ;

            // The same name and flag are used by all six gen_ methods, so every report reads from
            // one database.
            cstr = mydb.getconnectionstring("selmero", false);
            // Constructor arguments in order: today's date as a short date string in the current
            // culture, mainfrm.currentledgerdba, the title, the connection string, the query and
            // the alternate-row flag.
            report = new selmero.CropandField.Reports.rpt_picklist_crops(DateTime.Now.ToShortDateString(),
                        mainfrm.currentledgerdba, "Crops List Report", cstr, SQRY,alternatecolors.Checked);
            // Each field declared here has the same name as a selected column. Text columns are
            // String and the rate, seed, spacing and cost columns are Double, so a column added to
            // the query needs a matching entry here.
            extds = new dbAutoTrack.DataReports.ExternalDataSource();
            extds.AddDataFieldSchema("CROP",System.TypeCode.String);
            extds.AddDataFieldSchema("VARIETY", System.TypeCode.String);
            extds.AddDataFieldSchema("APP_UNIT", System.TypeCode.String);
            extds.AddDataFieldSchema("TYPE", System.TypeCode.String);
            extds.AddDataFieldSchema("RATE_ACRE", System.TypeCode.Double);
            extds.AddDataFieldSchema("SEED_LB", System.TypeCode.Double);
            extds.AddDataFieldSchema("ROW_SPACE", System.TypeCode.Double);
            extds.AddDataFieldSchema("PLNT_SPACE", System.TypeCode.Double);
            extds.AddDataFieldSchema("CST_APPU", System.TypeCode.Double);

            // The schema-only data source must be assigned before Generate.
            report.DataSource = extds;
            // The left margin is set to .75 and the paper to Letter; other page settings keep
            // whatever the report class gives them.
            report.PageSetting.Margins.Left = (float).75;
            report.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            report.Document.LicenseKey = "YOUR-LICENSE-KEY";
            report.Document.LicenseHash = "YOUR-LICENSE-HASH";
            // Generate runs after the data source, page and document settings are all in place,
            // because it produces the Document the viewer shows.
            report.Generate();

            // ShowDialog blocks until the viewer closes, so only one report window is open from
            // this picker at a time. Minimize and maximize are turned off to keep the viewer a
            // plain modal box.
            rpt_viewer dlg = new rpt_viewer();
            dlg.printViewer1.Document = report.Document;
            dlg.MinimizeBox = false;
            dlg.MaximizeBox = false;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Follows the same steps as gen_crops, but reads chemical items from F_CHEM limited to
        /// ITEMTYPE 4.
        /// </summary>
        private void gen_fertilizers()
        {
            dbutil mydb = new dbutil();
            String cstr;
            dbAutoTrack.DataReports.dbATReport report;
            dbAutoTrack.DataReports.ExternalDataSource extds;
            String SQRY = "";
            // The five chemical reports share this column list and differ only in the ITEMTYPE
            // value: 1 herbicides, 2 insecticides, 3 fungicides, 4 fertilizers, 5 seed treatment.
            SQRY = "select ITEMNAME,EPA,UNIT,RATE_ACRE,COST_UNIT,COST_ACRE,APP_UNIT,CST_APPU from F_CHEM " +
                    "WHERE ITEMTYPE=4 ";

            cstr = mydb.getconnectionstring("selmero", false);
            report = new selmero.CropandField.Reports.rpt_picklist_fertilizers(DateTime.Now.ToShortDateString(),
                        mainfrm.currentledgerdba, "Fertilizers List Report", cstr, SQRY, alternatecolors.Checked);
            extds = new dbAutoTrack.DataReports.ExternalDataSource();
            // The schema declares APP_UNIT among the text fields, before the numeric ones, though
            // the query selects it after COST_ACRE. Names and types match one for one.
            extds.AddDataFieldSchema("ITEMNAME", System.TypeCode.String);
            extds.AddDataFieldSchema("EPA", System.TypeCode.String);
            extds.AddDataFieldSchema("UNIT", System.TypeCode.String);
            extds.AddDataFieldSchema("APP_UNIT", System.TypeCode.String);
            extds.AddDataFieldSchema("RATE_ACRE", System.TypeCode.Double);
            extds.AddDataFieldSchema("COST_UNIT", System.TypeCode.Double);
            extds.AddDataFieldSchema("COST_ACRE", System.TypeCode.Double);
            extds.AddDataFieldSchema("CST_APPU", System.TypeCode.Double);

            report.DataSource = extds;
            report.PageSetting.Margins.Left = (float).75;
            report.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            report.Document.LicenseKey = "YOUR-LICENSE-KEY";
            report.Document.LicenseHash = "YOUR-LICENSE-HASH";
            report.Generate();

            rpt_viewer dlg = new rpt_viewer();
            dlg.printViewer1.Document = report.Document;
            dlg.MinimizeBox = false;
            dlg.MaximizeBox = false;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Same steps as gen_fertilizers with ITEMTYPE 5 and the seed treatment report class and
        /// title.
        /// </summary>
        private void gen_seedtreatments()
        {
            dbutil mydb = new dbutil();
            String cstr;
            dbAutoTrack.DataReports.dbATReport report;
            dbAutoTrack.DataReports.ExternalDataSource extds;
            String SQRY = "";
            SQRY = "select ITEMNAME,EPA,UNIT,RATE_ACRE,COST_UNIT,COST_ACRE,APP_UNIT,CST_APPU from F_CHEM " +
                    "WHERE ITEMTYPE=5 ";

            cstr = mydb.getconnectionstring("selmero", false);
            report = new selmero.CropandField.Reports.rpt_picklist_seedtreatments(DateTime.Now.ToShortDateString(),
                        mainfrm.currentledgerdba, "Seed Treatment List Report", cstr, SQRY, alternatecolors.Checked);
            extds = new dbAutoTrack.DataReports.ExternalDataSource();
            extds.AddDataFieldSchema("ITEMNAME", System.TypeCode.String);
            extds.AddDataFieldSchema("EPA", System.TypeCode.String);
            extds.AddDataFieldSchema("UNIT", System.TypeCode.String);
            extds.AddDataFieldSchema("APP_UNIT", System.TypeCode.String);
            extds.AddDataFieldSchema("RATE_ACRE", System.TypeCode.Double);
            extds.AddDataFieldSchema("COST_UNIT", System.TypeCode.Double);
            extds.AddDataFieldSchema("COST_ACRE", System.TypeCode.Double);
            extds.AddDataFieldSchema("CST_APPU", System.TypeCode.Double);

            report.DataSource = extds;
            report.PageSetting.Margins.Left = (float).75;
            report.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            report.Document.LicenseKey = "YOUR-LICENSE-KEY";
            report.Document.LicenseHash = "YOUR-LICENSE-HASH";
            report.Generate();

            rpt_viewer dlg = new rpt_viewer();
            dlg.printViewer1.Document = report.Document;
            dlg.MinimizeBox = false;
            dlg.MaximizeBox = false;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Same steps as gen_fertilizers with ITEMTYPE 1 and the herbicides report class and title.
        /// </summary>
        private void gen_herbicides()
        {
            dbutil mydb = new dbutil();
            String cstr;
            dbAutoTrack.DataReports.dbATReport report;
            dbAutoTrack.DataReports.ExternalDataSource extds;
            String SQRY = "";
            SQRY = "select ITEMNAME,EPA,UNIT,RATE_ACRE,COST_UNIT,COST_ACRE,APP_UNIT,CST_APPU from F_CHEM " +
                    "WHERE ITEMTYPE=1 ";

            cstr = mydb.getconnectionstring("selmero", false);
            report = new selmero.CropandField.Reports.rpt_picklist_herbicides(DateTime.Now.ToShortDateString(),
                        mainfrm.currentledgerdba, "Herbicides List Report", cstr, SQRY, alternatecolors.Checked);
            extds = new dbAutoTrack.DataReports.ExternalDataSource();
            extds.AddDataFieldSchema("ITEMNAME", System.TypeCode.String);
            extds.AddDataFieldSchema("EPA", System.TypeCode.String);
            extds.AddDataFieldSchema("UNIT", System.TypeCode.String);
            extds.AddDataFieldSchema("APP_UNIT", System.TypeCode.String);
            extds.AddDataFieldSchema("RATE_ACRE", System.TypeCode.Double);
            extds.AddDataFieldSchema("COST_UNIT", System.TypeCode.Double);
            extds.AddDataFieldSchema("COST_ACRE", System.TypeCode.Double);
            extds.AddDataFieldSchema("CST_APPU", System.TypeCode.Double);

            report.DataSource = extds;
            report.PageSetting.Margins.Left = (float).75;
            report.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            report.Document.LicenseKey = "YOUR-LICENSE-KEY";
            report.Document.LicenseHash = "YOUR-LICENSE-HASH";
            report.Generate();

            rpt_viewer dlg = new rpt_viewer();
            dlg.printViewer1.Document = report.Document;
            dlg.MinimizeBox = false;
            dlg.MaximizeBox = false;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Same steps as gen_fertilizers with ITEMTYPE 2 and the insecticides report class and
        /// title.
        /// </summary>
        private void gen_insecticides()
        {
            dbutil mydb = new dbutil();
            String cstr;
            dbAutoTrack.DataReports.dbATReport report;
            dbAutoTrack.DataReports.ExternalDataSource extds;
            String SQRY = "";
            SQRY = "select ITEMNAME,EPA,UNIT,RATE_ACRE,COST_UNIT,COST_ACRE,APP_UNIT,CST_APPU from F_CHEM " +
                    "WHERE ITEMTYPE=2 ";

            cstr = mydb.getconnectionstring("selmero", false);
            report = new selmero.CropandField.Reports.rpt_picklist_insecticides(DateTime.Now.ToShortDateString(),
                        mainfrm.currentledgerdba, "Insecticides List Report", cstr, SQRY, alternatecolors.Checked);
            extds = new dbAutoTrack.DataReports.ExternalDataSource();
            extds.AddDataFieldSchema("ITEMNAME", System.TypeCode.String);
            extds.AddDataFieldSchema("EPA", System.TypeCode.String);
            extds.AddDataFieldSchema("UNIT", System.TypeCode.String);
            extds.AddDataFieldSchema("APP_UNIT", System.TypeCode.String);
            extds.AddDataFieldSchema("RATE_ACRE", System.TypeCode.Double);
            extds.AddDataFieldSchema("COST_UNIT", System.TypeCode.Double);
            extds.AddDataFieldSchema("COST_ACRE", System.TypeCode.Double);
            extds.AddDataFieldSchema("CST_APPU", System.TypeCode.Double);

            report.DataSource = extds;
            report.PageSetting.Margins.Left = (float).75;
            report.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            report.Document.LicenseKey = "YOUR-LICENSE-KEY";
            report.Document.LicenseHash = "YOUR-LICENSE-HASH";
            report.Generate();

            rpt_viewer dlg = new rpt_viewer();
            dlg.printViewer1.Document = report.Document;
            dlg.MinimizeBox = false;
            dlg.MaximizeBox = false;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Same steps as gen_fertilizers with ITEMTYPE 3 and the fungicides report class and title.
        /// </summary>
        private void gen_fungicides()
        {
            dbutil mydb = new dbutil();
            String cstr;
            dbAutoTrack.DataReports.dbATReport report;
            dbAutoTrack.DataReports.ExternalDataSource extds;
            String SQRY = "";
            SQRY = "select ITEMNAME,EPA,UNIT,RATE_ACRE,COST_UNIT,COST_ACRE,APP_UNIT,CST_APPU from F_CHEM " +
                    "WHERE ITEMTYPE=3 ";

            cstr = mydb.getconnectionstring("selmero", false);
            report = new selmero.CropandField.Reports.rpt_picklist_fungicides(DateTime.Now.ToShortDateString(),
                        mainfrm.currentledgerdba, "Fungicides List Report", cstr, SQRY, alternatecolors.Checked);
            extds = new dbAutoTrack.DataReports.ExternalDataSource();
            extds.AddDataFieldSchema("ITEMNAME", System.TypeCode.String);
            extds.AddDataFieldSchema("EPA", System.TypeCode.String);
            extds.AddDataFieldSchema("UNIT", System.TypeCode.String);
            extds.AddDataFieldSchema("APP_UNIT", System.TypeCode.String);
            extds.AddDataFieldSchema("RATE_ACRE", System.TypeCode.Double);
            extds.AddDataFieldSchema("COST_UNIT", System.TypeCode.Double);
            extds.AddDataFieldSchema("COST_ACRE", System.TypeCode.Double);
            extds.AddDataFieldSchema("CST_APPU", System.TypeCode.Double);

            report.DataSource = extds;
            report.PageSetting.Margins.Left = (float).75;
            report.PageSetting.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            report.Document.LicenseKey = "YOUR-LICENSE-KEY";
            report.Document.LicenseHash = "YOUR-LICENSE-HASH";
            report.Generate();

            rpt_viewer dlg = new rpt_viewer();
            dlg.printViewer1.Document = report.Document;
            dlg.MinimizeBox = false;
            dlg.MaximizeBox = false;
            dlg.ShowDialog();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not when called from a
			// finalizer with disposing false.
			if( disposing )
			{
				// components can be null when the designer added no container-owned components,
				// hence the check.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base form always gets its Dispose call, whatever the value of disposing, so
			// window handles and child controls are released.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout rptlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptctl_picklist));
            this.printbtn = new Janus.Windows.EditControls.UIButton();
            this.rptlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.alternatecolors = new Janus.Windows.EditControls.UICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.rptlist)).BeginInit();
            this.SuspendLayout();
            // 
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(85, 70);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(91, 25);
            this.printbtn.TabIndex = 172;
            this.printbtn.Text = "&Generate Report";
            this.printbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // rptlist
            // 
            rptlist_DesignTimeLayout.LayoutString = resources.GetString("rptlist_DesignTimeLayout.LayoutString");
            this.rptlist.DesignTimeLayout = rptlist_DesignTimeLayout;
            this.rptlist.Location = new System.Drawing.Point(71, 12);
            this.rptlist.Name = "rptlist";
            this.rptlist.SelectedIndex = -1;
            this.rptlist.SelectedItem = null;
            this.rptlist.Size = new System.Drawing.Size(150, 20);
            this.rptlist.TabIndex = 173;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 174;
            this.label1.Text = "Pick List:";
            // 
            // alternatecolors
            // 
            this.alternatecolors.Location = new System.Drawing.Point(18, 41);
            this.alternatecolors.Name = "alternatecolors";
            this.alternatecolors.Size = new System.Drawing.Size(161, 23);
            this.alternatecolors.TabIndex = 177;
            this.alternatecolors.Text = "Alternate Row Colors";
            // 
            // rptctl_picklist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(251, 107);
            this.Controls.Add(this.alternatecolors);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rptlist);
            this.Controls.Add(this.printbtn);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptctl_picklist";
            this.Text = "Pick List Data...";
            this.Load += new System.EventHandler(this.rptctl_picklist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rptlist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

    }
}
