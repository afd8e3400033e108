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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Seeding");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Seed Treatment");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Production");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Sales");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Insurance");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("LDP");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Insurance");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Deficiency");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Disaster");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Other");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Payments", new System.Windows.Forms.TreeNode[] {
                    treeNode6,
                    treeNode7,
                    treeNode8,
                    treeNode9,
                    treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Crop", new System.Windows.Forms.TreeNode[] {
                    treeNode1,
                    treeNode2,
                    treeNode3,
                    treeNode4,
                    treeNode5,
                    treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Info");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Work");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Custom Work");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Grazing");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("All Activity");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Chemical");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Fertilizer");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Soil Test");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Nitrogen Content");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Soil", new System.Windows.Forms.TreeNode[] {
                    treeNode20,
                    treeNode21});
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Tillage");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Planting Practice");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Acreage", new System.Windows.Forms.TreeNode[] {
                    treeNode23,
                    treeNode24});
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Scouting");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Field", new System.Windows.Forms.TreeNode[] {
                    treeNode13,
                    treeNode14,
                    treeNode15,
                    treeNode16,
                    treeNode17,
                    treeNode18,
                    treeNode19,
                    treeNode22,
                    treeNode25,
                    treeNode26});
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("5 Year Comparison");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Crop/Field Analysis");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Landlord Report");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("Picklist Data");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("All Contacts");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("Employees");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("Vendors");
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.acctngmenustrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printerSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToFINPackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeYearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ledgerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chartOfAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beginningBalanceSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liabilitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pickListsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkPrintingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gSTPSTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invoiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payrollToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transactionPreferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeLedgerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeYearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cashFlowPlannerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transactionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tranactionRegistersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportByAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportByGroupAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.incomeExpenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cashFlowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chartOfAccountsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.payrollRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assetsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.capitalAssetSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.capitalAssetPurchasesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.depreciationScheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aRReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ledgersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loanActivityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.balanceSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financialStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.netWorthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productionAndSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cropToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.livestockprodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.milkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partnershipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.percentageReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.transactionsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.profitLossToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.miscellaneousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recurringMonthlyBillsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vendorListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employeeListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monthlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cropFieldManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acknoledgementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseAgreementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aCOUNTTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createdbscriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.viewtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speedBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.mainpanel = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.taskpanel = new Janus.Windows.UI.Dock.UIPanel();
            this.taskpanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.navpanel = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.croppanel = new Janus.Windows.UI.Dock.UIPanel();
            this.croppanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.prefpanel = new Janus.Windows.UI.Dock.UIPanel();
            this.prefpanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.helppanel = new Janus.Windows.UI.Dock.UIPanel();
            this.helppanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.rptpanel = new Janus.Windows.UI.Dock.UIPanel();
            this.rptpanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.contactpanel = new Janus.Windows.UI.Dock.UIPanel();
            this.contactpanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.calpanel = new Janus.Windows.UI.Dock.UIPanel();
            this.calpanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.smallimageList = new System.Windows.Forms.ImageList(this.components);
            this.largeImageList = new System.Windows.Forms.ImageList(this.components);
            this.testFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.videoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helptree = new System.Windows.Forms.TreeView();
            this.icandyimglist = new System.Windows.Forms.ImageList(this.components);
            this.cfpanel = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.syncToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contacttree = new System.Windows.Forms.TreeView();
            this.calendarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maintree = new System.Windows.Forms.TreeView();
            this.preftree = new System.Windows.Forms.TreeView();
            this.reporttree = new System.Windows.Forms.TreeView();
            this.newLedgerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profilelabel = new System.Windows.Forms.ToolStripTextBox();
            this.profilecombo = new System.Windows.Forms.ToolStripComboBox();
            this.scanSignatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financialInstitutionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.fieldcombo = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cropyearcombo = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.farmcombo = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.cftask = new Janus.Windows.UI.Dock.UIPanel();
            this.cftaskContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.cfmenustrip = new System.Windows.Forms.MenuStrip();
            this.fToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.activityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modulesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cropToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.calculateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.binVolumesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.metricConversionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cropToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.seedingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seedTreatmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insuranceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lDPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insuranceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deficiencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fieldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chemicalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fertilizerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acreageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scoutingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yearComparisonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cropFieldAnalysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.landlordReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.picklistDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.calendarDiaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printerSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.farmsFieldsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pickListsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeCropYearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.unitSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customWorkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grazingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allActivityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soilTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nitrogenContentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tillageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plantingPractiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cfmaintree = new System.Windows.Forms.TreeView();
            this.cfnav = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.cfprefs = new Janus.Windows.UI.Dock.UIPanel();
            this.cfprefsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.cfreports = new Janus.Windows.UI.Dock.UIPanel();
            this.cfreportsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.cftools = new Janus.Windows.UI.Dock.UIPanel();
            this.cftoolsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.cfhelp = new Janus.Windows.UI.Dock.UIPanel();
            this.cfhelpContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.cfacctng = new Janus.Windows.UI.Dock.UIPanel();
            this.cfacctngContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.lspanel = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.cflsmgr = new Janus.Windows.UI.Dock.UIPanel();
            this.cflsmgrContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.cfreporttree = new System.Windows.Forms.TreeView();
            this.cflivestockManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.livestockManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ledgercombo = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.ledgeryearcombolbl = new System.Windows.Forms.Label();
            this.ledgeryearcombo = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.ledgercombolbl = new System.Windows.Forms.Label();
            this.backupToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.newspanel = new Janus.Windows.UI.Dock.UIPanel();
            this.newspanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.newstree = new System.Windows.Forms.TreeView();
            this.supportbtn = new Janus.Windows.EditControls.UIButton();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.createSampleLedgerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataImportWizardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.costCenterAllocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.processENTERKeyAsTABToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageProfilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cfhelptree = new System.Windows.Forms.TreeView();
            this.cfpreftree = new System.Windows.Forms.TreeView();
            this.cftoolstree = new System.Windows.Forms.TreeView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vendorListToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dataChecksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkGroupIntegrityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.version7MemosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preDefinedMemosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calendarDiaryEntriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataImportWizardToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cleanTransactionDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reconcileDateEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.overheadPercentageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allPaymentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vendorsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cropFieldManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.synchronizeWithSmartDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installMobileSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chartOfAccountsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.resetSizePositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cropSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseAgreementToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.vistaPatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountsReceivableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agingSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.milkTicketEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payrollTransactionEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.purchasesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesTaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partnershipsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.partnersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.percentagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.massRecalculateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkTransactionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remoteTechSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDbPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unsetDbPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miscellaneousToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.keyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remoteTechSupportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exportDataToCloudToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importDataFromCloudToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invoicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fertilizerBatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrMenuStrip = new System.Windows.Forms.MenuStrip();
            this.lsmgrfileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrbackupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrdiaryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrrestoreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgreditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrpicklistsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrprefsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrbackgroundMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrreginfoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrCOAMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrinventoryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgractivityMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrreportsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrtoolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrcalcMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrcalcmathMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem65 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem66 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem67 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem68 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem69 = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrmodulesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrmodacctngMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrmodcfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrhelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgraboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrlicenseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrupdatesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrremotehelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lstask = new Janus.Windows.UI.Dock.UIPanel();
            this.cctaskContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.lsmgrdatesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrcalfCropMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrstockMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrtransfercalfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrherdViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrorganizationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrranchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrherdsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrrFIDConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrgrazingCellsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrtestToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrpurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmgrsaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bulkRntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lsmaintree = new System.Windows.Forms.TreeView();
            this.lsnavx = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.lshelp = new Janus.Windows.UI.Dock.UIPanel();
            this.lshelpContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.lshelptree = new System.Windows.Forms.TreeView();
            this.lsprefs = new Janus.Windows.UI.Dock.UIPanel();
            this.lsprefsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.lspreftree = new System.Windows.Forms.TreeView();
            this.lsreports = new Janus.Windows.UI.Dock.UIPanel();
            this.lsreportsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.lsreporttree = new System.Windows.Forms.TreeView();
            this.ranchpanel = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.ranchcombo = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.herdcombo = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.defaultValuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloadSampleDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.cfmgrtab = new Janus.Windows.UI.Tab.UITabPage();
            this.lsmgrtab = new Janus.Windows.UI.Tab.UITabPage();
            this.uiTab2 = new Janus.Windows.UI.Tab.UITab();
            this.acctngtab = new Janus.Windows.UI.Tab.UITabPage();
            this.picklistsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.soilTreatmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankStatementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.creditCardStatementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renewSupportAgreementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabletModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dropDownCommand1 = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommand4 = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommand3 = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommand2 = new Janus.Windows.Ribbon.DropDownCommand();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.scriptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.syntaxDocument1 = new Fireball.Syntax.SyntaxDocument();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openSelmeRoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLastPopupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitSelmeRoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ledgerctlbox = new Janus.Windows.EditControls.UIGroupBox();
            this.baloontimer = new System.Windows.Forms.Timer(this.components);
            this.viewDataFiledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataViewerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.GLOBALKEY_Hook = new gma.System.Windows.UserActivityHook();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainpanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskpanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navpanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactpanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptpanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prefpanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helppanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newspanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calpanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.croppanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfpanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cftask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfnav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfreports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfprefs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cftools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfhelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfacctng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cflsmgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lspanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ranchpanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsnavx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsprefs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsreports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lshelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledgercombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledgeryearcombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.farmcombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldcombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cropyearcombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ranchcombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.herdcombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledgerctlbox)).BeginInit();
            this.acctngmenustrip.SuspendLayout();
            this.cfmenustrip.SuspendLayout();
            this.lsmgrMenuStrip.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.ledgerctlbox.SuspendLayout();
            this.mainpanel.SuspendLayout();
            this.taskpanel.SuspendLayout();
            this.navpanel.SuspendLayout();
            this.contactpanel.SuspendLayout();
            this.rptpanel.SuspendLayout();
            this.prefpanel.SuspendLayout();
            this.helppanel.SuspendLayout();
            this.newspanel.SuspendLayout();
            this.calpanel.SuspendLayout();
            this.croppanel.SuspendLayout();
            this.cfpanel.SuspendLayout();
            this.cftask.SuspendLayout();
            this.cfnav.SuspendLayout();
            this.cfreports.SuspendLayout();
            this.cfprefs.SuspendLayout();
            this.cftools.SuspendLayout();
            this.cfhelp.SuspendLayout();
            this.cfacctng.SuspendLayout();
            this.cflsmgr.SuspendLayout();
            this.lspanel.SuspendLayout();
            this.ranchpanel.SuspendLayout();
            this.lstask.SuspendLayout();
            this.lsnavx.SuspendLayout();
            this.lsprefs.SuspendLayout();
            this.lsreports.SuspendLayout();
            this.lshelp.SuspendLayout();
            this.taskpanelContainer.SuspendLayout();
            this.contactpanelContainer.SuspendLayout();
            this.rptpanelContainer.SuspendLayout();
            this.prefpanelContainer.SuspendLayout();
            this.helppanelContainer.SuspendLayout();
            this.newspanelContainer.SuspendLayout();
            this.calpanelContainer.SuspendLayout();
            this.croppanelContainer.SuspendLayout();
            this.cftaskContainer.SuspendLayout();
            this.cfreportsContainer.SuspendLayout();
            this.cfprefsContainer.SuspendLayout();
            this.cftoolsContainer.SuspendLayout();
            this.cfhelpContainer.SuspendLayout();
            this.cfacctngContainer.SuspendLayout();
            this.cflsmgrContainer.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.cctaskContainer.SuspendLayout();
            this.lsprefsContainer.SuspendLayout();
            this.lsreportsContainer.SuspendLayout();
            this.lshelpContainer.SuspendLayout();
            this.uiTab1.SuspendLayout();
            this.uiTab2.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            this.uiTabPage2.SuspendLayout();
            this.cfmgrtab.SuspendLayout();
            this.lsmgrtab.SuspendLayout();
            this.acctngtab.SuspendLayout();
            this.SuspendLayout();
            // 
            // acctngmenustrip
            // 
            this.acctngmenustrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.fileToolStripMenuItem,
                this.editToolStripMenuItem,
                this.transactionsToolStripMenuItem,
                this.reportsToolStripMenuItem,
                this.toolsToolStripMenuItem1,
                this.modulesToolStripMenuItem,
                this.viewtoolStripMenuItem,
                this.helpToolStripMenuItem,
                this.profilelabel,
                this.profilecombo});
            this.acctngmenustrip.Location = new System.Drawing.Point(0, 0);
            this.acctngmenustrip.Name = "acctngmenustrip";
            this.acctngmenustrip.Size = new System.Drawing.Size(984, 27);
            this.acctngmenustrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.newLedgerToolStripMenuItem,
                this.toolStripMenuItem1,
                this.backupToolStripMenuItem,
                this.restoreToolStripMenuItem,
                this.printerSetupToolStripMenuItem,
                this.exportToFINPackToolStripMenuItem,
                this.closeYearToolStripMenuItem,
                this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // newLedgerToolStripMenuItem
            // 
            this.newLedgerToolStripMenuItem.Name = "newLedgerToolStripMenuItem";
            this.newLedgerToolStripMenuItem.Text = "New Ledger";
            this.newLedgerToolStripMenuItem.Click += new System.EventHandler(this.newLedgerToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Calendar/Diary";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Text = "Backup";
            this.backupToolStripMenuItem.Click += new System.EventHandler(this.backupToolStripMenuItem_Click);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Text = "Restore";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // printerSetupToolStripMenuItem
            // 
            this.printerSetupToolStripMenuItem.Name = "printerSetupToolStripMenuItem";
            this.printerSetupToolStripMenuItem.Text = "Printer Setup";
            this.printerSetupToolStripMenuItem.Click += new System.EventHandler(this.printerSetupToolStripMenuItem_Click);
            // 
            // exportToFINPackToolStripMenuItem
            // 
            this.exportToFINPackToolStripMenuItem.Name = "exportToFINPackToolStripMenuItem";
            this.exportToFINPackToolStripMenuItem.Text = "Export to FINPack";
            this.exportToFINPackToolStripMenuItem.Click += new System.EventHandler(this.exportToFINPackToolStripMenuItem_Click);
            // 
            // closeYearToolStripMenuItem
            // 
            this.closeYearToolStripMenuItem.Name = "closeYearToolStripMenuItem";
            this.closeYearToolStripMenuItem.Text = "Close Year";
            this.closeYearToolStripMenuItem.Click += new System.EventHandler(this.closeYearToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ledgerToolStripMenuItem,
                this.chartOfAccountsToolStripMenuItem,
                this.beginningBalanceSheetToolStripMenuItem,
                this.pickListsToolStripMenuItem,
                this.preferencesToolStripMenuItem,
                this.partnershipsToolStripMenuItem1,
                this.milkTicketEditorToolStripMenuItem,
                this.payrollTransactionEditorToolStripMenuItem,
                this.cashFlowPlannerToolStripMenuItem,
                this.removeLedgerToolStripMenuItem,
                this.removeYearToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // ledgerToolStripMenuItem
            // 
            this.ledgerToolStripMenuItem.Name = "ledgerToolStripMenuItem";
            this.ledgerToolStripMenuItem.Text = "Ledger";
            this.ledgerToolStripMenuItem.Click += new System.EventHandler(this.ledgerToolStripMenuItem_Click);
            // 
            // chartOfAccountsToolStripMenuItem
            // 
            this.chartOfAccountsToolStripMenuItem.Name = "chartOfAccountsToolStripMenuItem";
            this.chartOfAccountsToolStripMenuItem.Text = "Chart of Accounts";
            this.chartOfAccountsToolStripMenuItem.Click += new System.EventHandler(this.chartOfAccountsToolStripMenuItem_Click);
            // 
            // beginningBalanceSheetToolStripMenuItem
            // 
            this.beginningBalanceSheetToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.assetsToolStripMenuItem,
                this.liabilitiesToolStripMenuItem});
            this.beginningBalanceSheetToolStripMenuItem.Name = "beginningBalanceSheetToolStripMenuItem";
            this.beginningBalanceSheetToolStripMenuItem.Text = "Beginning Balance Sheet";
            // 
            // assetsToolStripMenuItem
            // 
            this.assetsToolStripMenuItem.Name = "assetsToolStripMenuItem";
            this.assetsToolStripMenuItem.Text = "Assets";
            this.assetsToolStripMenuItem.Click += new System.EventHandler(this.assetsToolStripMenuItem_Click);
            // 
            // liabilitiesToolStripMenuItem
            // 
            this.liabilitiesToolStripMenuItem.Name = "liabilitiesToolStripMenuItem";
            this.liabilitiesToolStripMenuItem.Text = "Liabilities";
            this.liabilitiesToolStripMenuItem.Click += new System.EventHandler(this.liabilitiesToolStripMenuItem_Click);
            // 
            // pickListsToolStripMenuItem
            // 
            this.pickListsToolStripMenuItem.Name = "pickListsToolStripMenuItem";
            this.pickListsToolStripMenuItem.Text = "Pick Lists";
            this.pickListsToolStripMenuItem.Click += new System.EventHandler(this.pickListsToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.backgroundToolStripMenuItem,
                this.backupToolStripMenuItem2,
                this.changePasswordToolStripMenuItem,
                this.checkPrintingToolStripMenuItem,
                this.financialInstitutionsToolStripMenuItem,
                this.gSTPSTToolStripMenuItem,
                this.invoiceToolStripMenuItem,
                this.miscellaneousToolStripMenuItem1,
                this.payrollToolStripMenuItem,
                this.registrationInformationToolStripMenuItem,
                this.scanSignatureToolStripMenuItem,
                this.startupToolStripMenuItem,
                this.transactionPreferencesToolStripMenuItem});
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Text = "Preferences";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // backgroundToolStripMenuItem
            // 
            this.backgroundToolStripMenuItem.Name = "backgroundToolStripMenuItem";
            this.backgroundToolStripMenuItem.Text = "Background";
            this.backgroundToolStripMenuItem.Click += new System.EventHandler(this.backgroundToolStripMenuItem_Click);
            // 
            // backupToolStripMenuItem2
            // 
            this.backupToolStripMenuItem2.Name = "backupToolStripMenuItem2";
            this.backupToolStripMenuItem2.Text = "Backup";
            this.backupToolStripMenuItem2.Click += new System.EventHandler(this.backupToolStripMenuItem2_Click);
            // 
            // changePasswordToolStripMenuItem
            // 
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.Text = "Change Password";
            this.changePasswordToolStripMenuItem.Click += new System.EventHandler(this.changePasswordToolStripMenuItem_Click);
            // 
            // checkPrintingToolStripMenuItem
            // 
            this.checkPrintingToolStripMenuItem.Name = "checkPrintingToolStripMenuItem";
            this.checkPrintingToolStripMenuItem.Text = "Check Printing";
            this.checkPrintingToolStripMenuItem.Click += new System.EventHandler(this.checkPrintingToolStripMenuItem_Click);
            // 
            // financialInstitutionsToolStripMenuItem
            // 
            this.financialInstitutionsToolStripMenuItem.Name = "financialInstitutionsToolStripMenuItem";
            this.financialInstitutionsToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+B";
            this.financialInstitutionsToolStripMenuItem.Text = "Financial Institutions";
            this.financialInstitutionsToolStripMenuItem.Click += new System.EventHandler(this.financialInstitutionsToolStripMenuItem_Click);
            // 
            // gSTPSTToolStripMenuItem
            // 
            this.gSTPSTToolStripMenuItem.Name = "gSTPSTToolStripMenuItem";
            this.gSTPSTToolStripMenuItem.Text = "GST/PST";
            // 
            // invoiceToolStripMenuItem
            // 
            this.invoiceToolStripMenuItem.Name = "invoiceToolStripMenuItem";
            this.invoiceToolStripMenuItem.Text = "Invoice";
            this.invoiceToolStripMenuItem.Click += new System.EventHandler(this.invoiceToolStripMenuItem_Click);
            // 
            // miscellaneousToolStripMenuItem1
            // 
            this.miscellaneousToolStripMenuItem1.Name = "miscellaneousToolStripMenuItem1";
            this.miscellaneousToolStripMenuItem1.Text = "Miscellaneous";
            this.miscellaneousToolStripMenuItem1.Click += new System.EventHandler(this.miscellaneousToolStripMenuItem1_Click);
            // 
            // payrollToolStripMenuItem
            // 
            this.payrollToolStripMenuItem.Name = "payrollToolStripMenuItem";
            this.payrollToolStripMenuItem.Text = "Payroll";
            this.payrollToolStripMenuItem.Click += new System.EventHandler(this.payrollToolStripMenuItem_Click);
            // 
            // registrationInformationToolStripMenuItem
            // 
            this.registrationInformationToolStripMenuItem.Name = "registrationInformationToolStripMenuItem";
            this.registrationInformationToolStripMenuItem.Text = "Registration Information";
            this.registrationInformationToolStripMenuItem.Click += new System.EventHandler(this.registrationInformationToolStripMenuItem_Click);
            // 
            // scanSignatureToolStripMenuItem
            // 
            this.scanSignatureToolStripMenuItem.Name = "scanSignatureToolStripMenuItem";
            this.scanSignatureToolStripMenuItem.Text = "Scan Signature";
            this.scanSignatureToolStripMenuItem.Click += new System.EventHandler(this.scanSignatureToolStripMenuItem_Click);
            // 
            // startupToolStripMenuItem
            // 
            this.startupToolStripMenuItem.Name = "startupToolStripMenuItem";
            this.startupToolStripMenuItem.Text = "Startup";
            this.startupToolStripMenuItem.Click += new System.EventHandler(this.startupToolStripMenuItem_Click);
            // 
            // transactionPreferencesToolStripMenuItem
            // 
            this.transactionPreferencesToolStripMenuItem.Name = "transactionPreferencesToolStripMenuItem";
            this.transactionPreferencesToolStripMenuItem.Text = "Transaction Preferences";
            this.transactionPreferencesToolStripMenuItem.Click += new System.EventHandler(this.transactionPreferencesToolStripMenuItem_Click);
            // 
            // partnershipsToolStripMenuItem1
            // 
            this.partnershipsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.partnersToolStripMenuItem,
                this.percentagesToolStripMenuItem,
                this.massRecalculateToolStripMenuItem});
            this.partnershipsToolStripMenuItem1.Name = "partnershipsToolStripMenuItem1";
            this.partnershipsToolStripMenuItem1.Text = "Partnerships";
            // 
            // partnersToolStripMenuItem
            // 
            this.partnersToolStripMenuItem.Name = "partnersToolStripMenuItem";
            this.partnersToolStripMenuItem.Text = "Partners";
            this.partnersToolStripMenuItem.Click += new System.EventHandler(this.partnersToolStripMenuItem_Click);
            // 
            // percentagesToolStripMenuItem
            // 
            this.percentagesToolStripMenuItem.Name = "percentagesToolStripMenuItem";
            this.percentagesToolStripMenuItem.Text = "Percentages";
            this.percentagesToolStripMenuItem.Click += new System.EventHandler(this.percentagesToolStripMenuItem_Click);
            // 
            // massRecalculateToolStripMenuItem
            // 
            this.massRecalculateToolStripMenuItem.Name = "massRecalculateToolStripMenuItem";
            this.massRecalculateToolStripMenuItem.Text = "Mass Recalculate";
            this.massRecalculateToolStripMenuItem.Click += new System.EventHandler(this.massRecalculateToolStripMenuItem_Click);
            // 
            // milkTicketEditorToolStripMenuItem
            // 
            this.milkTicketEditorToolStripMenuItem.Name = "milkTicketEditorToolStripMenuItem";
            this.milkTicketEditorToolStripMenuItem.Text = "Milk Ticket Editor";
            this.milkTicketEditorToolStripMenuItem.Click += new System.EventHandler(this.milkTicketEditorToolStripMenuItem_Click);
            // 
            // payrollTransactionEditorToolStripMenuItem
            // 
            this.payrollTransactionEditorToolStripMenuItem.Name = "payrollTransactionEditorToolStripMenuItem";
            this.payrollTransactionEditorToolStripMenuItem.Text = "Payroll Transaction Editor";
            this.payrollTransactionEditorToolStripMenuItem.Click += new System.EventHandler(this.payrollTransactionEditorToolStripMenuItem_Click);
            // 
            // cashFlowPlannerToolStripMenuItem
            // 
            this.cashFlowPlannerToolStripMenuItem.Name = "cashFlowPlannerToolStripMenuItem";
            this.cashFlowPlannerToolStripMenuItem.Text = "Cash Flow Planner";
            this.cashFlowPlannerToolStripMenuItem.Click += new System.EventHandler(this.cashFlowPlannerToolStripMenuItem_Click);
            // 
            // removeLedgerToolStripMenuItem
            // 
            this.removeLedgerToolStripMenuItem.Name = "removeLedgerToolStripMenuItem";
            this.removeLedgerToolStripMenuItem.Text = "Remove Ledger";
            this.removeLedgerToolStripMenuItem.Click += new System.EventHandler(this.removeLedgerToolStripMenuItem_Click);
            // 
            // removeYearToolStripMenuItem
            // 
            this.removeYearToolStripMenuItem.Name = "removeYearToolStripMenuItem";
            this.removeYearToolStripMenuItem.Text = "Remove Year";
            this.removeYearToolStripMenuItem.Click += new System.EventHandler(this.removeYearToolStripMenuItem_Click);
            // 
            // transactionsToolStripMenuItem
            // 
            this.transactionsToolStripMenuItem.Name = "transactionsToolStripMenuItem";
            this.transactionsToolStripMenuItem.Text = "&Transactions";
            this.transactionsToolStripMenuItem.Click += new System.EventHandler(this.transactionsToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tranactionRegistersToolStripMenuItem,
                this.reportByAccountToolStripMenuItem,
                this.reportByGroupAccountsToolStripMenuItem,
                this.ledgersToolStripMenuItem,
                this.incomeExpenseToolStripMenuItem,
                this.cashFlowToolStripMenuItem,
                this.monthlyToolStripMenuItem,
                this.balanceSheetToolStripMenuItem,
                this.financialStateToolStripMenuItem,
                this.netWorthToolStripMenuItem,
                this.loanActivityToolStripMenuItem,
                this.taxReportsToolStripMenuItem,
                this.chartOfAccountsToolStripMenuItem1,
                this.payrollRegisterToolStripMenuItem,
                this.costCenterAllocationToolStripMenuItem,
                this.assetsToolStripMenuItem1,
                this.aRReportsToolStripMenuItem,
                this.accountsReceivableToolStripMenuItem,
                this.productionAndSalesToolStripMenuItem,
                this.partnershipsToolStripMenuItem,
                this.miscellaneousToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Text = "&Reports";
            this.reportsToolStripMenuItem.Click += new System.EventHandler(this.reportsToolStripMenuItem_Click);
            // 
            // tranactionRegistersToolStripMenuItem
            // 
            this.tranactionRegistersToolStripMenuItem.Name = "tranactionRegistersToolStripMenuItem";
            this.tranactionRegistersToolStripMenuItem.Text = "Transaction Registers";
            this.tranactionRegistersToolStripMenuItem.Click += new System.EventHandler(this.tranactionRegistersToolStripMenuItem_Click);
            // 
            // reportByAccountToolStripMenuItem
            // 
            this.reportByAccountToolStripMenuItem.Name = "reportByAccountToolStripMenuItem";
            this.reportByAccountToolStripMenuItem.Text = "Report by Account";
            this.reportByAccountToolStripMenuItem.Click += new System.EventHandler(this.reportByAccountToolStripMenuItem_Click);
            // 
            // reportByGroupAccountsToolStripMenuItem
            // 
            this.reportByGroupAccountsToolStripMenuItem.Name = "reportByGroupAccountsToolStripMenuItem";
            this.reportByGroupAccountsToolStripMenuItem.Text = "Report by Group Accounts";
            this.reportByGroupAccountsToolStripMenuItem.Click += new System.EventHandler(this.reportByGroupAccountsToolStripMenuItem_Click);
            // 
            // ledgersToolStripMenuItem
            // 
            this.ledgersToolStripMenuItem.Name = "ledgersToolStripMenuItem";
            this.ledgersToolStripMenuItem.Text = "Ledgers";
            this.ledgersToolStripMenuItem.Click += new System.EventHandler(this.ledgersToolStripMenuItem_Click);
            // 
            // incomeExpenseToolStripMenuItem
            // 
            this.incomeExpenseToolStripMenuItem.Name = "incomeExpenseToolStripMenuItem";
            this.incomeExpenseToolStripMenuItem.Text = "Income/Expense";
            this.incomeExpenseToolStripMenuItem.Click += new System.EventHandler(this.incomeExpenseToolStripMenuItem_Click);
            // 
            // cashFlowToolStripMenuItem
            // 
            this.cashFlowToolStripMenuItem.Name = "cashFlowToolStripMenuItem";
            this.cashFlowToolStripMenuItem.Text = "Cash Flow";
            this.cashFlowToolStripMenuItem.Click += new System.EventHandler(this.cashFlowToolStripMenuItem_Click);
            // 
            // monthlyToolStripMenuItem
            // 
            this.monthlyToolStripMenuItem.Name = "monthlyToolStripMenuItem";
            this.monthlyToolStripMenuItem.Text = "Monthly";
            this.monthlyToolStripMenuItem.Click += new System.EventHandler(this.monthlyToolStripMenuItem_Click);
            // 
            // balanceSheetToolStripMenuItem
            // 
            this.balanceSheetToolStripMenuItem.Name = "balanceSheetToolStripMenuItem";
            this.balanceSheetToolStripMenuItem.Text = "Balance Sheet";
            this.balanceSheetToolStripMenuItem.Click += new System.EventHandler(this.balanceSheetToolStripMenuItem_Click);
            // 
            // financialStateToolStripMenuItem
            // 
            this.financialStateToolStripMenuItem.Name = "financialStateToolStripMenuItem";
            this.financialStateToolStripMenuItem.Text = "Financial Statement";
            this.financialStateToolStripMenuItem.Click += new System.EventHandler(this.financialStateToolStripMenuItem_Click);
            // 
            // netWorthToolStripMenuItem
            // 
            this.netWorthToolStripMenuItem.Name = "netWorthToolStripMenuItem";
            this.netWorthToolStripMenuItem.Text = "Net Worth";
            this.netWorthToolStripMenuItem.Click += new System.EventHandler(this.netWorthToolStripMenuItem_Click);
            // 
            // loanActivityToolStripMenuItem
            // 
            this.loanActivityToolStripMenuItem.Name = "loanActivityToolStripMenuItem";
            this.loanActivityToolStripMenuItem.Text = "Loan Activity";
            this.loanActivityToolStripMenuItem.Click += new System.EventHandler(this.loanActivityToolStripMenuItem_Click);
            // 
            // taxReportsToolStripMenuItem
            // 
            this.taxReportsToolStripMenuItem.Name = "taxReportsToolStripMenuItem";
            this.taxReportsToolStripMenuItem.Text = "Tax Reports";
            this.taxReportsToolStripMenuItem.Click += new System.EventHandler(this.taxReportsToolStripMenuItem_Click);
            // 
            // chartOfAccountsToolStripMenuItem1
            // 
            this.chartOfAccountsToolStripMenuItem1.Name = "chartOfAccountsToolStripMenuItem1";
            this.chartOfAccountsToolStripMenuItem1.Text = "Chart of Accounts";
            this.chartOfAccountsToolStripMenuItem1.Click += new System.EventHandler(this.chartOfAccountsToolStripMenuItem1_Click);
            // 
            // payrollRegisterToolStripMenuItem
            // 
            this.payrollRegisterToolStripMenuItem.Name = "payrollRegisterToolStripMenuItem";
            this.payrollRegisterToolStripMenuItem.Text = "Payroll Register";
            this.payrollRegisterToolStripMenuItem.Click += new System.EventHandler(this.payrollRegisterToolStripMenuItem_Click);
            // 
            // costCenterAllocationToolStripMenuItem
            // 
            this.costCenterAllocationToolStripMenuItem.Name = "costCenterAllocationToolStripMenuItem";
            this.costCenterAllocationToolStripMenuItem.Text = "Cost Center Allocation";
            this.costCenterAllocationToolStripMenuItem.Click += new System.EventHandler(this.costCenterAllocationToolStripMenuItem_Click);
            // 
            // assetsToolStripMenuItem1
            // 
            this.assetsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.capitalAssetSalesToolStripMenuItem,
                this.capitalAssetPurchasesToolStripMenuItem,
                this.depreciationScheduleToolStripMenuItem,
                this.inventoryToolStripMenuItem});
            this.assetsToolStripMenuItem1.Name = "assetsToolStripMenuItem1";
            this.assetsToolStripMenuItem1.Text = "Assets";
            // 
            // capitalAssetSalesToolStripMenuItem
            // 
            this.capitalAssetSalesToolStripMenuItem.Name = "capitalAssetSalesToolStripMenuItem";
            this.capitalAssetSalesToolStripMenuItem.Text = "Capital Asset Sales";
            this.capitalAssetSalesToolStripMenuItem.Click += new System.EventHandler(this.capitalAssetSalesToolStripMenuItem_Click);
            // 
            // capitalAssetPurchasesToolStripMenuItem
            // 
            this.capitalAssetPurchasesToolStripMenuItem.Name = "capitalAssetPurchasesToolStripMenuItem";
            this.capitalAssetPurchasesToolStripMenuItem.Text = "Capital Asset Purchases";
            this.capitalAssetPurchasesToolStripMenuItem.Click += new System.EventHandler(this.capitalAssetPurchasesToolStripMenuItem_Click);
            // 
            // depreciationScheduleToolStripMenuItem
            // 
            this.depreciationScheduleToolStripMenuItem.Name = "depreciationScheduleToolStripMenuItem";
            this.depreciationScheduleToolStripMenuItem.Text = "Depreciation Schedule";
            // 
            // inventoryToolStripMenuItem
            // 
            this.inventoryToolStripMenuItem.Name = "inventoryToolStripMenuItem";
            this.inventoryToolStripMenuItem.Text = "Inventory";
            this.inventoryToolStripMenuItem.Click += new System.EventHandler(this.inventoryToolStripMenuItem_Click);
            // 
            // aRReportsToolStripMenuItem
            // 
            this.aRReportsToolStripMenuItem.Name = "aRReportsToolStripMenuItem";
            this.aRReportsToolStripMenuItem.Text = "A/R Reports";
            this.aRReportsToolStripMenuItem.Click += new System.EventHandler(this.aRReportsToolStripMenuItem_Click);
            // 
            // accountsReceivableToolStripMenuItem
            // 
            this.accountsReceivableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.statementsToolStripMenuItem,
                this.agingSummaryToolStripMenuItem,
                this.invoicesToolStripMenuItem,
                this.salesToolStripMenuItem1,
                this.purchasesToolStripMenuItem,
                this.salesTaxToolStripMenuItem});
            this.accountsReceivableToolStripMenuItem.Name = "accountsReceivableToolStripMenuItem";
            this.accountsReceivableToolStripMenuItem.Text = "Accounts Receivable";
            // 
            // statementsToolStripMenuItem
            // 
            this.statementsToolStripMenuItem.Name = "statementsToolStripMenuItem";
            this.statementsToolStripMenuItem.Text = "Statements";
            this.statementsToolStripMenuItem.Click += new System.EventHandler(this.statementsToolStripMenuItem_Click);
            // 
            // agingSummaryToolStripMenuItem
            // 
            this.agingSummaryToolStripMenuItem.Name = "agingSummaryToolStripMenuItem";
            this.agingSummaryToolStripMenuItem.Text = "Aging Summary";
            this.agingSummaryToolStripMenuItem.Click += new System.EventHandler(this.agingSummaryToolStripMenuItem_Click);
            // 
            // invoicesToolStripMenuItem
            // 
            this.invoicesToolStripMenuItem.Name = "invoicesToolStripMenuItem";
            this.invoicesToolStripMenuItem.Text = "Invoices";
            this.invoicesToolStripMenuItem.Click += new System.EventHandler(this.invoicesToolStripMenuItem_Click);
            // 
            // salesToolStripMenuItem1
            // 
            this.salesToolStripMenuItem1.Name = "salesToolStripMenuItem1";
            this.salesToolStripMenuItem1.Text = "Sales";
            this.salesToolStripMenuItem1.Click += new System.EventHandler(this.salesToolStripMenuItem1_Click);
            // 
            // purchasesToolStripMenuItem
            // 
            this.purchasesToolStripMenuItem.Name = "purchasesToolStripMenuItem";
            this.purchasesToolStripMenuItem.Text = "Purchases";
            this.purchasesToolStripMenuItem.Click += new System.EventHandler(this.purchasesToolStripMenuItem_Click);
            // 
            // salesTaxToolStripMenuItem
            // 
            this.salesTaxToolStripMenuItem.Name = "salesTaxToolStripMenuItem";
            this.salesTaxToolStripMenuItem.Text = "Sales Tax";
            this.salesTaxToolStripMenuItem.Click += new System.EventHandler(this.salesTaxToolStripMenuItem_Click);
            // 
            // productionAndSalesToolStripMenuItem
            // 
            this.productionAndSalesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.cropToolStripMenuItem,
                this.cropSalesToolStripMenuItem,
                this.livestockprodToolStripMenuItem,
                this.milkToolStripMenuItem});
            this.productionAndSalesToolStripMenuItem.Name = "productionAndSalesToolStripMenuItem";
            this.productionAndSalesToolStripMenuItem.Text = "Production and Sales";
            // 
            // cropToolStripMenuItem
            // 
            this.cropToolStripMenuItem.Name = "cropToolStripMenuItem";
            this.cropToolStripMenuItem.Text = "Crop";
            this.cropToolStripMenuItem.Click += new System.EventHandler(this.cropToolStripMenuItem_Click);
            // 
            // cropSalesToolStripMenuItem
            // 
            this.cropSalesToolStripMenuItem.Name = "cropSalesToolStripMenuItem";
            this.cropSalesToolStripMenuItem.Text = "Crop Sales";
            this.cropSalesToolStripMenuItem.Click += new System.EventHandler(this.cropSalesToolStripMenuItem_Click);
            // 
            // livestockprodToolStripMenuItem
            // 
            this.livestockprodToolStripMenuItem.Name = "livestockprodToolStripMenuItem";
            this.livestockprodToolStripMenuItem.Text = "Livestock";
            this.livestockprodToolStripMenuItem.Click += new System.EventHandler(this.livestockToolStripMenuItem_Click);
            // 
            // milkToolStripMenuItem
            // 
            this.milkToolStripMenuItem.Name = "milkToolStripMenuItem";
            this.milkToolStripMenuItem.Text = "Milk";
            this.milkToolStripMenuItem.Click += new System.EventHandler(this.milkToolStripMenuItem_Click);
            // 
            // partnershipsToolStripMenuItem
            // 
            this.partnershipsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.percentageReportToolStripMenuItem1,
                this.transactionsToolStripMenuItem2,
                this.profitLossToolStripMenuItem1});
            this.partnershipsToolStripMenuItem.Name = "partnershipsToolStripMenuItem";
            this.partnershipsToolStripMenuItem.Text = "Partnerships";
            // 
            // percentageReportToolStripMenuItem1
            // 
            this.percentageReportToolStripMenuItem1.Name = "percentageReportToolStripMenuItem1";
            this.percentageReportToolStripMenuItem1.Text = "Percentage Report";
            this.percentageReportToolStripMenuItem1.Click += new System.EventHandler(this.percentageReportToolStripMenuItem1_Click);
            // 
            // transactionsToolStripMenuItem2
            // 
            this.transactionsToolStripMenuItem2.Name = "transactionsToolStripMenuItem2";
            this.transactionsToolStripMenuItem2.Text = "Transactions";
            this.transactionsToolStripMenuItem2.Click += new System.EventHandler(this.transactionsToolStripMenuItem2_Click);
            // 
            // profitLossToolStripMenuItem1
            // 
            this.profitLossToolStripMenuItem1.Name = "profitLossToolStripMenuItem1";
            this.profitLossToolStripMenuItem1.Text = "Profit/Loss";
            // 
            // miscellaneousToolStripMenuItem
            // 
            this.miscellaneousToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.recurringMonthlyBillsToolStripMenuItem,
                this.vendorListToolStripMenuItem,
                this.employeeListToolStripMenuItem});
            this.miscellaneousToolStripMenuItem.Name = "miscellaneousToolStripMenuItem";
            this.miscellaneousToolStripMenuItem.Text = "Miscellaneous";
            // 
            // recurringMonthlyBillsToolStripMenuItem
            // 
            this.recurringMonthlyBillsToolStripMenuItem.Name = "recurringMonthlyBillsToolStripMenuItem";
            this.recurringMonthlyBillsToolStripMenuItem.Text = "Recurring Monthly Bills";
            // 
            // vendorListToolStripMenuItem
            // 
            this.vendorListToolStripMenuItem.Name = "vendorListToolStripMenuItem";
            this.vendorListToolStripMenuItem.Text = "Vendor List";
            this.vendorListToolStripMenuItem.Click += new System.EventHandler(this.vendorListToolStripMenuItem_Click);
            // 
            // employeeListToolStripMenuItem
            // 
            this.employeeListToolStripMenuItem.Name = "employeeListToolStripMenuItem";
            this.employeeListToolStripMenuItem.Text = "Employee List";
            this.employeeListToolStripMenuItem.Click += new System.EventHandler(this.employeeListToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem1
            // 
            this.toolsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.calculatorToolStripMenuItem1,
                this.contactsToolStripMenuItem,
                this.calendarToolStripMenuItem,
                this.createSampleLedgerToolStripMenuItem,
                this.dataImportWizardToolStripMenuItem,
                this.importToolStripMenuItem,
                this.exportToolStripMenuItem,
                this.dataChecksToolStripMenuItem,
                this.synchronizeWithSmartDeviceToolStripMenuItem,
                this.installMobileSoftwareToolStripMenuItem,
                this.syncToolStripMenuItem,
                this.activateToolStripMenuItem,
                this.exportDataToCloudToolStripMenuItem,
                this.importDataFromCloudToolStripMenuItem,
                this.scriptsToolStripMenuItem,
                this.processENTERKeyAsTABToolStripMenuItem,
                this.manageProfilesToolStripMenuItem,
                this.setDbPasswordToolStripMenuItem,
                this.unsetDbPasswordToolStripMenuItem,
                this.viewDataFiledToolStripMenuItem,
                this.dataViewerToolStripMenuItem1,
                this.resetSizePositionToolStripMenuItem,
                this.tabletModeToolStripMenuItem,
                this.testFormToolStripMenuItem});
            this.toolsToolStripMenuItem1.Name = "toolsToolStripMenuItem1";
            this.toolsToolStripMenuItem1.Text = "T&ools";
            // 
            // calculatorToolStripMenuItem1
            // 
            this.calculatorToolStripMenuItem1.Name = "calculatorToolStripMenuItem1";
            this.calculatorToolStripMenuItem1.Text = "Calculator";
            this.calculatorToolStripMenuItem1.Click += new System.EventHandler(this.calculatorToolStripMenuItem1_Click);
            // 
            // contactsToolStripMenuItem
            // 
            this.contactsToolStripMenuItem.Name = "contactsToolStripMenuItem";
            this.contactsToolStripMenuItem.Text = "Contacts";
            this.contactsToolStripMenuItem.Click += new System.EventHandler(this.contactsToolStripMenuItem_Click);
            // 
            // calendarToolStripMenuItem
            // 
            this.calendarToolStripMenuItem.Name = "calendarToolStripMenuItem";
            this.calendarToolStripMenuItem.Text = "Calendar";
            this.calendarToolStripMenuItem.Click += new System.EventHandler(this.calendarToolStripMenuItem_Click);
            // 
            // createSampleLedgerToolStripMenuItem
            // 
            this.createSampleLedgerToolStripMenuItem.Name = "createSampleLedgerToolStripMenuItem";
            this.createSampleLedgerToolStripMenuItem.Text = "Create Sample Ledger";
            // 
            // dataImportWizardToolStripMenuItem
            // 
            this.dataImportWizardToolStripMenuItem.Name = "dataImportWizardToolStripMenuItem";
            this.dataImportWizardToolStripMenuItem.Text = "Data Import Wizard";
            this.dataImportWizardToolStripMenuItem.Click += new System.EventHandler(this.dataImportWizardToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.bankStatementToolStripMenuItem,
                this.creditCardStatementToolStripMenuItem,
                this.version7MemosToolStripMenuItem});
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Text = "Import";
            // 
            // bankStatementToolStripMenuItem
            // 
            this.bankStatementToolStripMenuItem.Name = "bankStatementToolStripMenuItem";
            this.bankStatementToolStripMenuItem.Text = "Bank Statement";
            this.bankStatementToolStripMenuItem.Click += new System.EventHandler(this.bankStatementToolStripMenuItem_Click);
            // 
            // creditCardStatementToolStripMenuItem
            // 
            this.creditCardStatementToolStripMenuItem.Name = "creditCardStatementToolStripMenuItem";
            this.creditCardStatementToolStripMenuItem.Text = "Credit Card Statement";
            // 
            // version7MemosToolStripMenuItem
            // 
            this.version7MemosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.preDefinedMemosToolStripMenuItem,
                this.calendarDiaryEntriesToolStripMenuItem,
                this.vendorsvToolStripMenuItem});
            this.version7MemosToolStripMenuItem.Name = "version7MemosToolStripMenuItem";
            this.version7MemosToolStripMenuItem.Text = "Version 7 Memos";
            // 
            // preDefinedMemosToolStripMenuItem
            // 
            this.preDefinedMemosToolStripMenuItem.Name = "preDefinedMemosToolStripMenuItem";
            this.preDefinedMemosToolStripMenuItem.Text = "Pre-Defined Memos";
            this.preDefinedMemosToolStripMenuItem.Click += new System.EventHandler(this.preDefinedMemosToolStripMenuItem_Click);
            // 
            // calendarDiaryEntriesToolStripMenuItem
            // 
            this.calendarDiaryEntriesToolStripMenuItem.Name = "calendarDiaryEntriesToolStripMenuItem";
            this.calendarDiaryEntriesToolStripMenuItem.Text = "Calendar/Diary Entries";
            this.calendarDiaryEntriesToolStripMenuItem.Click += new System.EventHandler(this.calendarDiaryEntriesToolStripMenuItem_Click);
            // 
            // vendorsvToolStripMenuItem
            // 
            this.vendorsvToolStripMenuItem.Name = "vendorsvToolStripMenuItem";
            this.vendorsvToolStripMenuItem.Text = "Vendors";
            this.vendorsvToolStripMenuItem.Click += new System.EventHandler(this.vendorsvToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.vendorListToolStripMenuItem1});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // vendorListToolStripMenuItem1
            // 
            this.vendorListToolStripMenuItem1.Name = "vendorListToolStripMenuItem1";
            this.vendorListToolStripMenuItem1.Text = "Vendor List";
            this.vendorListToolStripMenuItem1.Click += new System.EventHandler(this.vendorListToolStripMenuItem1_Click);
            // 
            // dataChecksToolStripMenuItem
            // 
            this.dataChecksToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.checkGroupIntegrityToolStripMenuItem,
                this.checkTransactionsToolStripMenuItem,
                this.cleanTransactionDataToolStripMenuItem,
                this.reconcileDateEditorToolStripMenuItem,
                this.moveAccountToolStripMenuItem});
            this.dataChecksToolStripMenuItem.Name = "dataChecksToolStripMenuItem";
            this.dataChecksToolStripMenuItem.Text = "Data Checks";
            // 
            // checkGroupIntegrityToolStripMenuItem
            // 
            this.checkGroupIntegrityToolStripMenuItem.Name = "checkGroupIntegrityToolStripMenuItem";
            this.checkGroupIntegrityToolStripMenuItem.Text = "Check Group Integrity";
            this.checkGroupIntegrityToolStripMenuItem.Click += new System.EventHandler(this.checkGroupIntegrityToolStripMenuItem_Click);
            // 
            // checkTransactionsToolStripMenuItem
            // 
            this.checkTransactionsToolStripMenuItem.Name = "checkTransactionsToolStripMenuItem";
            this.checkTransactionsToolStripMenuItem.Text = "Check Transactions";
            this.checkTransactionsToolStripMenuItem.Click += new System.EventHandler(this.checkTransactionsToolStripMenuItem_Click);
            // 
            // cleanTransactionDataToolStripMenuItem
            // 
            this.cleanTransactionDataToolStripMenuItem.Name = "cleanTransactionDataToolStripMenuItem";
            this.cleanTransactionDataToolStripMenuItem.Text = "Clean Transaction Data";
            this.cleanTransactionDataToolStripMenuItem.Click += new System.EventHandler(this.cleanTransactionDataToolStripMenuItem_Click);
            // 
            // reconcileDateEditorToolStripMenuItem
            // 
            this.reconcileDateEditorToolStripMenuItem.Name = "reconcileDateEditorToolStripMenuItem";
            this.reconcileDateEditorToolStripMenuItem.Text = "Reconcile Date Editor";
            this.reconcileDateEditorToolStripMenuItem.Click += new System.EventHandler(this.reconcileDateEditorToolStripMenuItem_Click);
            // 
            // moveAccountToolStripMenuItem
            // 
            this.moveAccountToolStripMenuItem.Name = "moveAccountToolStripMenuItem";
            this.moveAccountToolStripMenuItem.Text = "Move Account";
            this.moveAccountToolStripMenuItem.Click += new System.EventHandler(this.moveAccountToolStripMenuItem_Click);
            // 
            // synchronizeWithSmartDeviceToolStripMenuItem
            // 
            this.synchronizeWithSmartDeviceToolStripMenuItem.Name = "synchronizeWithSmartDeviceToolStripMenuItem";
            this.synchronizeWithSmartDeviceToolStripMenuItem.Text = "Synchronize with Smart Device";
            this.synchronizeWithSmartDeviceToolStripMenuItem.Visible = false;
            this.synchronizeWithSmartDeviceToolStripMenuItem.Click += new System.EventHandler(this.synchronizeWithSmartDeviceToolStripMenuItem_Click);
            // 
            // installMobileSoftwareToolStripMenuItem
            // 
            this.installMobileSoftwareToolStripMenuItem.Name = "installMobileSoftwareToolStripMenuItem";
            this.installMobileSoftwareToolStripMenuItem.Text = "Install Mobile Software";
            this.installMobileSoftwareToolStripMenuItem.Visible = false;
            this.installMobileSoftwareToolStripMenuItem.Click += new System.EventHandler(this.installMobileSoftwareToolStripMenuItem_Click);
            // 
            // syncToolStripMenuItem
            // 
            this.syncToolStripMenuItem.Name = "syncToolStripMenuItem";
            this.syncToolStripMenuItem.Text = "Sync";
            this.syncToolStripMenuItem.Click += new System.EventHandler(this.syncToolStripMenuItem_Click);
            // 
            // activateToolStripMenuItem
            // 
            this.activateToolStripMenuItem.Name = "activateToolStripMenuItem";
            this.activateToolStripMenuItem.Text = "Activate";
            this.activateToolStripMenuItem.Click += new System.EventHandler(this.activateToolStripMenuItem_Click);
            // 
            // exportDataToCloudToolStripMenuItem
            // 
            this.exportDataToCloudToolStripMenuItem.Name = "exportDataToCloudToolStripMenuItem";
            this.exportDataToCloudToolStripMenuItem.Text = "Export Data to Cloud";
            this.exportDataToCloudToolStripMenuItem.Click += new System.EventHandler(this.exportDataToCloudToolStripMenuItem_Click);
            // 
            // importDataFromCloudToolStripMenuItem
            // 
            this.importDataFromCloudToolStripMenuItem.Name = "importDataFromCloudToolStripMenuItem";
            this.importDataFromCloudToolStripMenuItem.Text = "Import Data from Cloud";
            this.importDataFromCloudToolStripMenuItem.Click += new System.EventHandler(this.importDataFromCloudToolStripMenuItem_Click);
            // 
            // scriptsToolStripMenuItem
            // 
            this.scriptsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.runToolStripMenuItem,
                this.editToolStripMenuItem2});
            this.scriptsToolStripMenuItem.Name = "scriptsToolStripMenuItem";
            this.scriptsToolStripMenuItem.Text = "Scripts";
            this.scriptsToolStripMenuItem.Click += new System.EventHandler(this.scriptsToolStripMenuItem_Click);
            // 
            // runToolStripMenuItem
            // 
            this.runToolStripMenuItem.Name = "runToolStripMenuItem";
            this.runToolStripMenuItem.Text = "Run";
            this.runToolStripMenuItem.Click += new System.EventHandler(this.runToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem2
            // 
            this.editToolStripMenuItem2.Name = "editToolStripMenuItem2";
            this.editToolStripMenuItem2.Text = "Edit";
            this.editToolStripMenuItem2.Click += new System.EventHandler(this.editToolStripMenuItem2_Click);
            // 
            // processENTERKeyAsTABToolStripMenuItem
            // 
            this.processENTERKeyAsTABToolStripMenuItem.Name = "processENTERKeyAsTABToolStripMenuItem";
            this.processENTERKeyAsTABToolStripMenuItem.Text = "Process ENTER Key as TAB";
            this.processENTERKeyAsTABToolStripMenuItem.Click += new System.EventHandler(this.processENTERKeyAsTABToolStripMenuItem_Click);
            // 
            // manageProfilesToolStripMenuItem
            // 
            this.manageProfilesToolStripMenuItem.Name = "manageProfilesToolStripMenuItem";
            this.manageProfilesToolStripMenuItem.Text = "Manage Profiles";
            this.manageProfilesToolStripMenuItem.Click += new System.EventHandler(this.manageProfilesToolStripMenuItem_Click);
            // 
            // setDbPasswordToolStripMenuItem
            // 
            this.setDbPasswordToolStripMenuItem.Name = "setDbPasswordToolStripMenuItem";
            this.setDbPasswordToolStripMenuItem.Text = "Set Db Password";
            this.setDbPasswordToolStripMenuItem.Click += new System.EventHandler(this.setDbPasswordToolStripMenuItem_Click);
            // 
            // unsetDbPasswordToolStripMenuItem
            // 
            this.unsetDbPasswordToolStripMenuItem.Name = "unsetDbPasswordToolStripMenuItem";
            this.unsetDbPasswordToolStripMenuItem.Text = "Unset Db Password";
            this.unsetDbPasswordToolStripMenuItem.Click += new System.EventHandler(this.unsetDbPasswordToolStripMenuItem_Click);
            // 
            // viewDataFiledToolStripMenuItem
            // 
            this.viewDataFiledToolStripMenuItem.Name = "viewDataFiledToolStripMenuItem";
            this.viewDataFiledToolStripMenuItem.Text = "View Data File(s)";
            this.viewDataFiledToolStripMenuItem.Click += new System.EventHandler(this.viewDataFiledToolStripMenuItem_Click);
            // 
            // dataViewerToolStripMenuItem1
            // 
            this.dataViewerToolStripMenuItem1.Name = "dataViewerToolStripMenuItem1";
            this.dataViewerToolStripMenuItem1.Text = "Data Viewer";
            this.dataViewerToolStripMenuItem1.Click += new System.EventHandler(this.dataViewerToolStripMenuItem1_Click);
            // 
            // resetSizePositionToolStripMenuItem
            // 
            this.resetSizePositionToolStripMenuItem.Name = "resetSizePositionToolStripMenuItem";
            this.resetSizePositionToolStripMenuItem.Text = "Reset Size/Position";
            this.resetSizePositionToolStripMenuItem.Click += new System.EventHandler(this.resetSizePositionToolStripMenuItem_Click);
            // 
            // tabletModeToolStripMenuItem
            // 
            this.tabletModeToolStripMenuItem.Name = "tabletModeToolStripMenuItem";
            this.tabletModeToolStripMenuItem.Text = "Tablet Mode";
            // 
            // testFormToolStripMenuItem
            // 
            this.testFormToolStripMenuItem.Name = "testFormToolStripMenuItem";
            this.testFormToolStripMenuItem.Text = "Test Form";
            this.testFormToolStripMenuItem.Click += new System.EventHandler(this.testFormToolStripMenuItem_Click);
            // 
            // modulesToolStripMenuItem
            // 
            this.modulesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.cropFieldManagerToolStripMenuItem,
                this.livestockManagerToolStripMenuItem});
            this.modulesToolStripMenuItem.Name = "modulesToolStripMenuItem";
            this.modulesToolStripMenuItem.Text = "&Modules";
            // 
            // cropFieldManagerToolStripMenuItem
            // 
            this.cropFieldManagerToolStripMenuItem.Name = "cropFieldManagerToolStripMenuItem";
            this.cropFieldManagerToolStripMenuItem.Text = "Crop && Field Manager";
            this.cropFieldManagerToolStripMenuItem.Click += new System.EventHandler(this.cropFieldManagerToolStripMenuItem_Click);
            // 
            // livestockManagerToolStripMenuItem
            // 
            this.livestockManagerToolStripMenuItem.Name = "livestockManagerToolStripMenuItem";
            this.livestockManagerToolStripMenuItem.Text = "Livestock Manager";
            this.livestockManagerToolStripMenuItem.Click += new System.EventHandler(this.livestockManagerToolStripMenuItem_Click);
            // 
            // viewtoolStripMenuItem
            // 
            this.viewtoolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.speedBarToolStripMenuItem,
                this.statusBarToolStripMenuItem});
            this.viewtoolStripMenuItem.Name = "viewtoolStripMenuItem";
            this.viewtoolStripMenuItem.Text = "&View";
            this.viewtoolStripMenuItem.Click += new System.EventHandler(this.viewtoolStripMenuItem_Click);
            // 
            // speedBarToolStripMenuItem
            // 
            this.speedBarToolStripMenuItem.Name = "speedBarToolStripMenuItem";
            this.speedBarToolStripMenuItem.Text = "Speed Bar";
            this.speedBarToolStripMenuItem.Click += new System.EventHandler(this.speedBarToolStripMenuItem_Click);
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            this.statusBarToolStripMenuItem.Text = "Status Bar";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItem2,
                this.videoToolStripMenuItem,
                this.checkForUpdatesToolStripMenuItem,
                this.renewSupportAgreementToolStripMenuItem,
                this.remoteTechSupportToolStripMenuItem,
                this.viewLogFileToolStripMenuItem,
                this.vistaPatchToolStripMenuItem,
                this.licenseAgreementToolStripMenuItem,
                this.acknoledgementsToolStripMenuItem,
                this.aboutToolStripMenuItem,
                this.dataViewerToolStripMenuItem,
                this.keyToolStripMenuItem,
                this.testToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "User Manual";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // videoToolStripMenuItem
            // 
            this.videoToolStripMenuItem.Name = "videoToolStripMenuItem";
            this.videoToolStripMenuItem.Text = "Video";
            this.videoToolStripMenuItem.Click += new System.EventHandler(this.videoToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Text = "Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // renewSupportAgreementToolStripMenuItem
            // 
            this.renewSupportAgreementToolStripMenuItem.Name = "renewSupportAgreementToolStripMenuItem";
            this.renewSupportAgreementToolStripMenuItem.Text = "Renew Support Agreement";
            this.renewSupportAgreementToolStripMenuItem.Click += new System.EventHandler(this.renewSupportAgreementToolStripMenuItem_Click);
            // 
            // remoteTechSupportToolStripMenuItem
            // 
            this.remoteTechSupportToolStripMenuItem.Name = "remoteTechSupportToolStripMenuItem";
            this.remoteTechSupportToolStripMenuItem.Text = "Remote Tech Support";
            this.remoteTechSupportToolStripMenuItem.Click += new System.EventHandler(this.remoteTechSupportToolStripMenuItem_Click);
            // 
            // viewLogFileToolStripMenuItem
            // 
            this.viewLogFileToolStripMenuItem.Name = "viewLogFileToolStripMenuItem";
            this.viewLogFileToolStripMenuItem.Text = "View Log File";
            this.viewLogFileToolStripMenuItem.Click += new System.EventHandler(this.viewLogFileToolStripMenuItem_Click);
            // 
            // vistaPatchToolStripMenuItem
            // 
            this.vistaPatchToolStripMenuItem.Name = "vistaPatchToolStripMenuItem";
            this.vistaPatchToolStripMenuItem.Text = "Vista Patch";
            this.vistaPatchToolStripMenuItem.Click += new System.EventHandler(this.vistaPatchToolStripMenuItem_Click);
            // 
            // licenseAgreementToolStripMenuItem
            // 
            this.licenseAgreementToolStripMenuItem.Name = "licenseAgreementToolStripMenuItem";
            this.licenseAgreementToolStripMenuItem.Text = "License Agreement";
            this.licenseAgreementToolStripMenuItem.Click += new System.EventHandler(this.licenseAgreementToolStripMenuItem_Click);
            // 
            // acknoledgementsToolStripMenuItem
            // 
            this.acknoledgementsToolStripMenuItem.Name = "acknoledgementsToolStripMenuItem";
            this.acknoledgementsToolStripMenuItem.Text = "Acknowledgements";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // dataViewerToolStripMenuItem
            // 
            this.dataViewerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.aCOUNTTableToolStripMenuItem,
                this.createdbscriptToolStripMenuItem});
            this.dataViewerToolStripMenuItem.Name = "dataViewerToolStripMenuItem";
            this.dataViewerToolStripMenuItem.Text = "Data Viewer";
            // 
            // aCOUNTTableToolStripMenuItem
            // 
            this.aCOUNTTableToolStripMenuItem.Name = "aCOUNTTableToolStripMenuItem";
            this.aCOUNTTableToolStripMenuItem.Text = "ACOUNT Table";
            this.aCOUNTTableToolStripMenuItem.Click += new System.EventHandler(this.aCOUNTTableToolStripMenuItem_Click);
            // 
            // createdbscriptToolStripMenuItem
            // 
            this.createdbscriptToolStripMenuItem.Name = "createdbscriptToolStripMenuItem";
            this.createdbscriptToolStripMenuItem.Text = "createdbscript";
            this.createdbscriptToolStripMenuItem.Click += new System.EventHandler(this.createdbscriptToolStripMenuItem_Click);
            // 
            // keyToolStripMenuItem
            // 
            this.keyToolStripMenuItem.Name = "keyToolStripMenuItem";
            this.keyToolStripMenuItem.Text = "Key";
            this.keyToolStripMenuItem.Click += new System.EventHandler(this.keyToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Text = "Test";
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // profilelabel
            // 
            this.profilelabel.BackColor = System.Drawing.SystemColors.Control;
            this.profilelabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.profilelabel.Name = "profilelabel";
            this.profilelabel.ReadOnly = true;
            this.profilelabel.Size = new System.Drawing.Size(40, 23);
            this.profilelabel.Text = "Profile";
            // 
            // profilecombo
            // 
            this.profilecombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.profilecombo.Name = "profilecombo";
            this.profilecombo.Size = new System.Drawing.Size(121, 23);
            this.profilecombo.SelectedIndexChanged += new System.EventHandler(this.profilecombo_SelectedIndexChanged);
            this.profilecombo.Click += new System.EventHandler(this.profilecombo_Click);
            // 
            // cfmenustrip
            // 
            this.cfmenustrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.fToolStripMenuItem,
                this.editToolStripMenuItem1,
                this.activityToolStripMenuItem,
                this.reportsToolStripMenuItem1,
                this.toolsToolStripMenuItem,
                this.modulesToolStripMenuItem1,
                this.helpToolStripMenuItem1});
            this.cfmenustrip.Location = new System.Drawing.Point(0, 0);
            this.cfmenustrip.Name = "cfmenustrip";
            this.cfmenustrip.Size = new System.Drawing.Size(984, 24);
            this.cfmenustrip.TabIndex = 1;
            this.cfmenustrip.Visible = false;
            this.cfmenustrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cfmenustrip_ItemClicked);
            // 
            // fToolStripMenuItem
            // 
            this.fToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.calendarDiaryToolStripMenuItem,
                this.backupToolStripMenuItem1,
                this.restoreToolStripMenuItem1,
                this.printerSettingsToolStripMenuItem,
                this.exitToolStripMenuItem1});
            this.fToolStripMenuItem.Name = "fToolStripMenuItem";
            this.fToolStripMenuItem.Text = "&File";
            // 
            // calendarDiaryToolStripMenuItem
            // 
            this.calendarDiaryToolStripMenuItem.Name = "calendarDiaryToolStripMenuItem";
            this.calendarDiaryToolStripMenuItem.Text = "Calendar/Diary";
            this.calendarDiaryToolStripMenuItem.Click += new System.EventHandler(this.calendarDiaryToolStripMenuItem_Click);
            // 
            // backupToolStripMenuItem1
            // 
            this.backupToolStripMenuItem1.Name = "backupToolStripMenuItem1";
            this.backupToolStripMenuItem1.Text = "Backup";
            this.backupToolStripMenuItem1.Click += new System.EventHandler(this.backupToolStripMenuItem1_Click);
            // 
            // restoreToolStripMenuItem1
            // 
            this.restoreToolStripMenuItem1.Name = "restoreToolStripMenuItem1";
            this.restoreToolStripMenuItem1.Text = "Restore";
            this.restoreToolStripMenuItem1.Click += new System.EventHandler(this.restoreToolStripMenuItem1_Click);
            // 
            // printerSettingsToolStripMenuItem
            // 
            this.printerSettingsToolStripMenuItem.Name = "printerSettingsToolStripMenuItem";
            this.printerSettingsToolStripMenuItem.Text = "Printer Settings";
            this.printerSettingsToolStripMenuItem.Click += new System.EventHandler(this.printerSettingsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.farmsFieldsToolStripMenuItem,
                this.pickListsToolStripMenuItem1,
                this.chartOfAccountsToolStripMenuItem2,
                this.preferencesToolStripMenuItem1,
                this.removeCropYearToolStripMenuItem});
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            this.editToolStripMenuItem1.Text = "&Edit";
            // 
            // farmsFieldsToolStripMenuItem
            // 
            this.farmsFieldsToolStripMenuItem.Name = "farmsFieldsToolStripMenuItem";
            this.farmsFieldsToolStripMenuItem.Text = "Farms/Fields";
            this.farmsFieldsToolStripMenuItem.Click += new System.EventHandler(this.farmsFieldsToolStripMenuItem_Click);
            // 
            // pickListsToolStripMenuItem1
            // 
            this.pickListsToolStripMenuItem1.Name = "pickListsToolStripMenuItem1";
            this.pickListsToolStripMenuItem1.Text = "Pick Lists";
            this.pickListsToolStripMenuItem1.Click += new System.EventHandler(this.pickListsToolStripMenuItem1_Click);
            // 
            // chartOfAccountsToolStripMenuItem2
            // 
            this.chartOfAccountsToolStripMenuItem2.Name = "chartOfAccountsToolStripMenuItem2";
            this.chartOfAccountsToolStripMenuItem2.Text = "Chart of Accounts";
            this.chartOfAccountsToolStripMenuItem2.Click += new System.EventHandler(this.chartOfAccountsToolStripMenuItem2_Click);
            // 
            // preferencesToolStripMenuItem1
            // 
            this.preferencesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.backgroundToolStripMenuItem1,
                this.backupToolStripMenuItem3,
                this.changePasswordToolStripMenuItem1,
                this.overheadPercentageToolStripMenuItem,
                this.registrationInfoToolStripMenuItem,
                this.unitSettingsToolStripMenuItem});
            this.preferencesToolStripMenuItem1.Name = "preferencesToolStripMenuItem1";
            this.preferencesToolStripMenuItem1.Text = "Preferences";
            // 
            // backgroundToolStripMenuItem1
            // 
            this.backgroundToolStripMenuItem1.Name = "backgroundToolStripMenuItem1";
            this.backgroundToolStripMenuItem1.Text = "Background";
            this.backgroundToolStripMenuItem1.Click += new System.EventHandler(this.backgroundToolStripMenuItem1_Click);
            // 
            // backupToolStripMenuItem3
            // 
            this.backupToolStripMenuItem3.Name = "backupToolStripMenuItem3";
            this.backupToolStripMenuItem3.Text = "Backup";
            this.backupToolStripMenuItem3.Click += new System.EventHandler(this.backupToolStripMenuItem3_Click);
            // 
            // changePasswordToolStripMenuItem1
            // 
            this.changePasswordToolStripMenuItem1.Name = "changePasswordToolStripMenuItem1";
            this.changePasswordToolStripMenuItem1.Text = "Change Password";
            this.changePasswordToolStripMenuItem1.Click += new System.EventHandler(this.changePasswordToolStripMenuItem1_Click);
            // 
            // overheadPercentageToolStripMenuItem
            // 
            this.overheadPercentageToolStripMenuItem.Name = "overheadPercentageToolStripMenuItem";
            this.overheadPercentageToolStripMenuItem.Text = "Overhead Percentage";
            this.overheadPercentageToolStripMenuItem.Click += new System.EventHandler(this.overheadPercentageToolStripMenuItem_Click);
            // 
            // registrationInfoToolStripMenuItem
            // 
            this.registrationInfoToolStripMenuItem.Name = "registrationInfoToolStripMenuItem";
            this.registrationInfoToolStripMenuItem.Text = "Registration Info";
            this.registrationInfoToolStripMenuItem.Click += new System.EventHandler(this.registrationInfoToolStripMenuItem_Click);
            // 
            // unitSettingsToolStripMenuItem
            // 
            this.unitSettingsToolStripMenuItem.Name = "unitSettingsToolStripMenuItem";
            this.unitSettingsToolStripMenuItem.Text = "Unit Settings";
            this.unitSettingsToolStripMenuItem.Click += new System.EventHandler(this.unitSettingsToolStripMenuItem_Click);
            // 
            // removeCropYearToolStripMenuItem
            // 
            this.removeCropYearToolStripMenuItem.Name = "removeCropYearToolStripMenuItem";
            this.removeCropYearToolStripMenuItem.Text = "Remove Crop Year";
            this.removeCropYearToolStripMenuItem.Click += new System.EventHandler(this.removeCropYearToolStripMenuItem_Click);
            // 
            // activityToolStripMenuItem
            // 
            this.activityToolStripMenuItem.Name = "activityToolStripMenuItem";
            this.activityToolStripMenuItem.Text = "&Activity";
            this.activityToolStripMenuItem.Click += new System.EventHandler(this.activityToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem1
            // 
            this.reportsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.cropToolStripMenuItem2,
                this.fieldToolStripMenuItem,
                this.yearComparisonToolStripMenuItem,
                this.cropFieldAnalysisToolStripMenuItem,
                this.landlordReportToolStripMenuItem,
                this.picklistDataToolStripMenuItem});
            this.reportsToolStripMenuItem1.Name = "reportsToolStripMenuItem1";
            this.reportsToolStripMenuItem1.Text = "&Reports";
            // 
            // cropToolStripMenuItem2
            // 
            this.cropToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.seedingToolStripMenuItem,
                this.seedTreatmentToolStripMenuItem,
                this.productionToolStripMenuItem,
                this.salesToolStripMenuItem,
                this.insuranceToolStripMenuItem,
                this.paymentsToolStripMenuItem});
            this.cropToolStripMenuItem2.Name = "cropToolStripMenuItem2";
            this.cropToolStripMenuItem2.Text = "Crop";
            // 
            // seedingToolStripMenuItem
            // 
            this.seedingToolStripMenuItem.Name = "seedingToolStripMenuItem";
            this.seedingToolStripMenuItem.Text = "Seeding";
            this.seedingToolStripMenuItem.Click += new System.EventHandler(this.seedingToolStripMenuItem_Click);
            // 
            // seedTreatmentToolStripMenuItem
            // 
            this.seedTreatmentToolStripMenuItem.Name = "seedTreatmentToolStripMenuItem";
            this.seedTreatmentToolStripMenuItem.Text = "Seed Treatment";
            this.seedTreatmentToolStripMenuItem.Click += new System.EventHandler(this.seedTreatmentToolStripMenuItem_Click);
            // 
            // productionToolStripMenuItem
            // 
            this.productionToolStripMenuItem.Name = "productionToolStripMenuItem";
            this.productionToolStripMenuItem.Text = "Production";
            this.productionToolStripMenuItem.Click += new System.EventHandler(this.productionToolStripMenuItem_Click);
            // 
            // salesToolStripMenuItem
            // 
            this.salesToolStripMenuItem.Name = "salesToolStripMenuItem";
            this.salesToolStripMenuItem.Text = "Sales";
            this.salesToolStripMenuItem.Click += new System.EventHandler(this.salesToolStripMenuItem_Click);
            // 
            // insuranceToolStripMenuItem
            // 
            this.insuranceToolStripMenuItem.Name = "insuranceToolStripMenuItem";
            this.insuranceToolStripMenuItem.Text = "Insurance";
            this.insuranceToolStripMenuItem.Click += new System.EventHandler(this.insuranceToolStripMenuItem_Click);
            // 
            // paymentsToolStripMenuItem
            // 
            this.paymentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lDPToolStripMenuItem,
                this.insuranceToolStripMenuItem1,
                this.deficiencyToolStripMenuItem,
                this.disasterToolStripMenuItem,
                this.otherToolStripMenuItem,
                this.allPaymentsToolStripMenuItem});
            this.paymentsToolStripMenuItem.Name = "paymentsToolStripMenuItem";
            this.paymentsToolStripMenuItem.Text = "Payments";
            // 
            // lDPToolStripMenuItem
            // 
            this.lDPToolStripMenuItem.Name = "lDPToolStripMenuItem";
            this.lDPToolStripMenuItem.Text = "LDP";
            this.lDPToolStripMenuItem.Click += new System.EventHandler(this.lDPToolStripMenuItem_Click);
            // 
            // insuranceToolStripMenuItem1
            // 
            this.insuranceToolStripMenuItem1.Name = "insuranceToolStripMenuItem1";
            this.insuranceToolStripMenuItem1.Text = "Insurance";
            this.insuranceToolStripMenuItem1.Click += new System.EventHandler(this.insuranceToolStripMenuItem1_Click);
            // 
            // deficiencyToolStripMenuItem
            // 
            this.deficiencyToolStripMenuItem.Name = "deficiencyToolStripMenuItem";
            this.deficiencyToolStripMenuItem.Text = "Deficiency";
            this.deficiencyToolStripMenuItem.Click += new System.EventHandler(this.deficiencyToolStripMenuItem_Click);
            // 
            // disasterToolStripMenuItem
            // 
            this.disasterToolStripMenuItem.Name = "disasterToolStripMenuItem";
            this.disasterToolStripMenuItem.Text = "Disaster";
            this.disasterToolStripMenuItem.Click += new System.EventHandler(this.disasterToolStripMenuItem_Click);
            // 
            // otherToolStripMenuItem
            // 
            this.otherToolStripMenuItem.Name = "otherToolStripMenuItem";
            this.otherToolStripMenuItem.Text = "Other";
            this.otherToolStripMenuItem.Click += new System.EventHandler(this.otherToolStripMenuItem_Click);
            // 
            // allPaymentsToolStripMenuItem
            // 
            this.allPaymentsToolStripMenuItem.Name = "allPaymentsToolStripMenuItem";
            this.allPaymentsToolStripMenuItem.Text = "All Payments";
            this.allPaymentsToolStripMenuItem.Click += new System.EventHandler(this.allPaymentsToolStripMenuItem_Click);
            // 
            // fieldToolStripMenuItem
            // 
            this.fieldToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.infoToolStripMenuItem,
                this.workToolStripMenuItem,
                this.customWorkToolStripMenuItem,
                this.grazingToolStripMenuItem,
                this.allActivityToolStripMenuItem,
                this.chemicalToolStripMenuItem,
                this.fertilizerToolStripMenuItem,
                this.fertilizerBatchToolStripMenuItem,
                this.soilToolStripMenuItem,
                this.acreageToolStripMenuItem,
                this.scoutingToolStripMenuItem});
            this.fieldToolStripMenuItem.Name = "fieldToolStripMenuItem";
            this.fieldToolStripMenuItem.Text = "Field";
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // workToolStripMenuItem
            // 
            this.workToolStripMenuItem.Name = "workToolStripMenuItem";
            this.workToolStripMenuItem.Text = "Work";
            this.workToolStripMenuItem.Click += new System.EventHandler(this.workToolStripMenuItem_Click);
            // 
            // customWorkToolStripMenuItem
            // 
            this.customWorkToolStripMenuItem.Name = "customWorkToolStripMenuItem";
            this.customWorkToolStripMenuItem.Text = "Custom Work";
            this.customWorkToolStripMenuItem.Click += new System.EventHandler(this.customWorkToolStripMenuItem_Click);
            // 
            // grazingToolStripMenuItem
            // 
            this.grazingToolStripMenuItem.Name = "grazingToolStripMenuItem";
            this.grazingToolStripMenuItem.Text = "Grazing";
            this.grazingToolStripMenuItem.Click += new System.EventHandler(this.grazingCellsToolStripMenuItem_Click);
            // 
            // allActivityToolStripMenuItem
            // 
            this.allActivityToolStripMenuItem.Name = "allActivityToolStripMenuItem";
            this.allActivityToolStripMenuItem.Text = "All Activity";
            this.allActivityToolStripMenuItem.Click += new System.EventHandler(this.allActivityToolStripMenuItem_Click);
            // 
            // chemicalToolStripMenuItem
            // 
            this.chemicalToolStripMenuItem.Name = "chemicalToolStripMenuItem";
            this.chemicalToolStripMenuItem.Text = "Chemical";
            this.chemicalToolStripMenuItem.Click += new System.EventHandler(this.chemicalToolStripMenuItem_Click);
            // 
            // fertilizerToolStripMenuItem
            // 
            this.fertilizerToolStripMenuItem.Name = "fertilizerToolStripMenuItem";
            this.fertilizerToolStripMenuItem.Text = "Fertilizer";
            this.fertilizerToolStripMenuItem.Click += new System.EventHandler(this.fertilizerToolStripMenuItem_Click);
            // 
            // fertilizerBatchToolStripMenuItem
            // 
            this.fertilizerBatchToolStripMenuItem.Name = "fertilizerBatchToolStripMenuItem";
            this.fertilizerBatchToolStripMenuItem.Text = "Fertilizer Batch";
            this.fertilizerBatchToolStripMenuItem.Click += new System.EventHandler(this.fertilizerBatchToolStripMenuItem_Click);
            // 
            // soilToolStripMenuItem
            // 
            this.soilToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.soilTestToolStripMenuItem,
                this.nitrogenContentToolStripMenuItem,
                this.soilTreatmentToolStripMenuItem});
            this.soilToolStripMenuItem.Name = "soilToolStripMenuItem";
            this.soilToolStripMenuItem.Text = "Soil";
            // 
            // soilTestToolStripMenuItem
            // 
            this.soilTestToolStripMenuItem.Name = "soilTestToolStripMenuItem";
            this.soilTestToolStripMenuItem.Text = "Soil Test";
            this.soilTestToolStripMenuItem.Click += new System.EventHandler(this.soilTestToolStripMenuItem_Click);
            // 
            // nitrogenContentToolStripMenuItem
            // 
            this.nitrogenContentToolStripMenuItem.Name = "nitrogenContentToolStripMenuItem";
            this.nitrogenContentToolStripMenuItem.Text = "Nitrogen Content";
            this.nitrogenContentToolStripMenuItem.Click += new System.EventHandler(this.nitrogenContentToolStripMenuItem_Click);
            // 
            // soilTreatmentToolStripMenuItem
            // 
            this.soilTreatmentToolStripMenuItem.Name = "soilTreatmentToolStripMenuItem";
            this.soilTreatmentToolStripMenuItem.Text = "Soil Treatment";
            this.soilTreatmentToolStripMenuItem.Click += new System.EventHandler(this.soilTreatmentToolStripMenuItem_Click);
            // 
            // acreageToolStripMenuItem
            // 
            this.acreageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tillageToolStripMenuItem,
                this.plantingPractiveToolStripMenuItem});
            this.acreageToolStripMenuItem.Name = "acreageToolStripMenuItem";
            this.acreageToolStripMenuItem.Text = "Acreage";
            // 
            // tillageToolStripMenuItem
            // 
            this.tillageToolStripMenuItem.Name = "tillageToolStripMenuItem";
            this.tillageToolStripMenuItem.Text = "Tillage";
            this.tillageToolStripMenuItem.Click += new System.EventHandler(this.tillageToolStripMenuItem_Click);
            // 
            // plantingPractiveToolStripMenuItem
            // 
            this.plantingPractiveToolStripMenuItem.Name = "plantingPractiveToolStripMenuItem";
            this.plantingPractiveToolStripMenuItem.Text = "Planting Practice";
            this.plantingPractiveToolStripMenuItem.Click += new System.EventHandler(this.plantingPractiveToolStripMenuItem_Click);
            // 
            // scoutingToolStripMenuItem
            // 
            this.scoutingToolStripMenuItem.Name = "scoutingToolStripMenuItem";
            this.scoutingToolStripMenuItem.Text = "Scouting";
            this.scoutingToolStripMenuItem.Click += new System.EventHandler(this.scoutingToolStripMenuItem_Click);
            // 
            // yearComparisonToolStripMenuItem
            // 
            this.yearComparisonToolStripMenuItem.Name = "yearComparisonToolStripMenuItem";
            this.yearComparisonToolStripMenuItem.Text = "5 Year Comparison";
            this.yearComparisonToolStripMenuItem.Click += new System.EventHandler(this.yearComparisonToolStripMenuItem_Click);
            // 
            // cropFieldAnalysisToolStripMenuItem
            // 
            this.cropFieldAnalysisToolStripMenuItem.Name = "cropFieldAnalysisToolStripMenuItem";
            this.cropFieldAnalysisToolStripMenuItem.Text = "Crop/Field Analysis";
            this.cropFieldAnalysisToolStripMenuItem.Click += new System.EventHandler(this.cropFieldAnalysisToolStripMenuItem_Click);
            // 
            // landlordReportToolStripMenuItem
            // 
            this.landlordReportToolStripMenuItem.Name = "landlordReportToolStripMenuItem";
            this.landlordReportToolStripMenuItem.Text = "Landlord Report";
            this.landlordReportToolStripMenuItem.Click += new System.EventHandler(this.landlordReportToolStripMenuItem_Click);
            // 
            // picklistDataToolStripMenuItem
            // 
            this.picklistDataToolStripMenuItem.Name = "picklistDataToolStripMenuItem";
            this.picklistDataToolStripMenuItem.Text = "Picklist Data";
            this.picklistDataToolStripMenuItem.Click += new System.EventHandler(this.picklistDataToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.calculateToolStripMenuItem,
                this.dataImportWizardToolStripMenuItem1});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "T&ools";
            // 
            // calculateToolStripMenuItem
            // 
            this.calculateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.calculatorToolStripMenuItem,
                this.binVolumesToolStripMenuItem,
                this.metricConversionsToolStripMenuItem});
            this.calculateToolStripMenuItem.Name = "calculateToolStripMenuItem";
            this.calculateToolStripMenuItem.Text = "Calculate";
            // 
            // calculatorToolStripMenuItem
            // 
            this.calculatorToolStripMenuItem.Name = "calculatorToolStripMenuItem";
            this.calculatorToolStripMenuItem.Text = "Calculator";
            this.calculatorToolStripMenuItem.Click += new System.EventHandler(this.calculatorToolStripMenuItem_Click);
            // 
            // binVolumesToolStripMenuItem
            // 
            this.binVolumesToolStripMenuItem.Name = "binVolumesToolStripMenuItem";
            this.binVolumesToolStripMenuItem.Text = "Bin Volumes";
            this.binVolumesToolStripMenuItem.Click += new System.EventHandler(this.binVolumesToolStripMenuItem_Click);
            // 
            // metricConversionsToolStripMenuItem
            // 
            this.metricConversionsToolStripMenuItem.Name = "metricConversionsToolStripMenuItem";
            this.metricConversionsToolStripMenuItem.Text = "Metric Conversions";
            this.metricConversionsToolStripMenuItem.Click += new System.EventHandler(this.metricConversionsToolStripMenuItem_Click);
            // 
            // dataImportWizardToolStripMenuItem1
            // 
            this.dataImportWizardToolStripMenuItem1.Name = "dataImportWizardToolStripMenuItem1";
            this.dataImportWizardToolStripMenuItem1.Text = "Data Import Wizard";
            this.dataImportWizardToolStripMenuItem1.Click += new System.EventHandler(this.dataImportWizardToolStripMenuItem1_Click);
            // 
            // modulesToolStripMenuItem1
            // 
            this.modulesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.accountingToolStripMenuItem,
                this.cflivestockManagerToolStripMenuItem});
            this.modulesToolStripMenuItem1.Name = "modulesToolStripMenuItem1";
            this.modulesToolStripMenuItem1.Text = "&Modules";
            // 
            // accountingToolStripMenuItem
            // 
            this.accountingToolStripMenuItem.Name = "accountingToolStripMenuItem";
            this.accountingToolStripMenuItem.Text = "Accounting";
            this.accountingToolStripMenuItem.Click += new System.EventHandler(this.accountingToolStripMenuItem_Click);
            // 
            // cflivestockManagerToolStripMenuItem
            // 
            this.cflivestockManagerToolStripMenuItem.Name = "cflivestockManagerToolStripMenuItem";
            this.cflivestockManagerToolStripMenuItem.Text = "Livestock Manager";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.cropFieldManualToolStripMenuItem,
                this.checkForUpdatesToolStripMenuItem1,
                this.remoteTechSupportToolStripMenuItem1,
                this.licenseAgreementToolStripMenuItem1,
                this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Text = "&Help";
            // 
            // cropFieldManualToolStripMenuItem
            // 
            this.cropFieldManualToolStripMenuItem.Name = "cropFieldManualToolStripMenuItem";
            this.cropFieldManualToolStripMenuItem.Text = "Crop && Field Manual";
            this.cropFieldManualToolStripMenuItem.Click += new System.EventHandler(this.cropFieldManualToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem1
            // 
            this.checkForUpdatesToolStripMenuItem1.Name = "checkForUpdatesToolStripMenuItem1";
            this.checkForUpdatesToolStripMenuItem1.Text = "Check for Updates";
            this.checkForUpdatesToolStripMenuItem1.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem1_Click);
            // 
            // remoteTechSupportToolStripMenuItem1
            // 
            this.remoteTechSupportToolStripMenuItem1.Name = "remoteTechSupportToolStripMenuItem1";
            this.remoteTechSupportToolStripMenuItem1.Text = "Remote Tech Support";
            this.remoteTechSupportToolStripMenuItem1.Click += new System.EventHandler(this.remoteTechSupportToolStripMenuItem1_Click);
            // 
            // licenseAgreementToolStripMenuItem1
            // 
            this.licenseAgreementToolStripMenuItem1.Name = "licenseAgreementToolStripMenuItem1";
            this.licenseAgreementToolStripMenuItem1.Text = "License Agreement";
            this.licenseAgreementToolStripMenuItem1.Click += new System.EventHandler(this.licenseAgreementToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // lsmgrMenuStrip
            // 
            this.lsmgrMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lsmgrfileMenuItem,
                this.lsmgreditMenuItem,
                this.lsmgractivityMenuItem,
                this.lsmgrreportsMenuItem,
                this.lsmgrtoolsMenuItem,
                this.lsmgrmodulesMenuItem,
                this.lsmgrhelpMenuItem});
            this.lsmgrMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.lsmgrMenuStrip.Name = "lsmgrMenuStrip";
            this.lsmgrMenuStrip.Size = new System.Drawing.Size(984, 24);
            this.lsmgrMenuStrip.TabIndex = 2;
            this.lsmgrMenuStrip.Visible = false;
            this.lsmgrMenuStrip.VisibleChanged += new System.EventHandler(this.lsmgrMenuStrip_VisibleChanged);
            // 
            // lsmgrfileMenuItem
            // 
            this.lsmgrfileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lsmgrdiaryMenuItem,
                this.lsmgrbackupMenuItem,
                this.lsmgrrestoreMenuItem});
            this.lsmgrfileMenuItem.Name = "lsmgrfileMenuItem";
            this.lsmgrfileMenuItem.Text = "&File";
            // 
            // lsmgrdiaryMenuItem
            // 
            this.lsmgrdiaryMenuItem.Name = "lsmgrdiaryMenuItem";
            this.lsmgrdiaryMenuItem.Text = "Diary";
            // 
            // lsmgrbackupMenuItem
            // 
            this.lsmgrbackupMenuItem.Name = "lsmgrbackupMenuItem";
            this.lsmgrbackupMenuItem.Text = "Backup";
            // 
            // lsmgrrestoreMenuItem
            // 
            this.lsmgrrestoreMenuItem.Name = "lsmgrrestoreMenuItem";
            this.lsmgrrestoreMenuItem.Text = "Restore";
            // 
            // lsmgreditMenuItem
            // 
            this.lsmgreditMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lsmgrorganizationToolStripMenuItem,
                this.lsmgrpicklistsMenuItem,
                this.lsmgrCOAMenuItem,
                this.lsmgrprefsMenuItem,
                this.lsmgrinventoryMenuItem,
                this.lsmgrstockMenuItem,
                this.lsmgrherdViewMenuItem,
                this.lsmgrcalfCropMenuItem,
                this.lsmgrtransfercalfMenuItem,
                this.lsmgrpurchaseToolStripMenuItem,
                this.lsmgrsaleToolStripMenuItem,
                this.bulkRntryToolStripMenuItem,
                this.defaultValuesToolStripMenuItem,
                this.reloadSampleDataToolStripMenuItem});
            this.lsmgreditMenuItem.Name = "lsmgreditMenuItem";
            this.lsmgreditMenuItem.Text = "&Edit";
            // 
            // lsmgrorganizationToolStripMenuItem
            // 
            this.lsmgrorganizationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lsmgrranchToolStripMenuItem,
                this.lsmgrherdsToolStripMenuItem,
                this.lsmgrgrazingCellsToolStripMenuItem,
                this.lsmgrrFIDConfigToolStripMenuItem});
            this.lsmgrorganizationToolStripMenuItem.Name = "lsmgrorganizationToolStripMenuItem";
            this.lsmgrorganizationToolStripMenuItem.Text = "Organization";
            // 
            // lsmgrranchToolStripMenuItem
            // 
            this.lsmgrranchToolStripMenuItem.Name = "lsmgrranchToolStripMenuItem";
            this.lsmgrranchToolStripMenuItem.Text = "Ranch";
            this.lsmgrranchToolStripMenuItem.Click += new System.EventHandler(this.lsmgrranchToolStripMenuItem_Click);
            // 
            // lsmgrherdsToolStripMenuItem
            // 
            this.lsmgrherdsToolStripMenuItem.Name = "lsmgrherdsToolStripMenuItem";
            this.lsmgrherdsToolStripMenuItem.Text = "Herds";
            this.lsmgrherdsToolStripMenuItem.Click += new System.EventHandler(this.lsmgrherdsToolStripMenuItem_Click);
            // 
            // lsmgrgrazingCellsToolStripMenuItem
            // 
            this.lsmgrgrazingCellsToolStripMenuItem.Name = "lsmgrgrazingCellsToolStripMenuItem";
            this.lsmgrgrazingCellsToolStripMenuItem.Text = "Grazing Cells";
            this.lsmgrgrazingCellsToolStripMenuItem.Click += new System.EventHandler(this.grazingCellsToolStripMenuItem_Click);
            // 
            // lsmgrrFIDConfigToolStripMenuItem
            // 
            this.lsmgrrFIDConfigToolStripMenuItem.Name = "lsmgrrFIDConfigToolStripMenuItem";
            this.lsmgrrFIDConfigToolStripMenuItem.Text = "RFID Config";
            // 
            // lsmgrpicklistsMenuItem
            // 
            this.lsmgrpicklistsMenuItem.Name = "lsmgrpicklistsMenuItem";
            this.lsmgrpicklistsMenuItem.Text = "Pick Lists";
            this.lsmgrpicklistsMenuItem.Click += new System.EventHandler(this.lsmgrpicklistsMenuItem_Click);
            // 
            // lsmgrCOAMenuItem
            // 
            this.lsmgrCOAMenuItem.Name = "lsmgrCOAMenuItem";
            this.lsmgrCOAMenuItem.Text = "Chart of Accounts";
            this.lsmgrCOAMenuItem.Click += new System.EventHandler(this.lsmgrCOAMenuItem_Click);
            // 
            // lsmgrprefsMenuItem
            // 
            this.lsmgrprefsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lsmgrbackgroundMenuItem,
                this.lsmgrreginfoMenuItem});
            this.lsmgrprefsMenuItem.Name = "lsmgrprefsMenuItem";
            this.lsmgrprefsMenuItem.Text = "Preferences";
            // 
            // lsmgrbackgroundMenuItem
            // 
            this.lsmgrbackgroundMenuItem.Name = "lsmgrbackgroundMenuItem";
            this.lsmgrbackgroundMenuItem.Text = "Background";
            this.lsmgrbackgroundMenuItem.Click += new System.EventHandler(this.lsmgrbackgroundMenuItem_Click);
            // 
            // lsmgrreginfoMenuItem
            // 
            this.lsmgrreginfoMenuItem.Name = "lsmgrreginfoMenuItem";
            this.lsmgrreginfoMenuItem.Text = "Registration Info";
            this.lsmgrreginfoMenuItem.Click += new System.EventHandler(this.lsmgrreginfoMenuItem_Click);
            // 
            // lsmgrinventoryMenuItem
            // 
            this.lsmgrinventoryMenuItem.Name = "lsmgrinventoryMenuItem";
            this.lsmgrinventoryMenuItem.Text = "Inventory";
            // 
            // lsmgrstockMenuItem
            // 
            this.lsmgrstockMenuItem.Name = "lsmgrstockMenuItem";
            this.lsmgrstockMenuItem.Text = "Stock";
            this.lsmgrstockMenuItem.Click += new System.EventHandler(this.lsmgrherdMenuItem_Click);
            // 
            // lsmgrherdViewMenuItem
            // 
            this.lsmgrherdViewMenuItem.Name = "lsmgrherdViewMenuItem";
            this.lsmgrherdViewMenuItem.Text = "Herd View";
            this.lsmgrherdViewMenuItem.Click += new System.EventHandler(this.lsmgrherdViewMenuItem_Click);
            // 
            // lsmgrcalfCropMenuItem
            // 
            this.lsmgrcalfCropMenuItem.Name = "lsmgrcalfCropMenuItem";
            this.lsmgrcalfCropMenuItem.Text = "Calf Crop";
            this.lsmgrcalfCropMenuItem.Click += new System.EventHandler(this.lsmgrcalfCropMenuItem_Click);
            // 
            // lsmgrtransfercalfMenuItem
            // 
            this.lsmgrtransfercalfMenuItem.Name = "lsmgrtransfercalfMenuItem";
            this.lsmgrtransfercalfMenuItem.Text = "Transfer Calf";
            // 
            // lsmgrpurchaseToolStripMenuItem
            // 
            this.lsmgrpurchaseToolStripMenuItem.Name = "lsmgrpurchaseToolStripMenuItem";
            this.lsmgrpurchaseToolStripMenuItem.Text = "Purchase";
            this.lsmgrpurchaseToolStripMenuItem.Click += new System.EventHandler(this.lsmgrpurchaseToolStripMenuItem_Click);
            // 
            // lsmgrsaleToolStripMenuItem
            // 
            this.lsmgrsaleToolStripMenuItem.Name = "lsmgrsaleToolStripMenuItem";
            this.lsmgrsaleToolStripMenuItem.Text = "Sale";
            this.lsmgrsaleToolStripMenuItem.Click += new System.EventHandler(this.lsmgrsaleToolStripMenuItem_Click);
            // 
            // bulkRntryToolStripMenuItem
            // 
            this.bulkRntryToolStripMenuItem.Name = "bulkRntryToolStripMenuItem";
            this.bulkRntryToolStripMenuItem.Text = "Bulk Entry";
            this.bulkRntryToolStripMenuItem.Click += new System.EventHandler(this.bulkRntryToolStripMenuItem_Click);
            // 
            // defaultValuesToolStripMenuItem
            // 
            this.defaultValuesToolStripMenuItem.Name = "defaultValuesToolStripMenuItem";
            this.defaultValuesToolStripMenuItem.Text = "Default Values";
            this.defaultValuesToolStripMenuItem.Click += new System.EventHandler(this.defaultValuesToolStripMenuItem_Click);
            // 
            // reloadSampleDataToolStripMenuItem
            // 
            this.reloadSampleDataToolStripMenuItem.Name = "reloadSampleDataToolStripMenuItem";
            this.reloadSampleDataToolStripMenuItem.Text = "Reload Sample Data";
            this.reloadSampleDataToolStripMenuItem.Click += new System.EventHandler(this.reloadSampleDataToolStripMenuItem_Click);
            // 
            // lsmgractivityMenuItem
            // 
            this.lsmgractivityMenuItem.Name = "lsmgractivityMenuItem";
            this.lsmgractivityMenuItem.Text = "&Activity";
            this.lsmgractivityMenuItem.Click += new System.EventHandler(this.lsmgractivityMenuItem_Click);
            // 
            // lsmgrreportsMenuItem
            // 
            this.lsmgrreportsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.picklistsToolStripMenuItem2});
            this.lsmgrreportsMenuItem.Name = "lsmgrreportsMenuItem";
            this.lsmgrreportsMenuItem.Text = "&Reports";
            // 
            // picklistsToolStripMenuItem2
            // 
            this.picklistsToolStripMenuItem2.Name = "picklistsToolStripMenuItem2";
            this.picklistsToolStripMenuItem2.Text = "Picklists";
            this.picklistsToolStripMenuItem2.Click += new System.EventHandler(this.picklistsToolStripMenuItem2_Click);
            // 
            // lsmgrtoolsMenuItem
            // 
            this.lsmgrtoolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lsmgrcalcMenuItem,
                this.lsmgrtestToolStripMenuItem1});
            this.lsmgrtoolsMenuItem.Name = "lsmgrtoolsMenuItem";
            this.lsmgrtoolsMenuItem.Text = "T&ools";
            // 
            // lsmgrcalcMenuItem
            // 
            this.lsmgrcalcMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lsmgrcalcmathMenuItem,
                this.lsmgrdatesMenuItem});
            this.lsmgrcalcMenuItem.Name = "lsmgrcalcMenuItem";
            this.lsmgrcalcMenuItem.Text = "Calculate";
            // 
            // lsmgrcalcmathMenuItem
            // 
            this.lsmgrcalcmathMenuItem.Name = "lsmgrcalcmathMenuItem";
            this.lsmgrcalcmathMenuItem.Text = "Calculator";
            this.lsmgrcalcmathMenuItem.Click += new System.EventHandler(this.lsmgrcalcmathMenuItem_Click);
            // 
            // lsmgrdatesMenuItem
            // 
            this.lsmgrdatesMenuItem.Name = "lsmgrdatesMenuItem";
            this.lsmgrdatesMenuItem.Text = "Dates";
            this.lsmgrdatesMenuItem.Click += new System.EventHandler(this.lsmgrdatesMenuItem_Click);
            // 
            // lsmgrtestToolStripMenuItem1
            // 
            this.lsmgrtestToolStripMenuItem1.Name = "lsmgrtestToolStripMenuItem1";
            this.lsmgrtestToolStripMenuItem1.Text = "Test";
            this.lsmgrtestToolStripMenuItem1.Click += new System.EventHandler(this.testToolStripMenuItem1_Click);
            // 
            // lsmgrmodulesMenuItem
            // 
            this.lsmgrmodulesMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lsmgrmodacctngMenuItem,
                this.lsmgrmodcfMenuItem});
            this.lsmgrmodulesMenuItem.Name = "lsmgrmodulesMenuItem";
            this.lsmgrmodulesMenuItem.Text = "&Modules";
            // 
            // lsmgrmodacctngMenuItem
            // 
            this.lsmgrmodacctngMenuItem.Name = "lsmgrmodacctngMenuItem";
            this.lsmgrmodacctngMenuItem.Text = "Accounting";
            this.lsmgrmodacctngMenuItem.Click += new System.EventHandler(this.lsmgrmodacctngMenuItem_Click);
            // 
            // lsmgrmodcfMenuItem
            // 
            this.lsmgrmodcfMenuItem.Name = "lsmgrmodcfMenuItem";
            this.lsmgrmodcfMenuItem.Text = "Crop && Field";
            this.lsmgrmodcfMenuItem.Click += new System.EventHandler(this.lsmgrmodcfMenuItem_Click);
            // 
            // lsmgrhelpMenuItem
            // 
            this.lsmgrhelpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lsmgrupdatesMenuItem,
                this.lsmgrremotehelpMenuItem,
                this.lsmgrlicenseMenuItem,
                this.lsmgraboutMenuItem});
            this.lsmgrhelpMenuItem.Name = "lsmgrhelpMenuItem";
            this.lsmgrhelpMenuItem.Text = "&Help";
            // 
            // lsmgrupdatesMenuItem
            // 
            this.lsmgrupdatesMenuItem.Name = "lsmgrupdatesMenuItem";
            this.lsmgrupdatesMenuItem.Text = "Updates";
            this.lsmgrupdatesMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem2_Click);
            // 
            // lsmgrremotehelpMenuItem
            // 
            this.lsmgrremotehelpMenuItem.Name = "lsmgrremotehelpMenuItem";
            this.lsmgrremotehelpMenuItem.Text = "Remote Help";
            // 
            // lsmgrlicenseMenuItem
            // 
            this.lsmgrlicenseMenuItem.Name = "lsmgrlicenseMenuItem";
            this.lsmgrlicenseMenuItem.Text = "License";
            // 
            // lsmgraboutMenuItem
            // 
            this.lsmgraboutMenuItem.Name = "lsmgraboutMenuItem";
            this.lsmgraboutMenuItem.Text = "About";
            // 
            // cropToolStripMenuItem1
            // 
            this.cropToolStripMenuItem1.Name = "cropToolStripMenuItem1";
            this.cropToolStripMenuItem1.Text = "Crop";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "";
            // 
            // toolStripMenuItem65
            // 
            this.toolStripMenuItem65.Name = "toolStripMenuItem65";
            this.toolStripMenuItem65.Text = "";
            // 
            // toolStripMenuItem66
            // 
            this.toolStripMenuItem66.Name = "toolStripMenuItem66";
            this.toolStripMenuItem66.Text = "";
            // 
            // toolStripMenuItem67
            // 
            this.toolStripMenuItem67.Name = "toolStripMenuItem67";
            this.toolStripMenuItem67.Text = "";
            this.toolStripMenuItem67.Click += new System.EventHandler(this.toolStripMenuItem67_Click);
            // 
            // toolStripMenuItem68
            // 
            this.toolStripMenuItem68.Name = "toolStripMenuItem68";
            this.toolStripMenuItem68.Text = "";
            // 
            // toolStripMenuItem69
            // 
            this.toolStripMenuItem69.Name = "toolStripMenuItem69";
            this.toolStripMenuItem69.Text = "";
            // 
            // TopToolStripPanel
            // 
            this.TopToolStripPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            // 
            // BottomToolStripPanel
            // 
            this.BottomToolStripPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            // 
            // LeftToolStripPanel
            // 
            this.LeftToolStripPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // RightToolStripPanel
            // 
            this.RightToolStripPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // ContentPanel
            // 
            this.ContentPanel.Name = "ContentPanel";
            this.ContentPanel.Size = new System.Drawing.Size(150, 150);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon1.Text = "SelmeRo";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.BalloonTipClicked += new System.EventHandler(this.notifyIcon1_BalloonTipClicked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.openSelmeRoToolStripMenuItem,
                this.showLastPopupToolStripMenuItem,
                this.exitSelmeRoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(155, 70);
            // 
            // openSelmeRoToolStripMenuItem
            // 
            this.openSelmeRoToolStripMenuItem.Name = "openSelmeRoToolStripMenuItem";
            this.openSelmeRoToolStripMenuItem.Text = "Open SelmeRo";
            this.openSelmeRoToolStripMenuItem.Click += new System.EventHandler(this.openSelmeRoToolStripMenuItem_Click);
            // 
            // showLastPopupToolStripMenuItem
            // 
            this.showLastPopupToolStripMenuItem.Name = "showLastPopupToolStripMenuItem";
            this.showLastPopupToolStripMenuItem.Text = "Show Last Popup";
            this.showLastPopupToolStripMenuItem.Click += new System.EventHandler(this.showLastPopupToolStripMenuItem_Click);
            // 
            // exitSelmeRoToolStripMenuItem
            // 
            this.exitSelmeRoToolStripMenuItem.Name = "exitSelmeRoToolStripMenuItem";
            this.exitSelmeRoToolStripMenuItem.Text = "Exit SelmeRo";
            this.exitSelmeRoToolStripMenuItem.Click += new System.EventHandler(this.exitSelmeRoToolStripMenuItem_Click);
            // 
            // baloontimer
            // 
            this.baloontimer.Enabled = true;
            this.baloontimer.Interval = 600000;
            this.baloontimer.Tick += new System.EventHandler(this.baloontimer_Tick);
            // 
            // GLOBALKEY_Hook
            // 
            this.GLOBALKEY_Hook.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GLOBALKEY_KeyDown);
            this.GLOBALKEY_Hook.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GLOBALKEY_KeyUp);
            this.GLOBALKEY_Hook.Start();
            // 
            // smallimageList
            // 
            this.smallimageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.smallimageList.ImageSize = new System.Drawing.Size(16, 16);
            this.smallimageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // largeImageList
            // 
            this.largeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.largeImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.largeImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // icandyimglist
            // 
            this.icandyimglist.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.icandyimglist.ImageSize = new System.Drawing.Size(16, 16);
            this.icandyimglist.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.ContainerControl = this;
            this.uiPanelManager1.DefaultPanelSettings.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.MaximizePanel;
            this.uiPanelManager1.DefaultPanelSettings.CaptionVisible = false;
            this.uiPanelManager1.Panels.Add(this.lspanel);
            this.uiPanelManager1.Panels.Add(this.cfpanel);
            this.uiPanelManager1.Panels.Add(this.mainpanel);
            // 
            // mainpanel
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.mainpanel)).Id = new System.Guid("484389d4-aa3a-4547-ad60-19f45fce3f5a");
            this.mainpanel.Panels.Add(this.taskpanel);
            this.mainpanel.Panels.Add(this.navpanel);
            this.mainpanel.Location = new System.Drawing.Point(3, 30);
            this.mainpanel.Name = "mainpanel";
            this.mainpanel.Size = new System.Drawing.Size(220, 630);
            this.mainpanel.TabIndex = 4;
            this.mainpanel.Text = "Accounting";
            this.mainpanel.AutoHideActive = true;
            this.mainpanel.SelectedPanelChanged += new Janus.Windows.UI.Dock.PanelActionEventHandler(this.mainpanel_SelectedPanelChanged);
            // 
            // taskpanel
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.taskpanel)).Id = new System.Guid("095d6fa5-be56-46fa-b392-dab22ec63975");
            this.taskpanel.InnerContainer = this.taskpanelContainer;
            this.taskpanel.Name = "taskpanel";
            this.taskpanel.Size = new System.Drawing.Size(220, 630);
            this.taskpanel.TabIndex = 4;
            this.taskpanel.Text = "Tasks";
            // 
            // taskpanelContainer
            // 
            this.taskpanelContainer.Controls.Add(this.maintree);
            this.taskpanelContainer.Controls.Add(this.uiTab1);
            this.taskpanelContainer.Location = new System.Drawing.Point(0, 0);
            this.taskpanelContainer.Name = "taskpanelContainer";
            this.taskpanelContainer.Size = new System.Drawing.Size(220, 630);
            this.taskpanelContainer.TabIndex = 0;
            // 
            // navpanel
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.navpanel)).Id = new System.Guid("9b60fc0f-4704-4065-96c3-9fde30fcc43f");
            this.navpanel.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator;
            this.navpanel.Panels.Add(this.contactpanel);
            this.navpanel.Panels.Add(this.rptpanel);
            this.navpanel.Panels.Add(this.prefpanel);
            this.navpanel.Panels.Add(this.helppanel);
            this.navpanel.Panels.Add(this.newspanel);
            this.navpanel.Panels.Add(this.calpanel);
            this.navpanel.Panels.Add(this.croppanel);
            this.navpanel.Name = "navpanel";
            this.navpanel.Size = new System.Drawing.Size(220, 630);
            this.navpanel.TabIndex = 4;
            this.navpanel.Text = "Navigation";
            this.navpanel.SelectedPanelChanged += new Janus.Windows.UI.Dock.PanelActionEventHandler(this.navpanel_SelectedPanelChanged);
            // 
            // contactpanel
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.contactpanel)).Id = new System.Guid("49b331e2-635c-4f9b-9218-081b782dc01d");
            this.contactpanel.InnerContainer = this.contactpanelContainer;
            this.contactpanel.Name = "contactpanel";
            this.contactpanel.Size = new System.Drawing.Size(220, 630);
            this.contactpanel.TabIndex = 4;
            this.contactpanel.Text = "Contacts";
            // 
            // contactpanelContainer
            // 
            this.contactpanelContainer.Controls.Add(this.contacttree);
            this.contactpanelContainer.Location = new System.Drawing.Point(0, 0);
            this.contactpanelContainer.Name = "contactpanelContainer";
            this.contactpanelContainer.Size = new System.Drawing.Size(220, 630);
            this.contactpanelContainer.TabIndex = 0;
            // 
            // rptpanel
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.rptpanel)).Id = new System.Guid("fe355985-c905-4f56-8986-1a69ef08a0a4");
            this.rptpanel.InnerContainer = this.rptpanelContainer;
            this.rptpanel.Name = "rptpanel";
            this.rptpanel.Size = new System.Drawing.Size(220, 630);
            this.rptpanel.TabIndex = 4;
            this.rptpanel.Text = "Reports";
            // 
            // rptpanelContainer
            // 
            this.rptpanelContainer.Controls.Add(this.reporttree);
            this.rptpanelContainer.Location = new System.Drawing.Point(0, 0);
            this.rptpanelContainer.Name = "rptpanelContainer";
            this.rptpanelContainer.Size = new System.Drawing.Size(220, 630);
            this.rptpanelContainer.TabIndex = 0;
            // 
            // prefpanel
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.prefpanel)).Id = new System.Guid("cee048ca-4c1d-4d15-b282-d36cc58c929a");
            this.prefpanel.InnerContainer = this.prefpanelContainer;
            this.prefpanel.Name = "prefpanel";
            this.prefpanel.Size = new System.Drawing.Size(220, 630);
            this.prefpanel.TabIndex = 4;
            this.prefpanel.Text = "Preferences";
            // 
            // prefpanelContainer
            // 
            this.prefpanelContainer.Controls.Add(this.preftree);
            this.prefpanelContainer.Location = new System.Drawing.Point(0, 0);
            this.prefpanelContainer.Name = "prefpanelContainer";
            this.prefpanelContainer.Size = new System.Drawing.Size(220, 630);
            this.prefpanelContainer.TabIndex = 0;
            // 
            // helppanel
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.helppanel)).Id = new System.Guid("c1028f93-6679-44e3-8f41-45055acf07ef");
            this.helppanel.InnerContainer = this.helppanelContainer;
            this.helppanel.Name = "helppanel";
            this.helppanel.Size = new System.Drawing.Size(220, 630);
            this.helppanel.TabIndex = 4;
            this.helppanel.Text = "Help";
            // 
            // helppanelContainer
            // 
            this.helppanelContainer.Controls.Add(this.helptree);
            this.helppanelContainer.Location = new System.Drawing.Point(0, 0);
            this.helppanelContainer.Name = "helppanelContainer";
            this.helppanelContainer.Size = new System.Drawing.Size(220, 630);
            this.helppanelContainer.TabIndex = 0;
            // 
            // newspanel
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.newspanel)).Id = new System.Guid("b4e495c7-9a6e-45f1-989b-f1554542a9f8");
            this.newspanel.InnerContainer = this.newspanelContainer;
            this.newspanel.Name = "newspanel";
            this.newspanel.Size = new System.Drawing.Size(220, 630);
            this.newspanel.TabIndex = 4;
            this.newspanel.Text = "News";
            // 
            // newspanelContainer
            // 
            this.newspanelContainer.Controls.Add(this.newstree);
            this.newspanelContainer.Controls.Add(this.supportbtn);
            this.newspanelContainer.Location = new System.Drawing.Point(0, 0);
            this.newspanelContainer.Name = "newspanelContainer";
            this.newspanelContainer.Size = new System.Drawing.Size(220, 630);
            this.newspanelContainer.TabIndex = 0;
            // 
            // calpanel
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.calpanel)).Id = new System.Guid("f61f7058-58dc-40a4-bfd1-e4ebef922e86");
            this.calpanel.InnerContainer = this.calpanelContainer;
            this.calpanel.Name = "calpanel";
            this.calpanel.Size = new System.Drawing.Size(220, 630);
            this.calpanel.TabIndex = 4;
            this.calpanel.Text = "Calendar";
            // 
            // calpanelContainer
            // 
            this.calpanelContainer.Location = new System.Drawing.Point(0, 0);
            this.calpanelContainer.Name = "calpanelContainer";
            this.calpanelContainer.Size = new System.Drawing.Size(220, 630);
            this.calpanelContainer.TabIndex = 0;
            // 
            // croppanel
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.croppanel)).Id = new System.Guid("a46c8493-afec-4a40-b482-587bc77a2edc");
            this.croppanel.InnerContainer = this.croppanelContainer;
            this.croppanel.Name = "croppanel";
            this.croppanel.Size = new System.Drawing.Size(220, 630);
            this.croppanel.TabIndex = 4;
            this.croppanel.Text = "Crop && Field Manager";
            // 
            // croppanelContainer
            // 
            this.croppanelContainer.Location = new System.Drawing.Point(0, 0);
            this.croppanelContainer.Name = "croppanelContainer";
            this.croppanelContainer.Size = new System.Drawing.Size(220, 630);
            this.croppanelContainer.TabIndex = 0;
            // 
            // cfpanel
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.cfpanel)).Id = new System.Guid("8715533d-2a87-4d00-bf9a-958eb86f7089");
            this.cfpanel.Panels.Add(this.cftask);
            this.cfpanel.Panels.Add(this.cfnav);
            this.cfpanel.Location = new System.Drawing.Point(3, 30);
            this.cfpanel.Name = "cfpanel";
            this.cfpanel.Size = new System.Drawing.Size(220, 630);
            this.cfpanel.TabIndex = 4;
            this.cfpanel.Text = "Crop && Field Manager";
            this.cfpanel.AutoHide = true;
            this.cfpanel.Enabled = false;
            // 
            // cftask
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.cftask)).Id = new System.Guid("52e39792-d668-4680-b862-7f9b07ac431c");
            this.cftask.InnerContainer = this.cftaskContainer;
            this.cftask.Name = "cftask";
            this.cftask.Size = new System.Drawing.Size(220, 630);
            this.cftask.TabIndex = 4;
            this.cftask.Text = "Tasks";
            // 
            // cftaskContainer
            // 
            this.cftaskContainer.Controls.Add(this.uiTab2);
            this.cftaskContainer.Controls.Add(this.label3);
            this.cftaskContainer.Controls.Add(this.farmcombo);
            this.cftaskContainer.Controls.Add(this.label5);
            this.cftaskContainer.Controls.Add(this.fieldcombo);
            this.cftaskContainer.Controls.Add(this.label4);
            this.cftaskContainer.Controls.Add(this.cropyearcombo);
            this.cftaskContainer.Controls.Add(this.cfmaintree);
            this.cftaskContainer.Location = new System.Drawing.Point(0, 0);
            this.cftaskContainer.Name = "cftaskContainer";
            this.cftaskContainer.Size = new System.Drawing.Size(220, 630);
            this.cftaskContainer.TabIndex = 0;
            this.cftaskContainer.Click += new System.EventHandler(this.cftaskContainer_Click);
            // 
            // cfnav
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.cfnav)).Id = new System.Guid("ab9956dd-5dd0-47f2-8e15-aa983839577b");
            this.cfnav.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator;
            this.cfnav.Panels.Add(this.cfreports);
            this.cfnav.Panels.Add(this.cfprefs);
            this.cfnav.Panels.Add(this.cftools);
            this.cfnav.Panels.Add(this.cfhelp);
            this.cfnav.Panels.Add(this.cfacctng);
            this.cfnav.Panels.Add(this.cflsmgr);
            this.cfnav.Name = "cfnav";
            this.cfnav.Size = new System.Drawing.Size(220, 630);
            this.cfnav.TabIndex = 4;
            this.cfnav.Text = "Navigation";
            // 
            // cfreports
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.cfreports)).Id = new System.Guid("9f8831b7-4565-4779-899a-2c71aa3bf3c3");
            this.cfreports.InnerContainer = this.cfreportsContainer;
            this.cfreports.Name = "cfreports";
            this.cfreports.Size = new System.Drawing.Size(220, 630);
            this.cfreports.TabIndex = 4;
            this.cfreports.Text = "Reports";
            // 
            // cfreportsContainer
            // 
            this.cfreportsContainer.Controls.Add(this.cfreporttree);
            this.cfreportsContainer.Location = new System.Drawing.Point(0, 0);
            this.cfreportsContainer.Name = "cfreportsContainer";
            this.cfreportsContainer.Size = new System.Drawing.Size(220, 630);
            this.cfreportsContainer.TabIndex = 0;
            // 
            // cfprefs
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.cfprefs)).Id = new System.Guid("4cf74463-3207-488f-bd6b-f9e557526fcc");
            this.cfprefs.InnerContainer = this.cfprefsContainer;
            this.cfprefs.Name = "cfprefs";
            this.cfprefs.Size = new System.Drawing.Size(220, 630);
            this.cfprefs.TabIndex = 4;
            this.cfprefs.Text = "Preferences";
            // 
            // cfprefsContainer
            // 
            this.cfprefsContainer.Controls.Add(this.cfpreftree);
            this.cfprefsContainer.Location = new System.Drawing.Point(0, 0);
            this.cfprefsContainer.Name = "cfprefsContainer";
            this.cfprefsContainer.Size = new System.Drawing.Size(220, 630);
            this.cfprefsContainer.TabIndex = 0;
            // 
            // cftools
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.cftools)).Id = new System.Guid("6463db1f-c077-4f42-9c20-bffdeedc6c94");
            this.cftools.InnerContainer = this.cftoolsContainer;
            this.cftools.Name = "cftools";
            this.cftools.Size = new System.Drawing.Size(220, 630);
            this.cftools.TabIndex = 4;
            this.cftools.Text = "Tools";
            this.cftools.Click += new System.EventHandler(this.cftools_Click);
            // 
            // cftoolsContainer
            // 
            this.cftoolsContainer.Controls.Add(this.cftoolstree);
            this.cftoolsContainer.Location = new System.Drawing.Point(0, 0);
            this.cftoolsContainer.Name = "cftoolsContainer";
            this.cftoolsContainer.Size = new System.Drawing.Size(220, 630);
            this.cftoolsContainer.TabIndex = 0;
            // 
            // cfhelp
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.cfhelp)).Id = new System.Guid("414c0122-8e2d-40bb-90ee-dc05368df5df");
            this.cfhelp.InnerContainer = this.cfhelpContainer;
            this.cfhelp.Name = "cfhelp";
            this.cfhelp.Size = new System.Drawing.Size(220, 630);
            this.cfhelp.TabIndex = 4;
            this.cfhelp.Text = "Help";
            // 
            // cfhelpContainer
            // 
            this.cfhelpContainer.Controls.Add(this.cfhelptree);
            this.cfhelpContainer.Location = new System.Drawing.Point(0, 0);
            this.cfhelpContainer.Name = "cfhelpContainer";
            this.cfhelpContainer.Size = new System.Drawing.Size(220, 630);
            this.cfhelpContainer.TabIndex = 0;
            // 
            // cfacctng
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.cfacctng)).Id = new System.Guid("40eb0a1b-6f32-40ae-bacd-0d66d800dbfa");
            this.cfacctng.InnerContainer = this.cfacctngContainer;
            this.cfacctng.Name = "cfacctng";
            this.cfacctng.Size = new System.Drawing.Size(220, 630);
            this.cfacctng.TabIndex = 4;
            this.cfacctng.Text = "Accounting";
            // 
            // cfacctngContainer
            // 
            this.cfacctngContainer.Location = new System.Drawing.Point(0, 0);
            this.cfacctngContainer.Name = "cfacctngContainer";
            this.cfacctngContainer.Size = new System.Drawing.Size(220, 630);
            this.cfacctngContainer.TabIndex = 0;
            // 
            // cflsmgr
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.cflsmgr)).Id = new System.Guid("ea18c5e6-0468-45a7-a452-e49117caf0ab");
            this.cflsmgr.InnerContainer = this.cflsmgrContainer;
            this.cflsmgr.Name = "cflsmgr";
            this.cflsmgr.Size = new System.Drawing.Size(220, 630);
            this.cflsmgr.TabIndex = 4;
            this.cflsmgr.Text = "Livestock Manager";
            // 
            // cflsmgrContainer
            // 
            this.cflsmgrContainer.Location = new System.Drawing.Point(0, 0);
            this.cflsmgrContainer.Name = "cflsmgrContainer";
            this.cflsmgrContainer.Size = new System.Drawing.Size(220, 630);
            this.cflsmgrContainer.TabIndex = 0;
            // 
            // lspanel
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.lspanel)).Id = new System.Guid("4c9481f6-c974-485e-a54d-36e9623eae3e");
            this.lspanel.Panels.Add(this.ranchpanel);
            this.lspanel.Panels.Add(this.lstask);
            this.lspanel.Panels.Add(this.lsnavx);
            this.lspanel.Location = new System.Drawing.Point(3, 30);
            this.lspanel.Name = "lspanel";
            this.lspanel.Size = new System.Drawing.Size(220, 630);
            this.lspanel.TabIndex = 4;
            this.lspanel.Text = "Livestock Manager";
            this.lspanel.AutoHide = true;
            this.lspanel.Enabled = false;
            // 
            // ranchpanel
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.ranchpanel)).Id = new System.Guid("eb703d33-b3d1-4980-bdd3-2b7d2918c9b0");
            this.ranchpanel.InnerContainer = this.uiPanel0Container;
            this.ranchpanel.Name = "ranchpanel";
            this.ranchpanel.Size = new System.Drawing.Size(220, 630);
            this.ranchpanel.TabIndex = 4;
            this.ranchpanel.Text = "Ranch";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.label6);
            this.uiPanel0Container.Controls.Add(this.ranchcombo);
            this.uiPanel0Container.Controls.Add(this.label7);
            this.uiPanel0Container.Controls.Add(this.herdcombo);
            this.uiPanel0Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(220, 630);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // lstask
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.lstask)).Id = new System.Guid("00ee0c99-7ed0-429e-b8eb-45c02120e011");
            this.lstask.InnerContainer = this.cctaskContainer;
            this.lstask.Name = "lstask";
            this.lstask.Size = new System.Drawing.Size(220, 630);
            this.lstask.TabIndex = 4;
            this.lstask.Text = "Tasks";
            // 
            // cctaskContainer
            // 
            this.cctaskContainer.Controls.Add(this.lsmaintree);
            this.cctaskContainer.Location = new System.Drawing.Point(0, 0);
            this.cctaskContainer.Name = "cctaskContainer";
            this.cctaskContainer.Size = new System.Drawing.Size(220, 630);
            this.cctaskContainer.TabIndex = 0;
            // 
            // lsnavx
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.lsnavx)).Id = new System.Guid("ad604604-0b65-433a-a4cc-226bfe4e7ded");
            this.lsnavx.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator;
            this.lsnavx.Panels.Add(this.lsprefs);
            this.lsnavx.Panels.Add(this.lsreports);
            this.lsnavx.Panels.Add(this.lshelp);
            this.lsnavx.Name = "lsnavx";
            this.lsnavx.Size = new System.Drawing.Size(220, 630);
            this.lsnavx.TabIndex = 4;
            this.lsnavx.Text = "Navigation";
            // 
            // lsprefs
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.lsprefs)).Id = new System.Guid("a5842f6b-a9b7-461e-b018-e5f0e7af6704");
            this.lsprefs.InnerContainer = this.lsprefsContainer;
            this.lsprefs.Name = "lsprefs";
            this.lsprefs.Size = new System.Drawing.Size(220, 630);
            this.lsprefs.TabIndex = 4;
            this.lsprefs.Text = "Preferences";
            // 
            // lsprefsContainer
            // 
            this.lsprefsContainer.Controls.Add(this.lspreftree);
            this.lsprefsContainer.Location = new System.Drawing.Point(0, 0);
            this.lsprefsContainer.Name = "lsprefsContainer";
            this.lsprefsContainer.Size = new System.Drawing.Size(220, 630);
            this.lsprefsContainer.TabIndex = 0;
            // 
            // lsreports
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.lsreports)).Id = new System.Guid("9dc5da07-848e-4d00-a1ac-ddd323ef85d3");
            this.lsreports.InnerContainer = this.lsreportsContainer;
            this.lsreports.Name = "lsreports";
            this.lsreports.Size = new System.Drawing.Size(220, 630);
            this.lsreports.TabIndex = 4;
            this.lsreports.Text = "Reports";
            // 
            // lsreportsContainer
            // 
            this.lsreportsContainer.Controls.Add(this.lsreporttree);
            this.lsreportsContainer.Location = new System.Drawing.Point(0, 0);
            this.lsreportsContainer.Name = "lsreportsContainer";
            this.lsreportsContainer.Size = new System.Drawing.Size(220, 630);
            this.lsreportsContainer.TabIndex = 0;
            // 
            // lshelp
            // 
            ((Janus.Windows.UI.Dock.UIPanelBase)(this.lshelp)).Id = new System.Guid("2b053fb8-8c93-433c-be3a-179e78d0376e");
            this.lshelp.InnerContainer = this.lshelpContainer;
            this.lshelp.Name = "lshelp";
            this.lshelp.Size = new System.Drawing.Size(220, 630);
            this.lshelp.TabIndex = 4;
            this.lshelp.Text = "Help";
            // 
            // lshelpContainer
            // 
            this.lshelpContainer.Controls.Add(this.lshelptree);
            this.lshelpContainer.Location = new System.Drawing.Point(0, 0);
            this.lshelpContainer.Name = "lshelpContainer";
            this.lshelpContainer.Size = new System.Drawing.Size(220, 630);
            this.lshelpContainer.TabIndex = 0;
            // 
            // maintree
            // 
            this.maintree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maintree.HideSelection = false;
            this.maintree.Name = "maintree";
            this.maintree.TabIndex = 0;
            // 
            // preftree
            // 
            this.preftree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.preftree.HideSelection = false;
            this.preftree.Name = "preftree";
            this.preftree.TabIndex = 0;
            this.preftree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.preftree_AfterSelect);
            // 
            // reporttree
            // 
            this.reporttree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reporttree.HideSelection = false;
            this.reporttree.Name = "reporttree";
            this.reporttree.TabIndex = 0;
            this.reporttree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.reporttree_AfterSelect);
            // 
            // helptree
            // 
            this.helptree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helptree.HideSelection = false;
            this.helptree.Name = "helptree";
            this.helptree.TabIndex = 0;
            // 
            // contacttree
            // 
            this.contacttree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contacttree.HideSelection = false;
            this.contacttree.Name = "contacttree";
            treeNode32.Name = "allcontacts";
            treeNode32.Text = "All Contacts";
            treeNode33.Name = "employees";
            treeNode33.Text = "Employees";
            treeNode34.Name = "vendors";
            treeNode34.Text = "Vendors";
            this.contacttree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                treeNode32,
                treeNode33,
                treeNode34});
            this.contacttree.TabIndex = 0;
            this.contacttree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.contacttree_NodeMouseClick);
            this.contacttree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.contacttree_AfterSelect);
            // 
            // newstree
            // 
            this.newstree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newstree.HideSelection = false;
            this.newstree.Name = "newstree";
            this.newstree.TabIndex = 0;
            this.newstree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.newstree_AfterSelect);
            // 
            // cfmaintree
            // 
            this.cfmaintree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cfmaintree.Location = new System.Drawing.Point(3, 116);
            this.cfmaintree.Size = new System.Drawing.Size(214, 511);
            this.cfmaintree.HideSelection = false;
            this.cfmaintree.Name = "cfmaintree";
            this.cfmaintree.TabIndex = 0;
            // 
            // cfreporttree
            // 
            this.cfreporttree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfreporttree.HideSelection = false;
            this.cfreporttree.Name = "cfreporttree";
            treeNode1.Name = "seeding";
            treeNode1.Text = "Seeding";
            treeNode2.Name = "seedtreating";
            treeNode2.Text = "Seed Treatment";
            treeNode3.Name = "production";
            treeNode3.Text = "Production";
            treeNode4.Name = "sales";
            treeNode4.Text = "Sales";
            treeNode5.Name = "insurance";
            treeNode5.Text = "Insurance";
            treeNode6.Name = "ldp";
            treeNode6.Text = "LDP";
            treeNode7.Name = "insurancepay";
            treeNode7.Text = "Insurance";
            treeNode8.Name = "deficiency";
            treeNode8.Text = "Deficiency";
            treeNode9.Name = "disaster";
            treeNode9.Text = "Disaster";
            treeNode10.Name = "other";
            treeNode10.Text = "Other";
            treeNode11.Name = "payments";
            treeNode11.Text = "Payments";
            treeNode12.Name = "crop";
            treeNode12.Text = "Crop";
            treeNode13.Name = "info";
            treeNode13.Text = "Info";
            treeNode14.Name = "work";
            treeNode14.Text = "Work";
            treeNode15.Name = "customwork";
            treeNode15.Text = "Custom Work";
            treeNode16.Name = "grazing";
            treeNode16.Text = "Grazing";
            treeNode17.Name = "allactivity";
            treeNode17.Text = "All Activity";
            treeNode18.Name = "chemical";
            treeNode18.Text = "Chemical";
            treeNode19.Name = "fertilizer";
            treeNode19.Text = "Fertilizer";
            treeNode20.Name = "soiltest";
            treeNode20.Text = "Soil Test";
            treeNode21.Name = "nitrogencontent";
            treeNode21.Text = "Nitrogen Content";
            treeNode22.Name = "soil";
            treeNode22.Text = "Soil";
            treeNode23.Name = "tillage";
            treeNode23.Text = "Tillage";
            treeNode24.Name = "plantingpractice";
            treeNode24.Text = "Planting Practice";
            treeNode25.Name = "acreage";
            treeNode25.Text = "Acreage";
            treeNode26.Name = "scouting";
            treeNode26.Text = "Scouting";
            treeNode27.Name = "field";
            treeNode27.Text = "Field";
            treeNode28.Name = "5yearcomp";
            treeNode28.Text = "5 Year Comparison";
            treeNode29.Name = "cropfielanalysis";
            treeNode29.Text = "Crop/Field Analysis";
            treeNode30.Name = "landlord";
            treeNode30.Text = "Landlord Report";
            treeNode31.Name = "picklistdata";
            treeNode31.Text = "Picklist Data";
            this.cfreporttree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                treeNode12,
                treeNode27,
                treeNode28,
                treeNode29,
                treeNode30,
                treeNode31});
            this.cfreporttree.TabIndex = 0;
            this.cfreporttree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.cfreporttree_NodeMouseClick);
            this.cfreporttree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.cfreporttree_AfterSelect);
            // 
            // cfhelptree
            // 
            this.cfhelptree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfhelptree.HideSelection = false;
            this.cfhelptree.Name = "cfhelptree";
            this.cfhelptree.TabIndex = 0;
            // 
            // cfpreftree
            // 
            this.cfpreftree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cfpreftree.HideSelection = false;
            this.cfpreftree.Name = "cfpreftree";
            this.cfpreftree.TabIndex = 0;
            // 
            // cftoolstree
            // 
            this.cftoolstree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cftoolstree.HideSelection = false;
            this.cftoolstree.Name = "cftoolstree";
            this.cftoolstree.TabIndex = 0;
            this.cftoolstree.Click += new System.EventHandler(this.cftoolstree_Click);
            // 
            // lsmaintree
            // 
            this.lsmaintree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsmaintree.HideSelection = false;
            this.lsmaintree.Name = "lsmaintree";
            this.lsmaintree.TabIndex = 0;
            // 
            // lshelptree
            // 
            this.lshelptree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lshelptree.HideSelection = false;
            this.lshelptree.Name = "lshelptree";
            this.lshelptree.TabIndex = 0;
            // 
            // lspreftree
            // 
            this.lspreftree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lspreftree.HideSelection = false;
            this.lspreftree.Name = "lspreftree";
            this.lspreftree.TabIndex = 0;
            // 
            // lsreporttree
            // 
            this.lsreporttree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsreporttree.HideSelection = false;
            this.lsreporttree.Name = "lsreporttree";
            this.lsreporttree.TabIndex = 0;
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.BeginPanelInfo();
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("484389d4-aa3a-4547-ad60-19f45fce3f5a"), Janus.Windows.UI.Dock.PanelGroupStyle.Default, Janus.Windows.UI.Dock.PanelDockStyle.Left, true, new System.Drawing.Size(220, 630), true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("095d6fa5-be56-46fa-b392-dab22ec63975"), new System.Guid("484389d4-aa3a-4547-ad60-19f45fce3f5a"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("9b60fc0f-4704-4065-96c3-9fde30fcc43f"), new System.Guid("484389d4-aa3a-4547-ad60-19f45fce3f5a"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("49b331e2-635c-4f9b-9218-081b782dc01d"), new System.Guid("9b60fc0f-4704-4065-96c3-9fde30fcc43f"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("fe355985-c905-4f56-8986-1a69ef08a0a4"), new System.Guid("9b60fc0f-4704-4065-96c3-9fde30fcc43f"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("cee048ca-4c1d-4d15-b282-d36cc58c929a"), new System.Guid("9b60fc0f-4704-4065-96c3-9fde30fcc43f"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("c1028f93-6679-44e3-8f41-45055acf07ef"), new System.Guid("9b60fc0f-4704-4065-96c3-9fde30fcc43f"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("b4e495c7-9a6e-45f1-989b-f1554542a9f8"), new System.Guid("9b60fc0f-4704-4065-96c3-9fde30fcc43f"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("f61f7058-58dc-40a4-bfd1-e4ebef922e86"), new System.Guid("9b60fc0f-4704-4065-96c3-9fde30fcc43f"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("a46c8493-afec-4a40-b482-587bc77a2edc"), new System.Guid("9b60fc0f-4704-4065-96c3-9fde30fcc43f"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("8715533d-2a87-4d00-bf9a-958eb86f7089"), Janus.Windows.UI.Dock.PanelGroupStyle.Default, Janus.Windows.UI.Dock.PanelDockStyle.Left, true, new System.Drawing.Size(220, 630), true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("52e39792-d668-4680-b862-7f9b07ac431c"), new System.Guid("8715533d-2a87-4d00-bf9a-958eb86f7089"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("ab9956dd-5dd0-47f2-8e15-aa983839577b"), new System.Guid("8715533d-2a87-4d00-bf9a-958eb86f7089"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("9f8831b7-4565-4779-899a-2c71aa3bf3c3"), new System.Guid("ab9956dd-5dd0-47f2-8e15-aa983839577b"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("4cf74463-3207-488f-bd6b-f9e557526fcc"), new System.Guid("ab9956dd-5dd0-47f2-8e15-aa983839577b"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("6463db1f-c077-4f42-9c20-bffdeedc6c94"), new System.Guid("ab9956dd-5dd0-47f2-8e15-aa983839577b"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("414c0122-8e2d-40bb-90ee-dc05368df5df"), new System.Guid("ab9956dd-5dd0-47f2-8e15-aa983839577b"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("40eb0a1b-6f32-40ae-bacd-0d66d800dbfa"), new System.Guid("ab9956dd-5dd0-47f2-8e15-aa983839577b"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("ea18c5e6-0468-45a7-a452-e49117caf0ab"), new System.Guid("ab9956dd-5dd0-47f2-8e15-aa983839577b"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("4c9481f6-c974-485e-a54d-36e9623eae3e"), Janus.Windows.UI.Dock.PanelGroupStyle.Default, Janus.Windows.UI.Dock.PanelDockStyle.Left, false, new System.Drawing.Size(220, 630), true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("eb703d33-b3d1-4980-bdd3-2b7d2918c9b0"), new System.Guid("4c9481f6-c974-485e-a54d-36e9623eae3e"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("00ee0c99-7ed0-429e-b8eb-45c02120e011"), new System.Guid("4c9481f6-c974-485e-a54d-36e9623eae3e"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("ad604604-0b65-433a-a4cc-226bfe4e7ded"), new System.Guid("4c9481f6-c974-485e-a54d-36e9623eae3e"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("a5842f6b-a9b7-461e-b018-e5f0e7af6704"), new System.Guid("ad604604-0b65-433a-a4cc-226bfe4e7ded"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("9dc5da07-848e-4d00-a1ac-ddd323ef85d3"), new System.Guid("ad604604-0b65-433a-a4cc-226bfe4e7ded"), -1, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("2b053fb8-8c93-433c-be3a-179e78d0376e"), new System.Guid("ad604604-0b65-433a-a4cc-226bfe4e7ded"), -1, true);
            this.uiPanelManager1.EndPanelInfo();
            // 
            // ledgerctlbox
            // 
            this.ledgerctlbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ledgerctlbox.BackColor = System.Drawing.Color.Transparent;
            this.ledgerctlbox.Controls.Add(this.ledgercombolbl);
            this.ledgerctlbox.Controls.Add(this.ledgercombo);
            this.ledgerctlbox.Controls.Add(this.ledgeryearcombolbl);
            this.ledgerctlbox.Controls.Add(this.ledgeryearcombo);
            this.ledgerctlbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.ledgerctlbox.Location = new System.Drawing.Point(656, 3);
            this.ledgerctlbox.Name = "ledgerctlbox";
            this.ledgerctlbox.Size = new System.Drawing.Size(324, 24);
            this.ledgerctlbox.TabIndex = 3;
            // 
            // ledgercombolbl
            // 
            this.ledgercombolbl.AutoSize = true;
            this.ledgercombolbl.BackColor = System.Drawing.Color.Transparent;
            this.ledgercombolbl.Location = new System.Drawing.Point(3, 6);
            this.ledgercombolbl.Name = "ledgercombolbl";
            this.ledgercombolbl.Size = new System.Drawing.Size(42, 13);
            this.ledgercombolbl.TabIndex = 0;
            this.ledgercombolbl.Text = "Ledger";
            // 
            // ledgercombo
            // 
            this.ledgercombo.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            this.ledgercombo.Location = new System.Drawing.Point(46, 2);
            this.ledgercombo.Name = "ledgercombo";
            this.ledgercombo.Size = new System.Drawing.Size(162, 20);
            this.ledgercombo.TabIndex = 1;
            this.ledgercombo.ValueChanged += new System.EventHandler(this.ledgercombo_ValueChanged);
            // 
            // ledgeryearcombolbl
            // 
            this.ledgeryearcombolbl.AutoSize = true;
            this.ledgeryearcombolbl.BackColor = System.Drawing.Color.Transparent;
            this.ledgeryearcombolbl.Location = new System.Drawing.Point(214, 6);
            this.ledgeryearcombolbl.Name = "ledgeryearcombolbl";
            this.ledgeryearcombolbl.Size = new System.Drawing.Size(29, 13);
            this.ledgeryearcombolbl.TabIndex = 0;
            this.ledgeryearcombolbl.Text = "Year";
            // 
            // ledgeryearcombo
            // 
            this.ledgeryearcombo.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            this.ledgeryearcombo.Location = new System.Drawing.Point(246, 2);
            this.ledgeryearcombo.Name = "ledgeryearcombo";
            this.ledgeryearcombo.Size = new System.Drawing.Size(74, 20);
            this.ledgeryearcombo.TabIndex = 1;
            this.ledgeryearcombo.ValueChanged += new System.EventHandler(this.ledgeryearcombo_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Farm";
            // 
            // farmcombo
            // 
            this.farmcombo.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            this.farmcombo.Location = new System.Drawing.Point(64, 30);
            this.farmcombo.Name = "farmcombo";
            this.farmcombo.Size = new System.Drawing.Size(150, 20);
            this.farmcombo.TabIndex = 1;
            this.farmcombo.ValueChanged += new System.EventHandler(this.farmcombo_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Field";
            // 
            // fieldcombo
            // 
            this.fieldcombo.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            this.fieldcombo.Location = new System.Drawing.Point(64, 56);
            this.fieldcombo.Name = "fieldcombo";
            this.fieldcombo.Size = new System.Drawing.Size(150, 20);
            this.fieldcombo.TabIndex = 1;
            this.fieldcombo.ValueChanged += new System.EventHandler(this.fieldcombo_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Crop Year";
            // 
            // cropyearcombo
            // 
            this.cropyearcombo.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            this.cropyearcombo.Location = new System.Drawing.Point(64, 82);
            this.cropyearcombo.Name = "cropyearcombo";
            this.cropyearcombo.Size = new System.Drawing.Size(150, 20);
            this.cropyearcombo.TabIndex = 1;
            this.cropyearcombo.ValueChanged += new System.EventHandler(this.cropyearcombo_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Ranch";
            // 
            // ranchcombo
            // 
            this.ranchcombo.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            this.ranchcombo.Location = new System.Drawing.Point(64, 6);
            this.ranchcombo.Name = "ranchcombo";
            this.ranchcombo.Size = new System.Drawing.Size(150, 20);
            this.ranchcombo.TabIndex = 1;
            this.ranchcombo.ValueChanged += new System.EventHandler(this.ranchcombo_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(3, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Herd";
            // 
            // herdcombo
            // 
            this.herdcombo.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            this.herdcombo.Location = new System.Drawing.Point(64, 32);
            this.herdcombo.Name = "herdcombo";
            this.herdcombo.Size = new System.Drawing.Size(150, 20);
            this.herdcombo.TabIndex = 1;
            this.herdcombo.ValueChanged += new System.EventHandler(this.herdcombo_ValueChanged);
            // 
            // uiTab1
            // 
            this.uiTab1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiTab1.Location = new System.Drawing.Point(0, 0);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.Size = new System.Drawing.Size(220, 24);
            this.uiTab1.TabIndex = 1;
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
                this.uiTabPage1,
                this.uiTabPage2,
                this.cfmgrtab,
                this.lsmgrtab});
            this.uiTab1.Click += new System.EventHandler(this.uiTab1_Click);
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Key = "uiTabPage1";
            this.uiTabPage1.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(218, 0);
            this.uiTabPage1.Text = "Accounting";
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Key = "uiTabPage2";
            this.uiTabPage2.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(218, 0);
            this.uiTabPage2.TabVisible = false;
            this.uiTabPage2.Text = "New Tab";
            // 
            // cfmgrtab
            // 
            this.cfmgrtab.Key = "cfmgrtab";
            this.cfmgrtab.Location = new System.Drawing.Point(1, 21);
            this.cfmgrtab.Name = "cfmgrtab";
            this.cfmgrtab.Size = new System.Drawing.Size(218, 0);
            this.cfmgrtab.Text = "Crop/Field";
            // 
            // lsmgrtab
            // 
            this.lsmgrtab.Key = "lsmgrtab";
            this.lsmgrtab.Location = new System.Drawing.Point(1, 21);
            this.lsmgrtab.Name = "lsmgrtab";
            this.lsmgrtab.Size = new System.Drawing.Size(218, 0);
            this.lsmgrtab.Text = "Livestock";
            // 
            // uiTab2
            // 
            this.uiTab2.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiTab2.Location = new System.Drawing.Point(0, 0);
            this.uiTab2.Name = "uiTab2";
            this.uiTab2.Size = new System.Drawing.Size(220, 24);
            this.uiTab2.TabIndex = 0;
            this.uiTab2.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
                this.acctngtab});
            this.uiTab2.Click += new System.EventHandler(this.uiTab2_Click);
            // 
            // acctngtab
            // 
            this.acctngtab.Key = "acctngtab";
            this.acctngtab.Location = new System.Drawing.Point(1, 21);
            this.acctngtab.Name = "acctngtab";
            this.acctngtab.Size = new System.Drawing.Size(218, 0);
            this.acctngtab.Text = "Accounting";
            // 
            // supportbtn
            // 
            this.supportbtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.supportbtn.Location = new System.Drawing.Point(0, 603);
            this.supportbtn.Name = "supportbtn";
            this.supportbtn.Size = new System.Drawing.Size(220, 27);
            this.supportbtn.TabIndex = 1;
            this.supportbtn.Text = "Support";
            this.supportbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.supportbtn.Click += new System.EventHandler(this.supportbtn_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(150, 100);
            this.splitContainer1.TabIndex = 0;
            // 
            // mainfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.ledgerctlbox);
            this.Controls.Add(this.acctngmenustrip);
            this.Controls.Add(this.cfmenustrip);
            this.Controls.Add(this.lsmgrMenuStrip);
            this.KeyPreview = true;
            this.MainMenuStrip = this.acctngmenustrip;
            this.Name = "mainfrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelmeRo - ACCOUNTING";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mainfrm_FormClosed);
            this.Shown += new System.EventHandler(this.OnShown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mainfrm_KeyDown);
            this.Resize += new System.EventHandler(this.OnResize);
            this.acctngtab.ResumeLayout(false);
            this.lsmgrtab.ResumeLayout(false);
            this.cfmgrtab.ResumeLayout(false);
            this.uiTabPage2.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            this.uiTab2.ResumeLayout(false);
            this.uiTab1.ResumeLayout(false);
            this.lshelpContainer.ResumeLayout(false);
            this.lshelpContainer.PerformLayout();
            this.lsreportsContainer.ResumeLayout(false);
            this.lsreportsContainer.PerformLayout();
            this.lsprefsContainer.ResumeLayout(false);
            this.lsprefsContainer.PerformLayout();
            this.cctaskContainer.ResumeLayout(false);
            this.cctaskContainer.PerformLayout();
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            this.cflsmgrContainer.ResumeLayout(false);
            this.cflsmgrContainer.PerformLayout();
            this.cfacctngContainer.ResumeLayout(false);
            this.cfacctngContainer.PerformLayout();
            this.cfhelpContainer.ResumeLayout(false);
            this.cfhelpContainer.PerformLayout();
            this.cftoolsContainer.ResumeLayout(false);
            this.cftoolsContainer.PerformLayout();
            this.cfprefsContainer.ResumeLayout(false);
            this.cfprefsContainer.PerformLayout();
            this.cfreportsContainer.ResumeLayout(false);
            this.cfreportsContainer.PerformLayout();
            this.cftaskContainer.ResumeLayout(false);
            this.cftaskContainer.PerformLayout();
            this.croppanelContainer.ResumeLayout(false);
            this.croppanelContainer.PerformLayout();
            this.calpanelContainer.ResumeLayout(false);
            this.calpanelContainer.PerformLayout();
            this.newspanelContainer.ResumeLayout(false);
            this.newspanelContainer.PerformLayout();
            this.helppanelContainer.ResumeLayout(false);
            this.helppanelContainer.PerformLayout();
            this.prefpanelContainer.ResumeLayout(false);
            this.prefpanelContainer.PerformLayout();
            this.rptpanelContainer.ResumeLayout(false);
            this.rptpanelContainer.PerformLayout();
            this.contactpanelContainer.ResumeLayout(false);
            this.contactpanelContainer.PerformLayout();
            this.taskpanelContainer.ResumeLayout(false);
            this.taskpanelContainer.PerformLayout();
            this.lshelp.ResumeLayout(false);
            this.lsreports.ResumeLayout(false);
            this.lsprefs.ResumeLayout(false);
            this.lsnavx.ResumeLayout(false);
            this.lstask.ResumeLayout(false);
            this.ranchpanel.ResumeLayout(false);
            this.lspanel.ResumeLayout(false);
            this.cflsmgr.ResumeLayout(false);
            this.cfacctng.ResumeLayout(false);
            this.cfhelp.ResumeLayout(false);
            this.cftools.ResumeLayout(false);
            this.cfprefs.ResumeLayout(false);
            this.cfreports.ResumeLayout(false);
            this.cfnav.ResumeLayout(false);
            this.cftask.ResumeLayout(false);
            this.cfpanel.ResumeLayout(false);
            this.croppanel.ResumeLayout(false);
            this.calpanel.ResumeLayout(false);
            this.newspanel.ResumeLayout(false);
            this.helppanel.ResumeLayout(false);
            this.prefpanel.ResumeLayout(false);
            this.rptpanel.ResumeLayout(false);
            this.contactpanel.ResumeLayout(false);
            this.navpanel.ResumeLayout(false);
            this.taskpanel.ResumeLayout(false);
            this.mainpanel.ResumeLayout(false);
            this.ledgerctlbox.ResumeLayout(false);
            this.ledgerctlbox.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.lsmgrMenuStrip.ResumeLayout(false);
            this.lsmgrMenuStrip.PerformLayout();
            this.cfmenustrip.ResumeLayout(false);
            this.cfmenustrip.PerformLayout();
            this.acctngmenustrip.ResumeLayout(false);
            this.acctngmenustrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledgerctlbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.herdcombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ranchcombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cropyearcombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fieldcombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.farmcombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledgeryearcombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledgercombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lshelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsreports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsprefs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsnavx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ranchpanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lspanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cflsmgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfacctng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfhelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cftools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfprefs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfreports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfnav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cftask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfpanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.croppanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calpanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newspanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helppanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prefpanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptpanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactpanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navpanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskpanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainpanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }	
}
