namespace selmero {
    
    /// <summary>
    /// The report whose designer half is AnimalImport.designer.cs: its sections and header fields.
    /// Nothing opens it.
    /// </summary>
    public partial class AnimalImport : dbAutoTrack.DataReports.Design.dbATReport {
        
        private System.ComponentModel.Container components = null;
        
        public AnimalImport() {
            InitializeComponent();
        }
        
        private void InitializeComponent() {
            this.PageHeader = new dbAutoTrack.DataReports.PageHeader();
            this.rpttitle = new dbAutoTrack.DataReports.dbATTextBox();
            this.pagenum = new dbAutoTrack.DataReports.dbATTextBox();
            this.rptdtg = new dbAutoTrack.DataReports.dbATTextBox();
            this.dbATLabel1 = new dbAutoTrack.DataReports.dbATLabel();
            this.dbATLine1 = new dbAutoTrack.DataReports.dbATLine();
            this.groupHeader1 = new dbAutoTrack.DataReports.GroupHeader();
            this.Detail = new dbAutoTrack.DataReports.Detail();
            this.groupFooter1 = new dbAutoTrack.DataReports.GroupFooter();
            this.PageFooter = new dbAutoTrack.DataReports.PageFooter();
            this.PageHeader.Controls.AddRange(new dbAutoTrack.DataReports.dbATControl[] {
                        this.rpttitle,
                        this.pagenum,
                        this.rptdtg,
                        this.dbATLabel1,
                        this.dbATLine1});
            base.Sections.AddRange(new dbAutoTrack.DataReports.Section[] {
                        this.PageHeader,
                        this.groupHeader1,
                        this.Detail,
                        this.groupFooter1,
                        this.PageFooter});
        }
    }
}
