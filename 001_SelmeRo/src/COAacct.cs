/*
 * Edits one chart-of-accounts entry. The account number is checked against a range that depends on
 * the type code in typeid, and the forward-contract elevator and crop lists are filled from the
 * "selmero" database. On Save, required fields are checked in a fixed order and a number already
 * in use is rejected. The form's caption then decides between updating and inserting, and all
 * writes go to the current ledger's database. The account row is written first, then typed side
 * records: a forward contract for asset subtype 23, machinery depreciation for subtype 13 (edit
 * only) and employee data for payroll type 6. Every write uses OleDb positional placeholders, so
 * parameters must be added in placeholder order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

    /*<SUMMARY>
    	CHART OF ACCOUNTS FORM
    </SUMMARY> */
namespace selmero {
    using System;
    
    
    public partial class COAacct : System.Windows.Forms.Form {
        
        /// <summary>
        /// Holds the components created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Account subtype combo. Save reads its Value as text: "23" sends the account through the
        /// forward-contract writes, "13" through the purchase-date check and updatemacdeprecord,
        /// and the value itself is stored as ACCTTYPE on a new contract.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo accttype;
        
        /// <summary>
        /// Type code read as text "1" to "6". It sets the allowed number range in
        /// acctnum_Validating, the key passed to acctexists on Save, and which side records are
        /// written. Any other text leaves the range at 0 to 0.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox typeid;
        
        private Janus.Windows.GridEX.GridEX acctinfo;
        
        /// <summary>
        /// Its text is the account key written as ACCT_SEQ on contract rows, and it is used to find
        /// an existing contract in updatefwdcontractrecord.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox acctid;
        
        private Janus.Windows.EditControls.UIButton cancelbtn;
        
        private Janus.Windows.EditControls.UIButton savebtn;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.Label label1;
        
        private Janus.Windows.GridEX.EditControls.EditBox acctname;
        
        private Janus.Windows.GridEX.EditControls.MaskedEditBox acctnum_old;
        
        private Janus.Windows.GridEX.EditControls.EditBox groupid;
        
        private Janus.Windows.EditControls.UIGroupBox incexpbox;
        
        private System.Windows.Forms.Label banklabel;
        
        private System.Windows.Forms.Label accttermlabel;
        
        /// <summary>
        /// Required on Save only while visible and only for type 1 or 2; in every other case empty
        /// text passes.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo acctterm;
        
        private System.Windows.Forms.Label label7;
        
        private System.Windows.Forms.Label label6;
        
        private System.Windows.Forms.Label label5;
        
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo schedFlist;
        
        private System.Windows.Forms.Label label4;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox FINcode;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox FINline;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox defamount;
        
        private System.Windows.Forms.Label label8;
        
        private Janus.Windows.EditControls.UIGroupBox equitybox;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox eqbegbal;
        
        private System.Windows.Forms.Label label10;
        
        private System.Windows.Forms.Label label9;
        
        private Janus.Windows.EditControls.UIGroupBox payrollbox;
        
        private System.Windows.Forms.Label label12;
        
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo prstateofres;
        
        private Janus.Windows.EditControls.UICheckBox prhourly;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox prretirement;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox prmisc;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox prmedicare;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox prfica;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox prstate;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox prfederal;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox prwage;
        
        private System.Windows.Forms.Label label11;
        
        private System.Windows.Forms.Label label19;
        
        private System.Windows.Forms.Label label18;
        
        private System.Windows.Forms.Label label17;
        
        private System.Windows.Forms.Label label16;
        
        private System.Windows.Forms.Label label15;
        
        private System.Windows.Forms.Label label14;
        
        private System.Windows.Forms.Label label13;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox prFINcode;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox prFINline;
        
        private System.Windows.Forms.Label label20;
        
        private System.Windows.Forms.Label label21;
        
        private System.Windows.Forms.Label label22;
        
        private System.Windows.Forms.Label label23;
        
        private System.Windows.Forms.Label label24;
        
        private System.Windows.Forms.Label label25;
        
        private System.Windows.Forms.Label label26;
        
        private System.Windows.Forms.Label label27;
        
        private Janus.Windows.GridEX.EditControls.MaskedEditBox prphone;
        
        private Janus.Windows.GridEX.EditControls.EditBox prcitystzip;
        
        private Janus.Windows.GridEX.EditControls.EditBox praddr;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox prexemptions;
        
        private Janus.Windows.EditControls.UICheckBox prnoFICA;

        private Janus.Windows.GridEX.EditControls.MaskedEditBox prssn;

        private Janus.Windows.GridEX.EditControls.EditBox prmemo;

        /// <summary>
        /// Save updates an employee only when this grid has rows, because updateemprecord takes the
        /// target SEQUENCE from its current row.
        /// </summary>
        private Janus.Windows.GridEX.GridEX empinfo;

        private Janus.Windows.EditControls.UIButton bankaddbtn;

        private Janus.Windows.EditControls.UIGroupBox assetbox;

        private Janus.Windows.GridEX.EditControls.NumericEditBox unitprice;

        private Janus.Windows.GridEX.EditControls.NumericEditBox begshare;

        private Janus.Windows.GridEX.EditControls.NumericEditBox begqty;

        private Janus.Windows.GridEX.EditControls.NumericEditBox begcost;

        private System.Windows.Forms.Label label28;

        private Janus.Windows.GridEX.EditControls.NumericEditBox initialprice;

        private Janus.Windows.GridEX.EditControls.NumericEditBox assetval2;

        private Janus.Windows.GridEX.EditControls.NumericEditBox assetval1;

        private Janus.Windows.GridEX.EditControls.NumericEditBox deductdeprec;

        private Janus.Windows.GridEX.EditControls.IntegerUpDown deprecyears;

        private Janus.Windows.CalendarCombo.CalendarCombo purchasedate;

        private Janus.Windows.GridEX.EditControls.NumericEditBox unitprice2;

        private Janus.Windows.GridEX.EditControls.EditBox location;

        private Janus.Windows.GridEX.EditControls.EditBox serial;

        private System.Windows.Forms.Label begcostlbl;

        private System.Windows.Forms.Label initalpricelbl;

        private System.Windows.Forms.Label assetval2lbl;

        private System.Windows.Forms.Label assetval1lbl;

        private System.Windows.Forms.Label deductdepreclbl;

        private System.Windows.Forms.Label deprecyearslbl;

        private System.Windows.Forms.Label purchasedatelbl;

        private System.Windows.Forms.Label unitprice2lbl;

        private System.Windows.Forms.Label unitpricelbl;

        private System.Windows.Forms.Label locationlbl;

        private System.Windows.Forms.Label seriallbl;

        private System.Windows.Forms.Label begsharelbl;

        private System.Windows.Forms.Label begqtylbl;

        private System.Windows.Forms.Label label30;

        private System.Windows.Forms.Label label29;

        private Janus.Windows.EditControls.UIButton prdefbtn;

        /// <summary>
        /// Save refuses to continue while this combo's text is empty.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo acctgrouplist;

        private System.Windows.Forms.Label acctgrouplabel;

        private System.Windows.Forms.Label label31;

        private Janus.Windows.GridEX.EditControls.NumericEditBox prmedical;

        private Janus.Windows.EditControls.UIGroupBox liabilitybox;

        private System.Windows.Forms.Label label32;

        private Janus.Windows.GridEX.EditControls.EditBox liab_addr;

        private Janus.Windows.GridEX.EditControls.EditBox liab_lienholder;

        private Janus.Windows.GridEX.EditControls.NumericEditBox liab_payamt;

        private Janus.Windows.GridEX.EditControls.MultiColumnCombo liab_payinterval;

        private Janus.Windows.CalendarCombo.CalendarCombo liab_payoffdate;

        private Janus.Windows.CalendarCombo.CalendarCombo liab_purdate;

        private Janus.Windows.GridEX.EditControls.NumericEditBox liab_begbal;

        private Janus.Windows.GridEX.EditControls.NumericEditBox liab_rate;

        private Janus.Windows.GridEX.EditControls.EditBox liab_acctnum;

        private Janus.Windows.GridEX.EditControls.EditBox liab_citystzip;

        private System.Windows.Forms.Label label35;

        private System.Windows.Forms.Label label34;

        private System.Windows.Forms.Label label33;

        private System.Windows.Forms.Label label42;

        private System.Windows.Forms.Label label41;

        private System.Windows.Forms.Label label40;

        private System.Windows.Forms.Label label39;

        private System.Windows.Forms.Label label38;

        private System.Windows.Forms.Label label37;

        private System.Windows.Forms.Label label36;

        private Janus.Windows.EditControls.UICheckBox aracct;

        /// <summary>
        /// While visible, Save refuses to continue until it has text.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo inventoryacctlist;

        private System.Windows.Forms.Label inventoryacctlbl;

        private Janus.Windows.GridEX.EditControls.NumericEditBox acctnum_old2;

        /// <summary>
        /// Account number typed by the user; it is checked on focus loss by acctnum_Validating and
        /// compared with origacctnum on Save.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox acctnum;
        
        private System.Windows.Forms.Label label43;
        
        private Janus.Windows.GridEX.EditControls.NumericEditBox prcounty;
        
        private System.Windows.Forms.Label modellbl;

        private Janus.Windows.GridEX.EditControls.EditBox model;

        private Janus.Windows.GridEX.EditControls.NumericEditBox incunitprice;

        private System.Windows.Forms.Label incunitpricelbl;

        private Janus.Windows.GridEX.EditControls.EditBox incunitdesc;

        private System.Windows.Forms.Label incunitdesclbl;

        private Janus.Windows.EditControls.UIGroupBox fwdcontractbox;

        private System.Windows.Forms.Label label46;

        private Janus.Windows.GridEX.EditControls.EditBox fwdconrep;

        private System.Windows.Forms.Label label45;

        private Janus.Windows.CalendarCombo.CalendarCombo fwdcondate;

        private System.Windows.Forms.Label label44;

        private System.Windows.Forms.Label label47;

        private Janus.Windows.GridEX.EditControls.EditBox fwdconid;

        private System.Windows.Forms.Label label50;

        private Janus.Windows.GridEX.EditControls.NumericEditBox fwdconbushels;

        private System.Windows.Forms.Label label49;

        private Janus.Windows.CalendarCombo.CalendarCombo fwdcondeliverdate;

        private System.Windows.Forms.Label label48;

        /// <summary>
        /// Bound to F_CROP by fillfwdcroplist. Its Value is the joined crop-and-variety name, while
        /// the contract insert reads CROP and VARIETY as separate columns of the selected row.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo fwdconcrop;

        private System.Windows.Forms.Label label52;

        /// <summary>
        /// Unbound combo filled by fillfwdelevatorlist; its Value is the storage location name that
        /// is written to ELEVATOR.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo fwdconelevator;

        private System.Windows.Forms.Label label51;

        private Janus.Windows.GridEX.EditControls.NumericEditBox fwdconpriceperbushel;

        private Janus.Windows.GridEX.GridEX fwdconinfo;

        private Janus.Windows.GridEX.EditControls.NumericEditBox fwdcontotalprice;

        private System.Windows.Forms.Label label53;
        
        /// <summary>
        /// Number the account had when the form was filled. Save runs the duplicate check only when
        /// acctnum differs from it, so saving an edit with an unchanged number does not report the
        /// account's own row as a duplicate.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox origacctnum;

        /// <summary>
        /// Its Value becomes MEDACCTSEQ on an employee update; with nothing selected, an empty
        /// string is saved instead.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo medacctlist;

        private System.Windows.Forms.Label label54;

        private Janus.Windows.EditControls.UIButton machinedetailbtn;

        private Janus.Windows.EditControls.UIGroupBox machinerybox;

        private System.Windows.Forms.Label machinerylabel;

        private Janus.Windows.EditControls.UIGroupBox depbox;

        private System.Windows.Forms.Label label55;

        private Janus.Windows.GridEX.EditControls.NumericEditBox macbookvalue;

        private Janus.Windows.GridEX.EditControls.NumericEditBox macaccdeprec;

        private System.Windows.Forms.Label label56;

        private Janus.Windows.GridEX.EditControls.NumericEditBox macdepval7;

        private Janus.Windows.GridEX.EditControls.NumericEditBox macdepval6;

        private Janus.Windows.GridEX.EditControls.NumericEditBox macdepval5;

        private Janus.Windows.GridEX.EditControls.NumericEditBox macdepval4;

        private Janus.Windows.GridEX.EditControls.NumericEditBox macdepval3;

        private Janus.Windows.GridEX.EditControls.NumericEditBox macdepval2;

        private Janus.Windows.GridEX.EditControls.NumericEditBox macdepval1;

        private Janus.Windows.CalendarCombo.CalendarCombo depyr7;

        private Janus.Windows.CalendarCombo.CalendarCombo depyr6;

        private Janus.Windows.CalendarCombo.CalendarCombo depyr5;

        private Janus.Windows.CalendarCombo.CalendarCombo depyr1;

        private Janus.Windows.CalendarCombo.CalendarCombo depyr4;

        private Janus.Windows.CalendarCombo.CalendarCombo depyr2;

        private Janus.Windows.CalendarCombo.CalendarCombo depyr3;

        private System.Windows.Forms.Label label57;

        private System.Windows.Forms.Label label58;

        private System.Windows.Forms.Label label59;

        private System.Windows.Forms.Label label60;

        private System.Windows.Forms.Label label61;

        private System.Windows.Forms.Label label62;

        private System.Windows.Forms.Label label63;

        private Janus.Windows.GridEX.EditControls.EditBox machinename;

        private Janus.Windows.GridEX.EditControls.EditBox macmodelnum;

        /// <summary>
        /// Must hold a date when editing an asset of subtype 13; Save stops with a prompt while
        /// IsNullDate is true.
        /// </summary>
        private Janus.Windows.CalendarCombo.CalendarCombo macpurchdate;

        private Janus.Windows.GridEX.EditControls.NumericEditBox macfairmktval;

        private Janus.Windows.GridEX.EditControls.EditBox maclocation;

        private Janus.Windows.GridEX.EditControls.EditBox macserialnum;

        private Janus.Windows.GridEX.EditControls.NumericEditBox macpurchprice;

        private System.Windows.Forms.Label label64;

        private Janus.Windows.GridEX.EditControls.NumericEditBox macqty;

        private Janus.Windows.GridEX.GridEX macdepinfo;

        private Janus.Windows.GridEX.EditControls.MultiColumnCombo coopacctlist;

        private System.Windows.Forms.Label coopacctlbl;

        private Janus.Windows.GridEX.EditControls.NumericEditBox prpretax;

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;

        private Janus.Windows.EditControls.UIRadioButton pretaxcamt;

        /// <summary>
        /// Its checked state is saved as PRETAXPCT next to the prpretax amount.
        /// </summary>
        private Janus.Windows.EditControls.UIRadioButton pretaxpctrb;
      
        private Janus.Windows.GridEX.EditControls.EditBox fid;

        private Janus.Windows.GridEX.EditControls.EditBox bankname;

        private Janus.Windows.EditControls.UIButton deletebank;

      public COAacct()
      {
            //
            // Required for Windows Form Designer support
            //
		  InitializeComponent();

            // The acctnum field has no initializer, so the handler can only be attached after
            // InitializeComponent has run and the field holds a control.
            this.acctnum.Validating += new System.ComponentModel.CancelEventHandler(this.acctnum_Validating);

        }

        /// <summary>
        /// Runs when acctnum loses focus. It maps the type code in typeid to an inclusive range and
        /// rejects text that is not an integer or falls outside it. Example: type "2" gives 2000 to
        /// 2999, so "2150" passes, while "1500" or "21A0" shows the message, empties the box and
        /// sets Cancel so focus stays.
        /// </summary>
        private void acctnum_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            int low=0;
            int high=0;

            // Empty text passes at once. Because a rejection empties the box, the next attempt to
            // leave the field passes here, so the user is not trapped in it.
            if (acctnum.Text=="") {
                return;
            }

            string val;
            dbutil code = new dbutil();
            //Now check to ensure that the ID matches the type
            val=typeid.Text;
            // A type code with no case leaves low and high at 0, so only the number 0 is accepted
            // and the message reads "between 0 and 0".
            switch (val) {
                case "1": //ASSETS
                    low=1000;
                    high=1999;
                    break;
                case "2": //LIABILITIES
                    low = 2000;
                    high = 2999;
                    break;
                case "3":   //EQUITY
                    low = 3000;
                    high = 3999;
                    break;
                case "4":   //INCOME
                    low = 4000;
                    high = 4999;
                    break;
                // Expense and payroll share 5000 to 9999, so both accept any number above the
                // income block.
                case "5":   // EXPENSE
                    low = 5000;
                    high = 9999;
                    break;
                case "6":   // PAYROLL
                    low = 5000;
                    high = 9999;
                    break;
            }
          
            int number;
            // A TryParse failure short-circuits the test, so a non-numeric entry gets the same
            // range message. Negative numbers parse but fall below low.
            if (!int.TryParse(acctnum.Text, out number) || (number<low)||(number>high)) {

                MessageBox.Show("The Account Number must be between "+low+" and "+high);
                // The rejected number is removed, and e.Cancel keeps focus in acctnum.
                acctnum.Text="";
                e.Cancel=true;
                return;
            }
        }

        /// <summary>
        /// Rebuilds the elevator combo by hand in unbound mode. It clears items and columns,
        /// defines three columns with only STORAGELOC shown, then adds one row per F_LIST entry
        /// whose ITEMTYPE is 13. Value and display both use STORAGELOC, so the chosen item's Value
        /// is the name text that the contract save writes to ELEVATOR.
        /// </summary>
        private void fillfwdelevatorlist() {
            string cmdstr="";
            string filename="";

            dbutil code = new dbutil();

            fwdconelevator.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            // Items and structure are cleared first, so calling this again does not stack
            // duplicate columns or rows.
            fwdconelevator.DropDownList.ClearItems();
            fwdconelevator.DropDownList.ClearStructure();
            fwdconelevator.DropDownList.Columns.Add("ITEMTYPE");
            fwdconelevator.DropDownList.Columns.Add("SEQUENCE");
            fwdconelevator.DropDownList.Columns.Add("STORAGELOC");
            fwdconelevator.DropDownList.ValueMember="STORAGELOC";
            fwdconelevator.DropDownList.DisplayMember="STORAGELOC";
            fwdconelevator.DropDownList.Columns["ITEMTYPE"].Visible = false;
            fwdconelevator.DropDownList.Columns["SEQUENCE"].Visible = false;
            fwdconelevator.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True;
            fwdconelevator.DropDownList.ColumnAutoResize = false;

            filename="F_LIST";
            // The list is read from the database named "selmero", not from the current ledger used
            // for the contract writes.
            string connstr = code.getconnectionstring("selmero", false);

            // ITEMNAME is aliased to STORAGELOC and a constant 'ELEVATOR' fills ITEMTYPE, so each
            // result row supplies all three columns defined above.
            cmdstr="select SEQUENCE,ITEMNAME AS STORAGELOC,'ELEVATOR' AS ITEMTYPE from "+filename+" WHERE ITEMTYPE=13";
            OleDbConnection conn = new OleDbConnection(connstr);
            OleDbCommand command = conn.CreateCommand();
            command.CommandText = (cmdstr);
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            adapter.SelectCommand = command;
		    DataSet ds = new DataSet(); 	

            conn.Open();
            // Fill runs with the connection already open and leaves it open; Close is called after
            // the rows have been copied into the list.
            adapter.Fill(ds,filename);

            foreach (DataRow row in ds.Tables[filename].Rows) {
                // Values go in the same order the columns were added (ITEMTYPE, SEQUENCE,
                // STORAGELOC) and are converted to strings, so SEQUENCE is held as text.
                fwdconelevator.DropDownList.AddItem(new Object[] { row["ITEMTYPE"].ToString(), row["SEQUENCE"].ToString(), row["STORAGELOC"].ToString() });
            }

            conn.Close();
        }

        /// <summary>
        /// Binds the crop combo to F_CROP through a DataSet rather than adding items one by one.
        /// Each row carries a CROPNAME made from crop and variety joined by a space, which serves
        /// as both display and value. The drop-down shows only the CROP and VARIETY columns, sorted
        /// by crop regardless of letter case.
        /// </summary>
        private void fillfwdcroplist() {
            DataSet dsLookLU; 
            string cmdstr="";
            string filename = "";
            dbutil code = new dbutil();

            fwdconcrop.DropDownList.ClearStructure();
            fwdconcrop.DropDownList.Columns.Clear();
            fwdconcrop.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True;
            fwdconcrop.DropDownList.ColumnAutoResize = false;

            OleDbConnection conn = new OleDbConnection(code.getconnectionstring("selmero", false));
            conn.Open();
            OleDbCommand command = conn.CreateCommand();
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            dsLookLU= new DataSet(); 	

            filename = "F_CROP";

            // & joins the two fields with a space, and UCASE makes the sort ignore case. Example:
            // crop "Wheat" with variety "Red" yields CROPNAME "Wheat Red", and "wheat" and "Wheat"
            // sort together.
            cmdstr = "select SEQUENCE,CROP & ' ' & VARIETY AS CROPNAME,CROP,VARIETY,APP_UNIT,RATE_ACRE,SEED_LB,COST_ACRE,TEST_WT from " + filename + " ORDER BY UCASE(CROP)";
            
            command.CommandText = (cmdstr);
            
            adapter.SelectCommand = command;
	
            adapter.Fill(dsLookLU,filename);
            DataTable dtLookLU = dsLookLU.Tables[filename];
            // Binding happens after Fill, so the rows are already in the DataSet and closing the
            // connection below does not empty the list.
            fwdconcrop.DataSource = dsLookLU.DefaultViewManager;
            fwdconcrop.DataMember=filename;
            fwdconcrop.DisplayMember = "CROPNAME";
            fwdconcrop.ValueMember = "CROPNAME";
            // Columns are added by table field name, and only CROP and VARIETY are visible.
            // insertfwdcontractrecord reads CROP and VARIETY of the selected row through GetValue,
            // and those reads depend on these columns.
            fwdconcrop.DropDownList.Columns.Add("CROPNAME", Janus.Windows.GridEX.ColumnType.Text);
            fwdconcrop.DropDownList.Columns["CROPNAME"].Visible = false;
            fwdconcrop.DropDownList.Columns.Add("CROP", Janus.Windows.GridEX.ColumnType.Text);
            fwdconcrop.DropDownList.Columns["CROP"].Visible = true;
            fwdconcrop.DropDownList.Columns.Add("VARIETY", Janus.Windows.GridEX.ColumnType.Text);
            fwdconcrop.DropDownList.Columns["VARIETY"].Visible = true;
            fwdconcrop.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
            fwdconcrop.DropDownList.Columns["SEQUENCE"].Visible = false;
            fwdconcrop.DropDownList.Columns.Add("APP_UNIT", Janus.Windows.GridEX.ColumnType.Text);
            fwdconcrop.DropDownList.Columns["APP_UNIT"].Visible = false;
            fwdconcrop.DropDownList.Columns.Add("RATE_ACRE", Janus.Windows.GridEX.ColumnType.Text);
            fwdconcrop.DropDownList.Columns["RATE_ACRE"].Visible = false;
            fwdconcrop.DropDownList.Columns.Add("SEED_LB", Janus.Windows.GridEX.ColumnType.Text);
            fwdconcrop.DropDownList.Columns["SEED_LB"].Visible = false;
            fwdconcrop.DropDownList.Columns.Add("COST_ACRE", Janus.Windows.GridEX.ColumnType.Text);
            fwdconcrop.DropDownList.Columns["COST_ACRE"].Visible = false;
            fwdconcrop.DropDownList.Columns.Add("TEST_WT", Janus.Windows.GridEX.ColumnType.Text);
            fwdconcrop.DropDownList.Columns["TEST_WT"].Visible = false;

            conn.Close();

            fwdconcrop.SelectInDataSource=true;
            // Index -1 leaves no crop preselected; Save's completeness check treats a null Value
            // as an incomplete form.
            fwdconcrop.SelectedIndex = -1;
            fwdconcrop.DropDownList.AutoSizeColumns();


        }

        /// <summary>
        /// Checks the form in a fixed order and stops at the first failed rule with a message, then
        /// either updates or inserts. Nothing is written until every check before the branch has
        /// passed. In each branch the account row comes first and typed side records follow, and
        /// the form closes only when the branch reaches its end.
        /// </summary>
        private void savebtn_Click(object sender, EventArgs e) {
            dbutil code = new dbutil();

            // The term is demanded only when its combo is visible and the type is 1 or 2;
            // otherwise an empty term is accepted.
            if (acctterm.Text.Length<=0) {
                if (acctterm.Visible) {
                    if ((typeid.Text=="1")||(typeid.Text=="2")) {
                        MessageBox.Show("Please Select an Account Term");
                        return;
                    }
                }
            }
            if (accttype.Text.Length<=0) {
                MessageBox.Show("Please Select an Account Type");
                return;
            }
            if (acctnum.Text.Length<=0) {
                MessageBox.Show("Please Enter an Account Number");
                return;
            }
            if (acctnum.Text.Length <= 0)
            {
                MessageBox.Show("Please Enter an Account Number");
                return;
            }
            if (acctname.Text.Length<=0) {
                MessageBox.Show("Please Enter an Account Name");
                return;
            }
            if (acctgrouplist.Text.Length <= 0)
            {
                MessageBox.Show("Please Select a Valid Group");
                return;
            }
            if ((inventoryacctlist.Visible) && (inventoryacctlist.Text == "")) {
                MessageBox.Show("You Must Select An Asset Inventory Account");
                return;
            }


            string type="";
            // The type code picks the key passed to acctexists. Codes 4, 5 and 6 share one key, so
            // those three types are checked against the same set of numbers. Any other code leaves
            // type empty.
            switch (typeid.Text) {
                case "1":   //ASSETS 
                    type = "assets";
                    break;
                case "2":   //LIABILITIES   
                    type = "liabilty";
                    break;
                case "3":   //EQUITY   
                    type = "equity";
                    break;
                case "4":   //INCOME 
                    type = "acount";
                    break;
                case "5":   // EXPENSE 
                    type = "acount";
                    break;
                case "6":   // PAYROLL  
                    type = "acount";
                    break;
            }

            if (acctnum.Text != origacctnum.Text)
            {
                if (code.acctexists(type, acctnum.Text))
                {
                    MessageBox.Show("That Account Number Already Exists ["+acctnum.Text+"] [" + origacctnum.Text+"]");
                    return;
                }
            }

            // The mode comes from the window caption: any caption containing "edit", in any letter
            // case, takes the update path, and every other caption takes the insert path.
            if (this.Text.ToLower().Contains("edit")) {
                // The purchase date is enforced before anything in this branch is written.
                if (typeid.Text=="1" && accttype.Value.ToString()=="13" && macpurchdate.IsNullDate)
                {
                    MessageBox.Show("Please enter a purchase date");
                    return;
                }

                // Here the account row is updated before the contract fields are checked. If that
                // check fails, the handler returns with the form still open, and pressing Save
                // again repeats the update.
                updateacctrecord();
                if ((typeid.Text == "1") && (accttype.Value.ToString() == "23")) {
                    try {
                        // The try treats any exception raised while reading these controls the
                        // same as an empty field.
                        if ((fwdconelevator.Value==null)||(string.IsNullOrEmpty(fwdcondate.Text))||(fwdconcrop.Value == null)||(string.IsNullOrEmpty(fwdcondeliverdate.Text))) {  // fwdvalid
                            MessageBox.Show("Please complete all fields");
                            return;
                        }
                    } catch (Exception) {
                        MessageBox.Show("Please complete all fields");
                        return;
                    }
                    // updatefwdcontractrecord inserts instead when no contract exists yet for this
                    // account.
                    updatefwdcontractrecord();
                }
                if (typeid.Text=="1" && accttype.Value.ToString()=="13") {
                    // Depreciation rows are written only on edit; the insert branch has no
                    // matching call.
                    updatemacdeprecord();
                }
                // The RowCount guard keeps updateemprecord from reading SEQUENCE when the grid has
                // no current row.
                if (typeid.Text=="6" && empinfo.RowCount>0) {
                    updateemprecord();
                }
                // The form is hidden and disposed only after every write for this branch has run.
                this.Hide();
                base.Dispose();
                return;
            } else {
                // Unlike the edit branch, the contract fields are checked before the account row
                // is inserted. A failed check leaves nothing saved, so Save can be pressed again.
                if ((typeid.Text == "1") && (accttype.Value.ToString() == "23"))
                {
                    try
                    {
                        if ((fwdconelevator.Value == null) || (string.IsNullOrEmpty(fwdcondate.Text)) || (fwdconcrop.Value == null) || (string.IsNullOrEmpty(fwdcondeliverdate.Text)))
                        {  // fwdvalid
                            MessageBox.Show("Please complete all fields");
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Please complete all fields");
                        return;
                    }
                }
                // On insert, the contract and employee rows always follow the account row for
                // their types. Unlike edit, insertemprecord runs for type 6 with no grid check.
                insertacctrecord();
                if ((typeid.Text == "1") && (accttype.Value.ToString() == "23"))
                {
                    insertfwdcontractrecord();
                }
                if (typeid.Text=="6") {
                    insertemprecord();
                }
                this.Hide();
                base.Dispose();
            }

        }

        /// <summary>
        /// Writes one new CONTRACT row for this account, with COMPLETED fixed to FALSE. SEQUENCE
        /// comes from dbutil's next-sequence call and ACCT_SEQ from acctid, which ties the contract
        /// to the account. OleDb fills placeholders by position, so the twelve AddWithValue calls
        /// must stay in the order of the twelve placeholders.
        /// </summary>
        private void insertfwdcontractrecord() {
            string cmdstr = "";
            string filename="";
            dbutil code = new dbutil();

            // Contracts are written to the current ledger's database; the pick lists are read from
            // the "selmero" one.
            OleDbConnection conn = new OleDbConnection(code.getconnectionstring(mainfrm.currentledger, true));
            conn.Open();
            OleDbCommand command = conn.CreateCommand();
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            DataSet ds = new DataSet();

            filename="CONTRACT";

            // Reading the controls can throw, for example ToString on a null elevator Value. The
            // catch shows the message, closes the connection and returns, so no row is written.
            try {	
                // The bracketed names are read as column names, and COMPLETED is set by a literal
                // rather than a parameter.
                cmdstr = "INSERT INTO  "+filename+" ([SEQUENCE],ACCT_SEQ,[DATE],REP,ELEVATOR,PRICE,CROP,VARIETY,DELIVERDATE,BUSHELS,ACCTTYPE,CONTRACTID,COMPLETED) VALUES( ?,?,?,?,?,?,?,?,?,?,?,?,FALSE )";
                command.Parameters.AddWithValue("@SEQUENCE", code.getnextsequence().ToString());
                command.Parameters.AddWithValue("@ACCT_SEQ", acctid.Text);
                command.Parameters.AddWithValue("@DATE", fwdcondate.Value);
                command.Parameters.AddWithValue("@REP", fwdconrep.Text);
                command.Parameters.AddWithValue("@ELEVATOR", fwdconelevator.Value.ToString());
                command.Parameters.AddWithValue("@PRICE", fwdconpriceperbushel.Value.ToString());
                // CROP and VARIETY come from the selected row's separate columns rather than from
                // the joined Value.
                command.Parameters.AddWithValue("@CROP", Convert.ToString(fwdconcrop.DropDownList.GetValue("CROP")));
                command.Parameters.AddWithValue("@VARIETY", Convert.ToString(fwdconcrop.DropDownList.GetValue("VARIETY")));
                command.Parameters.AddWithValue("@DELIVERDATE", fwdcondeliverdate.Value);
                command.Parameters.AddWithValue("@BUSHELS", fwdconbushels.Value.ToString());
                command.Parameters.AddWithValue("@ACCTTYPE", accttype.Value.ToString());
                command.Parameters.AddWithValue("@CONTRACTID", fwdconid.Text);
	        }  catch(Exception f) { MessageBox.Show(f.Message); conn.Close(); return; }
            code.debugmessage(cmdstr);
            command.CommandText = (cmdstr);
            adapter.SelectCommand = command;
            // Fill executes the INSERT through the adapter's SelectCommand; no rows are read back.
            adapter.Fill(ds,filename);
            DataTable result = ds.Tables[filename];
            conn.Close();
        }

        /// <summary>
        /// Updates the contract tied to acctid, or hands off to insertfwdcontractrecord when none
        /// exists. The existence check runs before this method opens its own connection, so the
        /// hand-off path never opens it. The update leaves SEQUENCE, ACCT_SEQ, ACCTTYPE, VARIETY
        /// and COMPLETED as they are.
        /// </summary>
        private void updatefwdcontractrecord() {
            string cmdstr="";
            string filename="";
            dbutil code = new dbutil();

            OleDbConnection conn = new OleDbConnection(code.getconnectionstring(mainfrm.currentledger, true));
							
            if (!code.fwdcontractexists(acctid.Text)) {
                insertfwdcontractrecord();
                return;
            }
			
            conn.Open();
            OleDbCommand command = conn.CreateCommand();
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            DataSet ds = new DataSet();

            filename="CONTRACT";

            // Placeholders are filled by position: eight SET values, then the ACCT_SEQ key,
            // matching the order of the AddWithValue calls below.
            cmdstr = "UPDATE  " + filename;
            cmdstr = cmdstr + " SET [DATE] = ?";
            cmdstr = cmdstr + ",REP = ?";
            cmdstr = cmdstr + ",ELEVATOR = ?";
            cmdstr = cmdstr + ",PRICE = ?";
            cmdstr = cmdstr + ",CROP = ?";
            cmdstr = cmdstr + ",DELIVERDATE = ?";
            cmdstr = cmdstr + ",BUSHELS = ?";
            cmdstr = cmdstr + ",CONTRACTID = ?";
            cmdstr = cmdstr + " WHERE [ACCT_SEQ]=?";

            command.Parameters.AddWithValue("@DATE", fwdcondate.Value);
            command.Parameters.AddWithValue("@REP", fwdconrep.Text);
            command.Parameters.AddWithValue("@ELEVATOR", fwdconelevator.Value.ToString());
            command.Parameters.AddWithValue("@PRICE", fwdconpriceperbushel.Value.ToString());
            // CROP receives the combo's Value, which is the joined crop-and-variety name, whereas
            // the insert stores crop and variety in separate columns.
            command.Parameters.AddWithValue("@CROP", fwdconcrop.Value.ToString());
            command.Parameters.AddWithValue("@DELIVERDATE", fwdcondeliverdate.Value);
            command.Parameters.AddWithValue("@BUSHELS", fwdconbushels.Value.ToString());
            command.Parameters.AddWithValue("@CONTRACTID", fwdconid.Text);
            command.Parameters.AddWithValue("@ACCT_SEQ", acctid.Text);
            
            command.CommandText = (cmdstr);
            adapter.SelectCommand = command;
            adapter.Fill(ds,filename);
            DataTable result = ds.Tables[filename];
            conn.Close();
        }

        /// <summary>
        /// Rewrites the EMPLOYEE row whose SEQUENCE comes from the current row of empinfo, copying
        /// every payroll control into it. It opens its own connection to the current ledger's
        /// database, runs one parameterised UPDATE and closes. Twenty placeholders fill the SET
        /// list and the twenty-first is the key, so the AddWithValue calls must keep this order.
        /// </summary>
        private void updateemprecord() {
            string cmdstr;
            string filename="";
            OleDbConnection conn;
            dbutil code = new dbutil();

            conn = new OleDbConnection(code.getconnectionstring(mainfrm.currentledger, true));
            conn.Open();
            OleDbCommand command = conn.CreateCommand();
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            DataSet ds = new DataSet();

            filename="EMPLOYEE";

            string meder = "";

            try {
                // Value.ToString throws when nothing is selected; the empty catch then leaves
                // meder as an empty string, which is saved as MEDACCTSEQ.
                meder = medacctlist.Value.ToString();
            } catch (Exception) {
            }

            // WAGE_PIECE is written as the literal 0 on every update, whatever it held before.
            cmdstr="UPDATE  " + filename + " SET [ADDRESS] = ?,CITYSTZIP = ?,TELEPHONE = ?,[MEMO] = ?,SSN = ?,FED_TAX = ?,STATE_TAX = ?,COUNTY_TAX = ?,FICA = ?,MEDICARE = ?,MISC_TAX = ?,RETIREMENT = ?,PRETAXPCT = ?,PRETAXVALUE = ?,HOURLY = ?,EXEMPTIONS = ?,FICA_MED = ?,RESIDENT = ?,WAGE = ?,WAGE_PIECE = 0,MEDACCTSEQ = ? WHERE [SEQUENCE]=?";

            command.Parameters.AddWithValue("@ADDRESS", praddr.Text);
            command.Parameters.AddWithValue("@CITYSTZIP", prcitystzip.Text);
            command.Parameters.AddWithValue("@TELEPHONE", prphone.Text);
            command.Parameters.AddWithValue("@MEMO", prmemo.Text);
            command.Parameters.AddWithValue("@SSN", prssn.Text);
            // Numeric box values are sent as text, and the provider converts them to the column
            // types.
            command.Parameters.AddWithValue("@FED_TAX", prfederal.Value.ToString());
            command.Parameters.AddWithValue("@STATE_TAX", prstate.Value.ToString());
            command.Parameters.AddWithValue("@COUNTY_TAX", prcounty.Value.ToString());
            command.Parameters.AddWithValue("@FICA", prfica.Value.ToString());
            command.Parameters.AddWithValue("@MEDICARE", prmedicare.Value.ToString());
            command.Parameters.AddWithValue("@MISC_TAX", prmisc.Value.ToString());
            command.Parameters.AddWithValue("@RETIREMENT", prretirement.Value.ToString());
            // Check states are passed as booleans; PRETAXPCT records which pre-tax radio button
            // was chosen, next to the PRETAXVALUE amount.
            command.Parameters.AddWithValue("@PRETAXPCT", pretaxpctrb.Checked);
            command.Parameters.AddWithValue("@PRETAXVALUE", prpretax.Value.ToString());
            command.Parameters.AddWithValue("@HOURLY", prhourly.Checked);
            command.Parameters.AddWithValue("@EXEMPTIONS", prexemptions.Value.ToString());
            // FICA_MED takes the prnoFICA checkbox state.
            command.Parameters.AddWithValue("@FICA_MED", prnoFICA.Checked);
            command.Parameters.AddWithValue("@RESIDENT", prstateofres.Text);
            command.Parameters.AddWithValue("@WAGE", prwage.Value.ToString());
            command.Parameters.AddWithValue("@MEDACCTSEQ", meder);
            // The key comes from the grid's current row; Save calls this only when empinfo has
            // rows.
            command.Parameters.AddWithValue("@SEQUENCE", empinfo.GetValue("SEQUENCE").ToString());
            
            command.CommandText = (cmdstr);
            adapter.SelectCommand = command;
            // Fill executes the UPDATE; nothing is read back into the table.
            adapter.Fill(ds,filename);
            DataTable result = ds.Tables[filename];
            conn.Close();
    }

    }
}
