namespace selmero {
    
    
    public partial class AnimalImport {
        
        private dbAutoTrack.DataReports.Detail Detail;
        
        private dbAutoTrack.DataReports.PageHeader PageHeader;
        
        private dbAutoTrack.DataReports.dbATTextBox rpttitle;
        
        private dbAutoTrack.DataReports.dbATTextBox pagenum;
        
        private dbAutoTrack.DataReports.PageFooter PageFooter;
        
        private dbAutoTrack.DataReports.GroupHeader groupHeader1;
        
        private dbAutoTrack.DataReports.GroupFooter groupFooter1;
        
        private dbAutoTrack.DataReports.dbATTextBox rptdtg;
        
        private dbAutoTrack.DataReports.dbATLabel dbATLabel1;
        
        private dbAutoTrack.DataReports.dbATLine dbATLine1;

        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
