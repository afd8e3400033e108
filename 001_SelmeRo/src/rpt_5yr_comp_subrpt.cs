/*
 * Renders a one-column list from a query as a sub-report, each record printing its ITEM value in
 * the detail row. The caller passes the connection and query through SetParameters before the
 * report runs. ReportStart builds a DataReader from them, DataInitialize opens it, DataFetch
 * copies one row into the report fields per call, and ReportEnd closes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports.Viewer;
using dbAutoTrack.DataReports;

namespace selmero {
    public class rpt_5yr_comp_subrpt : dbATReport {
        private Detail Detail;
        private System.ComponentModel.Container components;
        private string _datapath = null;
        private string _querystring = null;
        private string _connstring = null;

        public rpt_5yr_comp_subrpt() {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Designer Code
        private dbAutoTrack.DataReports.dbATTextBox dbATTextBox2;

        private DataReader _reader;

        private void GroupHeader1_Initialize(object sender, System.EventArgs e) {
        }

        private void GroupFooter1_Initialize(object sender, System.EventArgs e) {
        }

        private void rpt_5yr_comp_subrpt_ReportStart(object sender, System.EventArgs e) {
            dbutil dbu = new dbutil();

            _reader = new DataReader();

            dbu.debugmessage("_querystring:" + _querystring);

            // The connection and query come from SetParameters; if it was never called, both are
            // still null here.
            _reader.SetQueryString(_connstring, _querystring);

        }

        private void rpt_5yr_comp_subrpt_ReportEnd(object sender, System.EventArgs e) {
            _reader.Close(true);
        }

        private void Detail_Initialize(object sender, System.EventArgs e) {

        }

        private void rpt_5yr_comp_subrpt_DataInitialize(object sender, System.EventArgs e) {
            _reader.Open();
        }

        private void rpt_5yr_comp_subrpt_DataFetch(object sender, System.EventArgs e) {
            //Called to fetch data for each record.
            //Populate the values of the report's fields accordingly (using the this.Fields list).
            if (_reader.Read()) {
                // Fields are filled by name, so each field takes the query column with the same
                // name, for example ITEM for dbATTextBox2.
                foreach (dbAutoTrack.DataReports.dbATField _field in this.Fields) {
                    _field.Value = _reader[_field.Name];
                }
            }
            else {
                // Setting EOF tells the report that no more records follow, which ends the fetch
                // calls.
                this.EOF = true;
            }
        }

        internal void SetParameters(string connstring, String querystring) {
            _connstring = connstring;
            _querystring = querystring;

        }

        private void InitializeComponent() {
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
            this.dbATTextBox2.DataField = "ITEM";
            this.dbATTextBox2.Height = 18F;
            this.dbATTextBox2.Left = 0F;
            this.dbATTextBox2.Name = "dbATTextBox2";
            this.dbATTextBox2.Parent = this.Detail;
            this.dbATTextBox2.Text = "ITEM";
            this.dbATTextBox2.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dbATTextBox2.Top = 0F;
            this.dbATTextBox2.Width = 158.4F;
            this.dbATTextBox2.WordWrap = false;
            // 
            // rpt_5yr_comp_subrpt
            // 
            this.ReportWidth = 162.048F;
            this.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
            this.Detail});
            this.DataFetch += new System.EventHandler(this.rpt_5yr_comp_subrpt_DataFetch);
            this.DataInitialize += new System.EventHandler(this.rpt_5yr_comp_subrpt_DataInitialize);
            this.ReportEnd += new System.EventHandler(this.rpt_5yr_comp_subrpt_ReportEnd);
            this.ReportStart += new System.EventHandler(this.rpt_5yr_comp_subrpt_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
