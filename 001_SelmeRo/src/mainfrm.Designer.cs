namespace selmero {
    using System.Windows.Forms;
    
    
    public partial class mainfrm : Form 
    {
        
        public static int licenserv;
        
        public bool licenseexpired;
        
        public bool lsmgr_msg;
        
        public bool forceexit;
        
        private gma.System.Windows.UserActivityHook GLOBALKEY_Hook;
        
        private bool GLOBALKEY_ctldown = false;
        
        private bool GLOBALKEY_shftdown = false;
        
        private bool GLOBALKEY_altdown = false;
        
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.HelpProvider helpProvider1;

        private System.Windows.Forms.MenuStrip acctngmenustrip;

        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem printerSetupToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem exportToFINPackToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem closeYearToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ledgerToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem chartOfAccountsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem beginningBalanceSheetToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem assetsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem liabilitiesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem pickListsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem backgroundToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem checkPrintingToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem gSTPSTToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem invoiceToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem payrollToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem registrationInformationToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem transactionPreferencesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem removeLedgerToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem removeYearToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem cashFlowPlannerToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem transactionsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem tranactionRegistersToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem reportByAccountToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem reportByGroupAccountsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem incomeExpenseToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem cashFlowToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem taxReportsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem chartOfAccountsToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem payrollRegisterToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem assetsToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem capitalAssetSalesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem capitalAssetPurchasesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem depreciationScheduleToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem aRReportsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ledgersToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem loanActivityToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem balanceSheetToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem financialStateToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem netWorthToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem productionAndSalesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem cropToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem livestockprodToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem milkToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem partnershipsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem percentageReportToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem transactionsToolStripMenuItem2;

        private System.Windows.Forms.ToolStripMenuItem profitLossToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem miscellaneousToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem recurringMonthlyBillsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem vendorListToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem employeeListToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem monthlyToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem modulesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem cropFieldManagerToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem acknoledgementsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem licenseAgreementToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		
		private System.Windows.Forms.ToolStripMenuItem dataViewerToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem aCOUNTTableToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem createdbscriptToolStripMenuItem;

        private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;

        private System.Windows.Forms.ToolStripPanel TopToolStripPanel;

        private System.Windows.Forms.ToolStripPanel RightToolStripPanel;

        private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;

        private System.Windows.Forms.ToolStripContentPanel ContentPanel;

        private System.Windows.Forms.ToolStripMenuItem viewtoolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem speedBarToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;

        private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager1;

        private Janus.Windows.UI.Dock.UIPanelGroup mainpanel;

        private Janus.Windows.UI.Dock.UIPanel taskpanel;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer taskpanelContainer;

        private Janus.Windows.UI.Dock.UIPanelGroup navpanel;

        private Janus.Windows.UI.Dock.UIPanel croppanel;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer croppanelContainer;

        private Janus.Windows.UI.Dock.UIPanel prefpanel;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer prefpanelContainer;

        private Janus.Windows.UI.Dock.UIPanel helppanel;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer helppanelContainer;

        private Janus.Windows.UI.Dock.UIPanel rptpanel;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer rptpanelContainer;

        private Janus.Windows.UI.Dock.UIPanel contactpanel;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer contactpanelContainer;

        private Janus.Windows.UI.Dock.UIPanel calpanel;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer calpanelContainer;

        internal System.Windows.Forms.ImageList smallimageList;

        internal System.Windows.Forms.ImageList largeImageList;

        private System.Windows.Forms.ToolStripMenuItem testFormToolStripMenuItem;
		
		private System.Windows.Forms.ToolStripMenuItem videoToolStripMenuItem;

        private System.Windows.Forms.TreeView helptree;

        private System.Windows.Forms.ImageList icandyimglist;

        private Janus.Windows.UI.Dock.UIPanelGroup cfpanel;

        private System.Windows.Forms.ToolStripMenuItem syncToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem contactsToolStripMenuItem;
        
        private System.Windows.Forms.TreeView contacttree;
        
        private System.Windows.Forms.ToolStripMenuItem calendarToolStripMenuItem;
        
        private System.Windows.Forms.TreeView maintree;
        
        private System.Windows.Forms.TreeView preftree;
        
        private System.Windows.Forms.TreeView reporttree;

        private System.Windows.Forms.ToolStripMenuItem newLedgerToolStripMenuItem;

        private System.Windows.Forms.ToolStripTextBox profilelabel;

        private System.Windows.Forms.ToolStripComboBox profilecombo;

        private System.Windows.Forms.ToolStripMenuItem scanSignatureToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem financialInstitutionsToolStripMenuItem;

        private System.Windows.Forms.Label label5;

        private Janus.Windows.GridEX.EditControls.MultiColumnCombo fieldcombo;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label4;

        private Janus.Windows.GridEX.EditControls.MultiColumnCombo cropyearcombo;

        private Janus.Windows.GridEX.EditControls.MultiColumnCombo farmcombo;

        private Janus.Windows.UI.Dock.UIPanel cftask;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer cftaskContainer;

        private System.Windows.Forms.MenuStrip cfmenustrip;

        private System.Windows.Forms.ToolStripMenuItem fToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem activityToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem modulesToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem cropToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem calculateToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem binVolumesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem metricConversionsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem accountingToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem cropToolStripMenuItem2;

        private System.Windows.Forms.ToolStripMenuItem seedingToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem seedTreatmentToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem productionToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem salesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem insuranceToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem paymentsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lDPToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem insuranceToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem deficiencyToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem disasterToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem otherToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem fieldToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem chemicalToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem fertilizerToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem soilToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem acreageToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem scoutingToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem yearComparisonToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem cropFieldAnalysisToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem landlordReportToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem picklistDataToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem calendarDiaryToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem printerSettingsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem farmsFieldsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem pickListsToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem removeCropYearToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem backgroundToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem unitSettingsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem registrationInfoToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem workToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem customWorkToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem grazingToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem allActivityToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem soilTestToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem nitrogenContentToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem tillageToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem plantingPractiveToolStripMenuItem;

        private System.Windows.Forms.TreeView cfmaintree;

        private Janus.Windows.UI.Dock.UIPanelGroup cfnav;

        private Janus.Windows.UI.Dock.UIPanel cfprefs;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer cfprefsContainer;

        private Janus.Windows.UI.Dock.UIPanel cfreports;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer cfreportsContainer;

        private Janus.Windows.UI.Dock.UIPanel cftools;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer cftoolsContainer;

        private Janus.Windows.UI.Dock.UIPanel cfhelp;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer cfhelpContainer;

        private Janus.Windows.UI.Dock.UIPanel cfacctng;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer cfacctngContainer;

        private Janus.Windows.UI.Dock.UIPanelGroup lspanel;

        private Janus.Windows.UI.Dock.UIPanel cflsmgr;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer cflsmgrContainer;

        private System.Windows.Forms.TreeView cfreporttree;

        private System.Windows.Forms.ToolStripMenuItem cflivestockManagerToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem livestockManagerToolStripMenuItem;

        private Janus.Windows.GridEX.EditControls.MultiColumnCombo ledgercombo;

        private System.Windows.Forms.Label ledgeryearcombolbl;

        private Janus.Windows.GridEX.EditControls.MultiColumnCombo ledgeryearcombo;

        private System.Windows.Forms.Label ledgercombolbl;

        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem2;

        private Janus.Windows.UI.Dock.UIPanel newspanel;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer newspanelContainer;

        private System.Windows.Forms.TreeView newstree;

        private Janus.Windows.EditControls.UIButton supportbtn;

        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem calculatorToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem createSampleLedgerToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem dataImportWizardToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem costCenterAllocationToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem processENTERKeyAsTABToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem manageProfilesToolStripMenuItem;

        private System.Windows.Forms.TreeView cfhelptree;

        private System.Windows.Forms.TreeView cfpreftree;

        private System.Windows.Forms.TreeView cftoolstree;

        private System.Windows.Forms.SplitContainer splitContainer1;

        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem vendorListToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem dataChecksToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem checkGroupIntegrityToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem version7MemosToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem preDefinedMemosToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem calendarDiaryEntriesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem dataImportWizardToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem cleanTransactionDataToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem reconcileDateEditorToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem overheadPercentageToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem allPaymentsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem vendorsvToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem moveAccountToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem inventoryToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem cropFieldManualToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem synchronizeWithSmartDeviceToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem installMobileSoftwareToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem viewLogFileToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem chartOfAccountsToolStripMenuItem2;

        private System.Windows.Forms.ToolStripMenuItem resetSizePositionToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem cropSalesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem licenseAgreementToolStripMenuItem1;

		private System.Windows.Forms.ToolStripMenuItem vistaPatchToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem accountsReceivableToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem statementsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem agingSummaryToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem milkTicketEditorToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem payrollTransactionEditorToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem salesToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem purchasesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem salesTaxToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem startupToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem partnershipsToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem partnersToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem percentagesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem massRecalculateToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem checkTransactionsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem remoteTechSupportToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem setDbPasswordToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem unsetDbPasswordToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem miscellaneousToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem3;

        private System.Windows.Forms.ToolStripMenuItem keyToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem remoteTechSupportToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem exportDataToCloudToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem importDataFromCloudToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem activateToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem invoicesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem fertilizerBatchToolStripMenuItem;

        private System.Windows.Forms.MenuStrip lsmgrMenuStrip;

        private System.Windows.Forms.ToolStripMenuItem lsmgrfileMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrbackupMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrdiaryMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrrestoreMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgreditMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrpicklistsMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrprefsMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrbackgroundMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrreginfoMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrCOAMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrinventoryMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgractivityMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrreportsMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrtoolsMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrcalcMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrcalcmathMenuItem;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem65;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem66;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem67;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem68;

        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem69;

        private System.Windows.Forms.ToolStripMenuItem lsmgrmodulesMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrmodacctngMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrmodcfMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrhelpMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgraboutMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrlicenseMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrupdatesMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrremotehelpMenuItem;

        private Janus.Windows.UI.Dock.UIPanel lstask;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer cctaskContainer;

        private System.Windows.Forms.ToolStripMenuItem lsmgrdatesMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrcalfCropMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrstockMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrtransfercalfMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrherdViewMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrorganizationToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrranchToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrherdsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrrFIDConfigToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrgrazingCellsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrtestToolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem lsmgrpurchaseToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem lsmgrsaleToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem bulkRntryToolStripMenuItem;

        private System.Windows.Forms.TreeView lsmaintree;

        private Janus.Windows.UI.Dock.UIPanelGroup lsnavx;

        private Janus.Windows.UI.Dock.UIPanel lshelp;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer lshelpContainer;

        private System.Windows.Forms.TreeView lshelptree;

        private Janus.Windows.UI.Dock.UIPanel lsprefs;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer lsprefsContainer;

        private System.Windows.Forms.TreeView lspreftree;

        private Janus.Windows.UI.Dock.UIPanel lsreports;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer lsreportsContainer;

        private System.Windows.Forms.TreeView lsreporttree;

        private Janus.Windows.UI.Dock.UIPanel ranchpanel;

        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;

        private Janus.Windows.GridEX.EditControls.MultiColumnCombo ranchcombo;

        private System.Windows.Forms.Label label6;

        private Janus.Windows.GridEX.EditControls.MultiColumnCombo herdcombo;

        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.ToolStripMenuItem defaultValuesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem reloadSampleDataToolStripMenuItem;

        private Janus.Windows.UI.Tab.UITab uiTab1;

        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;

        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;

        private Janus.Windows.UI.Tab.UITabPage cfmgrtab;

        private Janus.Windows.UI.Tab.UITabPage lsmgrtab;

        private Janus.Windows.UI.Tab.UITab uiTab2;

        private Janus.Windows.UI.Tab.UITabPage acctngtab;

        private System.Windows.Forms.ToolStripMenuItem picklistsToolStripMenuItem2;

        private System.Windows.Forms.ToolStripMenuItem soilTreatmentToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem bankStatementToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem creditCardStatementToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem renewSupportAgreementToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem tabletModeToolStripMenuItem;

        private Janus.Windows.Ribbon.DropDownCommand dropDownCommand1;

        private Janus.Windows.Ribbon.DropDownCommand dropDownCommand4;

        private Janus.Windows.Ribbon.DropDownCommand dropDownCommand3;

        private Janus.Windows.Ribbon.DropDownCommand dropDownCommand2;

        private System.Windows.Forms.NotifyIcon notifyIcon1;

        private System.Windows.Forms.ToolStripMenuItem scriptsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem runToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem2;

        private Fireball.Syntax.SyntaxDocument syntaxDocument1;

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private System.Windows.Forms.ToolStripMenuItem openSelmeRoToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem showLastPopupToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem exitSelmeRoToolStripMenuItem;

        private Janus.Windows.EditControls.UIGroupBox ledgerctlbox;

        private System.Windows.Forms.Timer baloontimer;

        private System.Windows.Forms.ToolStripMenuItem viewDataFiledToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem dataViewerToolStripMenuItem1;
    }	
}
