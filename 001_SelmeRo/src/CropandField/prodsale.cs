/*
 * Collects the weigh-ticket details for one crop transaction (storage, sale or contract delivery),
 * derives net amount, quantity and value from them, and writes the result as rows of the f_trans
 * table over OLE DB. The caller fills hidden edit boxes such as trantype, storagetype, storageid,
 * storagename, farmname, field, field_seq, numfields, cropyear and, when editing, recid before the
 * form loads. prodsale_Load reads those boxes, wires the value-change handlers, fills every
 * drop-down and, if recid is set, copies the saved row back into the controls. Weight edits run
 * through updatenetval into quantity, and quantity or unit price run through calcvalues into the
 * market values. Saving updates the row named by recid, or inserts one row per selected field with
 * amounts split by each field's share of the crop acres.
 */
using System; 
using selmero.main;
 
using System.Drawing; 
using System.Collections; 
using System.ComponentModel; 
using System.Windows.Forms; 
using System.Data;
using System.Data.OleDb; 
using Janus.Windows.GridEX; 
using Janus.Windows.UI.CommandBars; 
using Janus.Windows.UI;
using dbAutoTrack;
using selmero.smartui;
 
using Janus.Data; 
using Janus.Windows.CalendarCombo;

namespace selmero.CropandField
{
	/// <summary>
	/// Records a crop going into storage, being sold, or being delivered on a contract.
	/// </summary>
	public class prodsale : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UIGroupBox transtypebox;
		private Janus.Windows.EditControls.UIRadioButton salerb;
		private Janus.Windows.EditControls.UIRadioButton storagerb;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo storedinlist;
		private Janus.Windows.CalendarCombo.CalendarCombo harvestdate;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo croplist;
		private Janus.Windows.GridEX.EditControls.NumericEditBox moisture;
		private Janus.Windows.GridEX.EditControls.NumericEditBox protein;
		private Janus.Windows.GridEX.EditControls.NumericEditBox testweight;
		private Janus.Windows.GridEX.EditControls.EditBox grade;
		private Janus.Windows.GridEX.EditControls.EditBox ticketnum;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo driverlist;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo trucklist;
		private Janus.Windows.EditControls.UIButton binadd;
		private Janus.Windows.EditControls.UIButton cropadd;
		private Janus.Windows.EditControls.UIButton driveradd;
		private Janus.Windows.EditControls.UIButton truckadd;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.EditControls.NumericEditBox harvestacres;
		private System.Windows.Forms.Label storedinlbl;
		private System.Windows.Forms.Label trandatelbl;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private Janus.Windows.GridEX.EditControls.EditBox notes;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private Janus.Windows.GridEX.EditControls.NumericEditBox dockage;
		private Janus.Windows.GridEX.EditControls.NumericEditBox tare;
		private Janus.Windows.GridEX.EditControls.NumericEditBox gross;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo netunitlist;
		private Janus.Windows.GridEX.EditControls.NumericEditBox unitprice;
		private Janus.Windows.GridEX.EditControls.NumericEditBox quantity;
		private Janus.Windows.GridEX.EditControls.NumericEditBox shrinkage;
		private Janus.Windows.GridEX.EditControls.NumericEditBox marketval;
		private Janus.Windows.GridEX.EditControls.NumericEditBox share;
		private Janus.Windows.GridEX.EditControls.NumericEditBox totmarketval;
		private Janus.Windows.GridEX.EditControls.NumericEditBox netval;
		private Janus.Windows.EditControls.UIButton dockagemeasure;
		private Janus.Windows.EditControls.UIButton shrinkagemeasure;
		private Janus.Windows.EditControls.UIButton inventorybtn;
		private Janus.Windows.EditControls.UIButton fieldwrkbtn;
		private System.Windows.Forms.Label grosslbl;
		private System.Windows.Forms.Label tarelbl;
		private System.Windows.Forms.Label netlbl;
		private System.Windows.Forms.Label quantitylbl;
		/// <summary>
		/// Hidden box holding "SALE", "STORE" or "CONTRACT". Load reads it to check the matching
		/// radio button, and fillstoredinlist rewrites it from whichever radio button is checked.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox trantype;
		/// <summary>
		/// Hidden box holding the storage sequence. The caller may preset it, and
		/// storedinlist_ValueChanged overwrites it with the chosen list value. fillstorageinfo
		/// splits it on '~' when it names several fields.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox storageid;
		private Janus.Windows.GridEX.EditControls.EditBox storagename;
		/// <summary>
		/// Hidden box read by fillstorageinfo. "FIELD" queries F_FLDATA in the selmero database and
		/// "BIN" queries ASSETS in the current ledger; any other value leaves storageinfo with no
		/// rows.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox storagetype;
		/// <summary>
		/// Hidden grid filled by fillstorageinfo. When storagetype is FIELD, Load sums its C_ACRES
		/// cells into harvestacres.
		/// </summary>
		private Janus.Windows.GridEX.GridEX storageinfo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private Janus.Windows.GridEX.EditControls.NumericEditBox totalfuelcost;
		private Janus.Windows.GridEX.EditControls.NumericEditBox fueldcostpergal;
		private Janus.Windows.GridEX.EditControls.NumericEditBox fueldused;
		private Janus.Windows.GridEX.EditControls.NumericEditBox fuelrateperhr;
		private Janus.Windows.GridEX.EditControls.NumericEditBox laborcost;
		private Janus.Windows.GridEX.EditControls.NumericEditBox manhrsunits;
		private System.Windows.Forms.Label label28;
		private Janus.Windows.EditControls.UIButton operatoradd;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo operatorlist;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private Janus.Windows.GridEX.EditControls.NumericEditBox pullequipleasecost;
		private Janus.Windows.GridEX.EditControls.NumericEditBox pullequipleaseperhr;
		private Janus.Windows.GridEX.EditControls.NumericEditBox pullequiphrs;
		private System.Windows.Forms.Label label32;
		private Janus.Windows.EditControls.UIButton pullequipadd;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo pullequiplist;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private Janus.Windows.GridEX.EditControls.NumericEditBox machineleasecost;
		private Janus.Windows.GridEX.EditControls.NumericEditBox machineleaseperhr;
		private Janus.Windows.GridEX.EditControls.NumericEditBox machinehrs;
		private System.Windows.Forms.Label label36;
		private Janus.Windows.EditControls.UIButton equipadd;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo pwrequiplist;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private Janus.Windows.GridEX.EditControls.NumericEditBox acresworked;
		private System.Windows.Forms.Label label39;
		private Janus.Windows.EditControls.UIButton worktypeadd;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo worktypelist;
		private Janus.Windows.CalendarCombo.CalendarCombo dateworked;
		private Janus.Windows.EditControls.UIGroupBox fieldworkbox;
		/// <summary>
		/// Hidden single-card grid bound to the f_trans row named by recid. fillformfromdata reads
		/// the saved values from its current row.
		/// </summary>
		private Janus.Windows.GridEX.GridEX recinfo;
		/// <summary>
		/// A non-empty recid marks an edit: Load reloads that row and Save updates it.
		/// inserttranrec overwrites it with each new sequence it generates.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox recid;
		private Janus.Windows.EditControls.UIButton fuelinventorybtn;
		private Janus.Windows.GridEX.EditControls.EditBox farmname;
		private Janus.Windows.GridEX.EditControls.EditBox cropyear;
		private Janus.Windows.GridEX.EditControls.EditBox acctid;
		private Janus.Windows.GridEX.EditControls.EditBox detailid;
		private Janus.Windows.GridEX.EditControls.EditBox masterid;
		/// <summary>
		/// Hidden list of field names joined by '~', with numfields entries. Load uses the first
		/// entry to look up the share, and inserttranrec writes one row per entry.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox field;
		/// <summary>
		/// Text returned by the fieldwork dialog and appended unchanged after the last placeholder
		/// of the insert's VALUES list. When it is non-empty it has to start with a comma for the
		/// statement to stay valid.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox fworkvalues;
		/// <summary>
		/// Column names returned by the fieldwork dialog and appended after FIELD_SEQ in the
		/// insert's column list. They must pair one for one with the entries in fworkvalues.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox fworkfields;
		/// <summary>
		/// Copied unchanged into TD_SEQ of every inserted row. Nothing in this class sets it, so
		/// the caller supplies it or it stays empty.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox td_seq;
		private Janus.Windows.GridEX.EditControls.EditBox ledger_seq;
		private Janus.Windows.GridEX.EditControls.EditBox tm_seq;
		private Janus.Windows.EditControls.UIButton grossdecimals;
		private Janus.Windows.EditControls.UIButton taredecimals;
		private System.Windows.Forms.Label label40;
		private Janus.Windows.GridEX.EditControls.NumericEditBox stdtestweight;
		private Janus.Windows.EditControls.UIGroupBox testweightbox;
		private Janus.Windows.EditControls.UIRadioButton usestdweightrb;
		private System.Windows.Forms.Label label41;
		private Janus.Windows.EditControls.UIRadioButton useactualweightrb;
		private Janus.Windows.EditControls.UIRadioButton contractrb;
		/// <summary>
		/// Hidden list of field sequences joined by '~', in the same order as field. inserttranrec
		/// overwrites it with each field's own sequence as it writes that field's row.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox field_seq;
		private Janus.Windows.EditControls.UIButton dockagedecimals;
		private Janus.Windows.EditControls.UIButton shrinkdecimals;
		private Janus.Windows.EditControls.UIButton qtydecimals;
		private Janus.Windows.EditControls.UIButton unitpricedecimals;
		/// <summary>
		/// Number of '~'-separated entries in field, field_seq and storageid; the designer default
		/// is "1". It is passed to Split as the maximum count, so any extra separators stay inside
		/// the last piece.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox numfields;
		/// <summary>
		/// '~'-separated values from the fieldwork dialog. When non-empty, inserttranrec parses
		/// piece 15 (the 16th) as the fuel cost to record against each field.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox fworkvalues2;
		/// <summary>
		/// Text from the fieldwork dialog that updatetranrec appends to the SET list just before
		/// its WHERE clause.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox fworkupdate;

		public prodsale()
		{ 
			// Only builds the controls. All data loading waits for prodsale_Load, so the caller
			// can fill the hidden boxes between construction and showing the form.
			InitializeComponent();
		}

		/// <summary>
		/// Recomputes netval from gross, tare, dockage and the chosen test weight, then quantity
		/// from netval and shrinkage. It is wired to the ValueChanged events of gross, tare,
		/// testweight, dockage and shrinkage, and the measure toggles call it with null arguments.
		/// </summary>
		private void updatenetval (object sender, System.EventArgs e)
		{
			double testweightvalue=0; 
			// The two radio buttons choose the divisor: the actual test weight typed for this
			// load, or the crop's standard test weight copied in from croplist.
			if (useactualweightrb.Checked) { testweightvalue=(double) testweight.Value;}
			else {testweightvalue =(double) stdtestweight.Value;}
			// When the chosen test weight is zero, netval keeps its old value in every unit,
			// including CWT and TON whose formulas do not use it.
			if (testweightvalue>0) 
			{ 
				// In "%" mode dockage is a percent taken off the converted net. In "Wt" mode it is
				// an amount subtracted in net units.
				if (dockagemeasure.Text=="%") 
				{ 
					// The unit is compared in upper case. Only Bu, Cwt and Ton have branches;
					// Krnl, Bale and Lb leave netval unchanged.
					switch (netunitlist.Text.ToUpper()) 
					{ 
						case "BU": 
							// For example, gross 60000, tare 20000, test weight 60 and dockage 2%:
							// 60000/60 − 20000/60 = 666.667, and 666.667 × 0.98 = 653.333 Bu.
							netval.Value=(((double) gross.Value/testweightvalue) - ((double) tare.Value/testweightvalue)) * (1-(double) dockage.Value/100);
							break; 
						case "CWT":
							// Hundredweight: gross 60000, tare 20000 and dockage 2% give (600 −
							// 200) × 0.98 = 392 Cwt.
							netval.Value=(((double) gross.Value/100) - ((double) tare.Value/100)) * (1-(double) dockage.Value/100);
							break;
						case "TON":
							// Tons of 2000: gross 60000, tare 20000 and dockage 2% give (30 − 10)
							// × 0.98 = 19.6 Ton.
							netval.Value=(((double) gross.Value/2000) - ((double) tare.Value/2000)) * (1-(double) dockage.Value/100);
							break;
					}
				} 
				else { 
					switch (netunitlist.Text.ToUpper()) 
					{ 
						case "BU": 
							//to convert wt to bu - divide by test wt
							netval.Value=(double) gross.Value/testweightvalue - (double) tare.Value/testweightvalue - (double) dockage.Value; 
							break; 
						case "CWT": 
							// Weight-mode dockage is subtracted after conversion: gross 60000,
							// tare 20000 and dockage 5 give 600 − 200 − 5 = 395 Cwt.
							netval.Value=(double) gross.Value/100 - (double) tare.Value/100 - (double) dockage.Value; 
							break; 
						case "TON": 
							netval.Value=(double) gross.Value/2000 - (double) tare.Value/2000 - (double) dockage.Value; 
							break; 
					} 
				} 
			} 
			// Quantity is rewritten only when net is positive, so a zero or negative net leaves
			// any typed quantity alone. Setting quantity fires quantity_ValueChanged, which
			// recomputes the market values.
			if ((double) netval.Value>0) 
			{
				if (shrinkagemeasure.Text=="%")
				{
					// Shrinkage as a percent: net 653.333 with 1% shrinkage gives 653.333 × 0.99 =
					// 646.8.
					quantity.Value= (double) netval.Value * (1-(double) shrinkage.Value/100); 
				} 
				else {
					// Shrinkage as an amount in net units: net 653.333 with shrinkage 3.333 gives
					// 650.
					quantity.Value= (double) netval.Value - (double) shrinkage.Value; 
				} 

			} 
		}

		/// <summary>
		/// Runs when the user types a total market value. It derives this party's value from the
		/// share and, when unit price is editable, derives unit price back from the total.
		/// </summary>
		private void totmarketval_ValueChanged (object sender, System.EventArgs e)
		{
			// share is a percent: a share of 50 on a total of 2000 gives a market value of 1000.
			marketval.Value=(double) share.Value/100 * (double) totmarketval.Value; 
			if (unitprice.ReadOnly==false){
				// A quantity of 500 with a total of 2000 gives a unit price of 4. The guard avoids
				// dividing by zero. Setting unit price re-enters calcvalues, which unhooks this
				// handler while it writes the total, so the two handlers do not loop.
				if ((double) quantity.Value>0) {unitprice.Value=(double) totmarketval.Value/(double) quantity.Value;}
			}
		}

		private void share_ValueChanged (object sender, System.EventArgs e)
		{
			// Same share-percent rule as totmarketval_ValueChanged, re-run whenever the share is
			// edited.
			marketval.Value=(double) share.Value/100 * (double) totmarketval.Value; 
		}

		private void unitprice_ValueChanged (object sender, System.EventArgs e)
		{ 
			calcvalues();
		} 

		private void quantity_ValueChanged (object sender, System.EventArgs e)
		{ 
			calcvalues();
		} 

		private void croplist_ValueChanged (object sender, System.EventArgs e)
		{ 
			try { 
				// Copies the TEST_WT column of the selected crop row into stdtestweight. When no
				// row is selected, or the value cannot be read, the exception is swallowed and the
				// old value stays.
				stdtestweight.Text=((GridEX) croplist.DropDownList).GetValue("TEST_WT").ToString();
			}
			catch (System.Exception)
			{ 
			} 
		} 

		private void netunitlist_ValueChanged (object sender, System.EventArgs e)
		{ 
			// Keeps the unit captions beside the net and quantity boxes in step with the chosen
			// unit.
			netlbl.Text=netunitlist.Text;
			quantitylbl.Text=netunitlist.Text;
		} 

		private void dockagemeasure_Click (object sender, System.EventArgs e)
		{ 
			// Toggles between "%" and "Wt". updatenetval reads this text to pick its formula, and
			// the save methods store it as 1 for "%" and 2 otherwise.
			if (dockagemeasure.Text=="%") { dockagemeasure.Text="Wt" ;}
			else dockagemeasure.Text="%" ;
			updatenetval(null,null); 
		} 

		private void shrinkagemeasure_Click (object sender, System.EventArgs e)
		{ 
			// Same toggle as dockage. The text decides whether shrinkage is a percent or an amount
			// in updatenetval and in the saved SHRK_PRCNT.
			if (shrinkagemeasure.Text=="%") { shrinkagemeasure.Text="Wt" ;}
			else shrinkagemeasure.Text="%" ;
			updatenetval(null,null); 
		} 

		private void cancelbtn_Click (object sender, System.EventArgs e)
		{ 
			// Closes without saving. Dispose frees the form, so the caller must not reuse this
			// instance.
			Hide();
			Dispose();
		}

		private void fieldwrkbtn_Click (object sender, System.EventArgs e)
		{ 
			// Opens the fieldwork dialog modally, passing values through its child controls looked
			// up by name. The dialog returns its results through four static strings on mainfrm.
			fieldwork fld1=new fieldwork(); 
			fld1.StartPosition=FormStartPosition.CenterParent; 
			fld1.Controls["dateval"].Text=harvestdate.Text;
			fld1.Controls["farm"].Text=farmname.Text;
			fld1.Controls["field"].Text=field.Text;
			fld1.Controls["cropyear"].Text=cropyear.Text; 
			// Tells the dialog which form opened it. recid is passed so an existing transaction
			// can be tied to the work.
			fld1.Controls["parentform"].Text="PROD_SALE";
			fld1.Controls["recid"].Text=recid.Text;
			fld1.Controls["numfields"].Text="1";
			fld1.ShowDialog(this);
			// Read after ShowDialog returns, then cleared so the next dialog that uses these
			// shared strings starts empty. The results land in the hidden boxes that inserttranrec
			// and updatetranrec splice into their SQL.
			fworkfields.Text=mainfrm.ipcstr1; 
			fworkvalues.Text=mainfrm.ipcstr2; 
			fworkvalues2.Text=mainfrm.ipcstr3; 
			fworkupdate.Text=mainfrm.ipcstr4; 
			mainfrm.ipcstr4 = ""; 
			mainfrm.ipcstr3 = ""; 
			mainfrm.ipcstr2 = ""; 
			mainfrm.ipcstr1 = ""; 
		}
			 
		/// <summary>
		/// Runs once when the form first loads. The order matters: handlers are wired first, radio
		/// buttons are set from trantype before the lists are filled, and saved decimal settings
		/// are applied after their TextChanged handlers are attached.
		/// </summary>
		private void prodsale_Load(object sender, System.EventArgs e)
		{ 
			dbutil ut=new dbutil();
			//register events
			croplist.ValueChanged += new System.EventHandler(this.croplist_ValueChanged);
			netunitlist.ValueChanged += new System.EventHandler(this.netunitlist_ValueChanged);
			quantity.ValueChanged += new System.EventHandler(this.quantity_ValueChanged);
			unitprice.ValueChanged += new System.EventHandler(unitprice_ValueChanged);
			share.ValueChanged += new System.EventHandler(this.share_ValueChanged);
			totmarketval.ValueChanged += new System.EventHandler(this.totmarketval_ValueChanged);
			gross.ValueChanged  += new System.EventHandler(this.updatenetval);
			tare.ValueChanged += new System.EventHandler(this.updatenetval);
			testweight.ValueChanged  += new System.EventHandler(this.updatenetval);
			dockage.ValueChanged  += new System.EventHandler(this.updatenetval);
			shrinkage.ValueChanged += new System.EventHandler(this.updatenetval);
			Activated +=new EventHandler(prodsale_Activated);
			// numfields must hold an integer. The parse sits outside the try, so bad text here
			// ends the load with an exception.
			int numflds=int.Parse(numfields.Text);
			string [] dbset=null;
			try { 
				// Only the first field's agreement decides the share. Any failure, such as an
				// empty field list, is shown in a message box and loading goes on.
				dbset=field.Text.Split("~".ToCharArray(),numflds);
				string [] dbset2=field_seq.Text.Split("~".ToCharArray(),numflds);
				// dbset2 is split here but not used further in this method.
				share.Text=ut.getsharevalue(ut.getfielddatavalue(farmname.Text,dbset[0],cropyear.Text,"AGREE_NO"),"PRODUCTION");
			}
			catch (System.Exception ex)
			{ 
				MessageBox.Show(ex.Message);
			} 
			// A share of 0 (none found) defaults to 100 percent, so the market value equals the
			// total.
			if ((double) share.Value==0) {share.Value=100;}

			//fill harvest date with today 
			harvestdate.Value=DateTime.Now;

			// A width of 495 cuts the form off before fieldworkbox, which the designer places at
			// x=525, so the field-work panel is not shown.
			Width=495;
			fieldwrkbtn.Text="Field Work"; 
			// Checking a radio button fires its CheckedChanged handler, which relabels the form
			// and rebuilds storedinlist before filllists runs.
			if (trantype.Text=="SALE") {salerb.Checked=true;}
			if (trantype.Text=="STORE") {storagerb.Checked=true;}
			if (trantype.Text=="CONTRACT") {contractrb.Checked=true;}
			// The bin/elevator add button is off for storage and on for sale or contract.
			if (storagerb.Checked) 
			{ 
				binadd.Enabled=false; 
			} 
			else 
			{ 
				binadd.Enabled=true; 
			}
			filllists(); 
			// For field storage, harvest acres defaults to the total acres of the matched fields;
			// for example, rows of 80 and 40 acres give 120.
			if (storagetype.Text=="FIELD" && storageinfo.RowCount>0) 
			{ 
				double totacres=0; 
				foreach (GridEXRow row in storageinfo.GetRows()) 
				{ 
					totacres+=(double) row.Cells["C_ACRES"].Value;
				} 
				harvestacres.Value=totacres;
			} 
			// Each handler is attached before the saved digit count is restored, so the restored
			// text immediately resets that box's FormatString. With nothing saved, the designer
			// defaults stay: gross 3, tare 3, dockage 2, shrink 2, quantity 3 and unit price 4.
			grossdecimals.TextChanged += new System.EventHandler(grossdecimals_TextChanged);
			if (ut.getmiscvalue("GROSSDECIMALS")!="") { grossdecimals.Text=ut.getmiscvalue("GROSSDECIMALS");}
			taredecimals.TextChanged += new System.EventHandler(taredecimals_TextChanged);
			if (ut.getmiscvalue("TAREDECIMALS")!="") { taredecimals.Text=ut.getmiscvalue("TAREDECIMALS");}
			dockagedecimals.TextChanged += new System.EventHandler(dockagedecimals_TextChanged);
			if (ut.getmiscvalue("DOCKAGEDECIMALS")!="") { dockagedecimals.Text=ut.getmiscvalue("DOCKAGEDECIMALS");}
			shrinkdecimals.TextChanged += new System.EventHandler(shrinkdecimals_TextChanged);
			if (ut.getmiscvalue("SHRINKDECIMALS")!="") { shrinkdecimals.Text=ut.getmiscvalue("SHRINKDECIMALS");}
			qtydecimals.TextChanged += new System.EventHandler(qtydecimals_TextChanged);
			if (ut.getmiscvalue("QTYDECIMALS")!="") { qtydecimals.Text=ut.getmiscvalue("QTYDECIMALS");}
			unitpricedecimals.TextChanged += new System.EventHandler(unitpricedecimals_TextChanged);
			if (ut.getmiscvalue("UNITPRICEDECIMALS")!="") { unitpricedecimals.Text=ut.getmiscvalue("UNITPRICEDECIMALS");}

			// The saved choice picks which test weight drives the net formula. Checking a button
			// fires its handler, which stores the same choice back.
			if (ut.getmiscvalue("TESTWEIGHTCALC")!="") {
				if (ut.getmiscvalue("TESTWEIGHTCALC")=="ACTUAL") {useactualweightrb.Checked=true;} else { usestdweightrb.Checked=true;}
			}

			// For an edit, the saved row is loaded into the hidden grid and copied into the
			// controls. fillformfromdata runs even after a load error has been reported.
			if (recid.Text.Length>0) 
			{ 
				try { 
					fillrecinfo();
				} 
				catch (System.Exception ex) 
				{ 
					MessageBox.Show(ex.Message);
				} 
				fillformfromdata();
			}
		}

		/// <summary>
		/// Runs on the first activation, after Load has filled the lists. In contract mode it fills
		/// crop and account from the contract named by storagename, then locks price, location and
		/// crop so they match the contract.
		/// </summary>
		private void prodsale_Activated(object sender, EventArgs e)
		{ 
			dbutil ut=new dbutil(); 

			if (contractrb.Checked) 
			{
				Refresh();
				croplist.Value=ut.getcontractvalue(this.storagename.Text,"CROP"); 
				this.storedinlist.Value=ut.get_acct_seq("assets",null,this.storagename.Text); 
				unitprice.ReadOnly=true;
				storedinlist.ReadOnly=true; 
				croplist.ReadOnly=true;
				quantity.Focus(); 
			} 
			// Unhooks itself, so later activations, such as returning from a child dialog, do not
			// reset the contract fields.
			Activated -= new System.EventHandler(this.prodsale_Activated);
		} 

		/// <summary>
		/// Fills every drop-down in turn. fillstoredinlist depends on the radio buttons that Load
		/// has already set from trantype.
		/// </summary>
		private void filllists() 
		{ 
			fillcroplist();
			fillstoredinlist();
			filltrucklist();
			filldriverlist();
			fillnetunitlist(); 
			fillstorageinfo(); 
			fillworktypelist(); 
			fillpwrequiplist(); 
			fillpullequiplist(); 
			filloperatorlist();  
		} 

		/// <summary>
		/// Loads the storage rows named by storageid into storageinfo. A field row is also filtered
		/// by crop year.
		/// </summary>
		public void fillstorageinfo() 
		{ 
			string tablename="";
			string connstr="";
			string inputlist=""; 
			ArrayList inputvalues=new ArrayList();
			DataSet DS = new DataSet(); 
			string cmdtxt=""; 
			storageinfo.ClearStructure(); 
			OleDbDataAdapter DA; 
			OleDbCommand cmd;
			dbutil ut=new dbutil();
			OleDbConnection DBConn;
			switch (storagetype.Text) 
			{ 
				case "FIELD" : 
					connstr=ut.getconnectionstring("selmero",false); 
					tablename="F_FLDATA";
					// Several fields arrive as one '~'-joined string. Each piece gets its own "?"
					// placeholder; for example, "12~15" with numfields 2 builds "?,?" with the
					// parameters 12 and 15.
					if (storageid.Text.Contains("~")) { 
					//indicates split field
						int ctcr=0;
						int numflds=int.Parse(numfields.Text); 
						string [] dbset2=storageid.Text.Split("~".ToCharArray(),numflds);
						ctcr=0;
						while (ctcr<numflds) { 
							if (inputlist=="") {inputlist="?";} else {inputlist= inputlist + ",?";}
							inputvalues.Add(dbset2[ctcr]);
							ctcr+=1; 
						} 
					} 
					else {
						inputlist="?"; 
						inputvalues.Add(storageid.Text);
					} 
					break; 
				case "BIN" : 
					connstr=ut.getconnectionstring(mainfrm.currentledger,true); 
					tablename="ASSETS"; 
					inputlist="?"; 
					inputvalues.Add(storageid.Text);
					break; 
				default:
					// Unknown storage types return here, after the grid has been cleared and
					// before any connection is opened.
					return;
			} 
			DBConn=new OleDbConnection(connstr);
			DBConn.Open(); 
			cmd=DBConn.CreateCommand(); 
			DA = new OleDbDataAdapter(); 
			DS = new DataSet(); 
			// OLE DB parameters are positional, so the sequence values are added first and the
			// YEAR value last, matching the order of the "?" marks.
			cmdtxt="select * from " + tablename + " where sequence in (" +  inputlist + ") ";
			foreach (string inputvalue in inputvalues) 
			{ 
				cmd.Parameters.AddWithValue("?", inputvalue);
			} 
			if (storagetype.Text=="FIELD") 
			{ 
				cmdtxt+="AND [YEAR]=?";
				cmd.Parameters.AddWithValue("?", cropyear.Text);
			} 
			cmd.CommandText=cmdtxt; 
			DA.SelectCommand=cmd; 
			DA.Fill(DS,tablename);
			DataTable scheduletbl=DS.Tables[tablename];
			// Binding through the data set's view manager plus DataMember lets RetrieveStructure
			// build the grid columns from the query result.
			storageinfo.DataSource=DS.DefaultViewManager; 
			storageinfo.DataMember=tablename; 
			storageinfo.RetrieveStructure(); 
			DBConn.Close(); 
		} 

		/// <summary>
		/// Fills the truck drop-down from F_POWER. The hidden TARE column is kept so
		/// trucklist_ValueChanged can copy the truck's tare weight.
		/// </summary>
		public void filltrucklist ()
		{ 
			DataSet DS = new DataSet();
			string selbatchtxt="";
			string tablename="";
			trucklist.DropDownList.ClearStructure(); 
			trucklist.DropDownList.Columns.Clear();
			trucklist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False; 
			trucklist.DropDownList.ColumnAutoResize=true;
			trucklist.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataCellsWithHeaders;
			trucklist.BindingContext =new System.Windows.Forms.BindingContext();
			dbutil ut=new dbutil(); 
			OleDbConnection DBConn;
			DBConn = new OleDbConnection(ut.getconnectionstring("selmero",false));
			DBConn.Open();
			OleDbCommand cmd = DBConn.CreateCommand();
			OleDbDataAdapter DA = new OleDbDataAdapter();
			DS = new DataSet();
			tablename="F_POWER";
			trucklist.BindingContext = new System.Windows.Forms.BindingContext();
			trucklist.DropDownList.BindingContext = new System.Windows.Forms.BindingContext();
			// SEQUENCE is the stored value, and the equipment name is aliased ITEMNAME for
			// display.
			selbatchtxt="select SEQUENCE,POWER_EQIP AS ITEMNAME,LEASE,FUEL_HR,TARE from " + tablename;
			cmd.CommandText=selbatchtxt;
			DA.SelectCommand = cmd;
			int RowsAffected=DA.Fill(DS,tablename); 
			DataTable DT=DS.Tables[tablename];
			trucklist.DataSource=DS.DefaultViewManager; 
			trucklist.DataMember=tablename; 
			trucklist.DisplayMember="ITEMNAME"; 
			trucklist.ValueMember="SEQUENCE"; 
			trucklist.DropDownList.Columns.Add("ITEMNAME",Janus.Windows.GridEX.ColumnType.Text); 
			trucklist.DropDownList.Columns["ITEMNAME"].Visible = true; 
			trucklist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text); 
			trucklist.DropDownList.Columns["SEQUENCE"].Visible = false; 
			trucklist.DropDownList.Columns.Add("LEASE",Janus.Windows.GridEX.ColumnType.Text); 
			trucklist.DropDownList.Columns["LEASE"].Visible = false; 
			trucklist.DropDownList.Columns.Add("FUEL_HR",Janus.Windows.GridEX.ColumnType.Text); 
			trucklist.DropDownList.Columns["FUEL_HR"].Visible = false; 
			trucklist.DropDownList.Columns.Add("TARE",Janus.Windows.GridEX.ColumnType.Text); 
			trucklist.DropDownList.Columns["TARE"].Visible = false; 
			DBConn.Close(); 
			// Starts with no truck selected, so the tare is not changed until the user picks one.
			trucklist.SelectedIndex=-1;
			trucklist.SelectInDataSource=true;
		} 

		/// <summary>
		/// Fills the driver drop-down from F_EMPL, limited to OPER_TYPE 3, the same type driveradd
		/// passes to the operator dialog.
		/// </summary>
		public void filldriverlist ()
		{
			DataSet DS = new DataSet();
			string selbatchtxt="";
			string tablename="";
			driverlist.DropDownList.ClearStructure(); 
			driverlist.DropDownList.Columns.Clear();
			driverlist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False; 
			driverlist.DropDownList.ColumnAutoResize=true;
			driverlist.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataCellsWithHeaders;
			dbutil ut=new dbutil();
			OleDbConnection DBConn;
			DBConn = new OleDbConnection(ut.getconnectionstring("selmero",false));
			DBConn.Open();
			OleDbCommand cmd = DBConn.CreateCommand();
			OleDbDataAdapter DA = new OleDbDataAdapter();
			DS = new DataSet();
			tablename="F_EMPL";
			selbatchtxt="select [SEQUENCE],OPERATOR AS ITEMNAME,WAGE_HOUR,OPER_UNIT from " + tablename + " WHERE OPER_TYPE=3";
			cmd.CommandText=selbatchtxt;
			DA.SelectCommand = cmd;
			int RowsAffected=DA.Fill(DS,tablename);
			DataTable DT=DS.Tables[tablename];
			driverlist.DataSource=DS.DefaultViewManager; 
			driverlist.DataMember=tablename; 
			driverlist.DisplayMember="ITEMNAME"; 
			driverlist.ValueMember="SEQUENCE"; 
			driverlist.DropDownList.Columns.Add("ITEMNAME",Janus.Windows.GridEX.ColumnType.Text); 
			driverlist.DropDownList.Columns["ITEMNAME"].Visible = true; 
			driverlist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text); 
			driverlist.DropDownList.Columns["SEQUENCE"].Visible = false; 
			driverlist.DropDownList.Columns.Add("WAGE_HOUR",Janus.Windows.GridEX.ColumnType.Text); 
			driverlist.DropDownList.Columns["WAGE_HOUR"].Visible = false; 
			driverlist.DropDownList.Columns.Add("OPER_UNIT",Janus.Windows.GridEX.ColumnType.Text); 
			driverlist.DropDownList.Columns["OPER_UNIT"].Visible = false; 
			driverlist.SelectInDataSource=true;
			DBConn.Close(); 
			driverlist.SelectedIndex=-1;
		}

		/// <summary>
		/// Builds an unbound list of six units. Index 0 selects "Bu" by default. Only Bu, Cwt and
		/// Ton have formulas in updatenetval.
		/// </summary>
		public void fillnetunitlist ()
		{
			netunitlist.DropDownList.BoundMode=Janus.Windows.GridEX.BoundMode.Unbound; 
			netunitlist.DropDownList.ClearItems(); 
			netunitlist.DropDownList.Columns.Clear(); // empty the columns
			netunitlist.DropDownList.Columns.Add("Unit"); // add the same columns back in
			netunitlist.DropDownList.AddItem(new object[] { "Bu"});
			netunitlist.DropDownList.AddItem(new object[] { "Cwt"});
			netunitlist.DropDownList.AddItem(new object[] { "Ton"});
			netunitlist.DropDownList.AddItem(new object[] { "Krnl"});
			netunitlist.DropDownList.AddItem(new object[] { "Bale"});
			netunitlist.DropDownList.AddItem(new object[] { "Lb"});
			netunitlist.ComboStyle=Janus.Windows.GridEX.ComboStyle.DropDownList; 
			netunitlist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False;
			netunitlist.DisplayMember="Unit";
			netunitlist.ValueMember="Unit";
			netunitlist.SelectedIndex=0; 
		}

		/// <summary>
		/// Fills the crop drop-down from F_CROP, sorted by crop name regardless of case.
		/// </summary>
		public void fillcroplist ()
		{ 
			DataSet DS = new DataSet();
			string selbatchtxt="";
			string tablename="";
			croplist.DropDownList.ClearStructure(); 
			croplist.DropDownList.Columns.Clear();
			croplist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False; 
			croplist.DropDownList.ColumnAutoResize=false;
			dbutil ut=new dbutil(); 
			OleDbConnection DBConn;
			DBConn = new OleDbConnection(ut.getconnectionstring("selmero",false));
			DBConn.Open();
			OleDbCommand cmd = DBConn.CreateCommand();
			OleDbDataAdapter DA = new OleDbDataAdapter();
			DS = new DataSet();
			tablename="F_CROP";
			// Access SQL's & joins crop and variety with a space into CROPNAME. fillformfromdata
			// rebuilds the same string from the saved CROP and VARIETY to reselect the row.
			selbatchtxt="select SEQUENCE,CROP & ' ' & VARIETY AS CROPNAME,CROP,VARIETY,APP_UNIT,RATE_ACRE,SEED_LB,COST_ACRE,TEST_WT from " + tablename + " ORDER BY UCASE(CROP)";
			cmd.CommandText=selbatchtxt;
			DA.SelectCommand = cmd;
			int RowsAffected=DA.Fill(DS,tablename); 
			DataTable DT=DS.Tables[tablename];
			croplist.DataSource=DS.DefaultViewManager; 
			croplist.DataMember=tablename; 
			croplist.DisplayMember="CROPNAME"; 
			// CROPNAME serves as both text and value, so two rows with the same crop and variety
			// cannot be told apart by value.
			croplist.ValueMember="CROPNAME";
			croplist.DropDownList.Columns.Add("CROPNAME",Janus.Windows.GridEX.ColumnType.Text); 
			croplist.DropDownList.Columns["CROPNAME"].Visible = false; 
			croplist.DropDownList.Columns.Add("CROP",Janus.Windows.GridEX.ColumnType.Text); 
			croplist.DropDownList.Columns["CROP"].Visible = true; 
			croplist.DropDownList.Columns.Add("VARIETY",Janus.Windows.GridEX.ColumnType.Text); 
			croplist.DropDownList.Columns["VARIETY"].Visible = true; 
			croplist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text); 
			croplist.DropDownList.Columns["SEQUENCE"].Visible = false; 
			croplist.DropDownList.Columns.Add("APP_UNIT",Janus.Windows.GridEX.ColumnType.Text); 
			croplist.DropDownList.Columns["APP_UNIT"].Visible = false; 
			croplist.DropDownList.Columns.Add("RATE_ACRE",Janus.Windows.GridEX.ColumnType.Text); 
			croplist.DropDownList.Columns["RATE_ACRE"].Visible = false; 
			croplist.DropDownList.Columns.Add("SEED_LB",Janus.Windows.GridEX.ColumnType.Text); 
			croplist.DropDownList.Columns["SEED_LB"].Visible = false; 
			croplist.DropDownList.Columns.Add("COST_ACRE",Janus.Windows.GridEX.ColumnType.Text); 
			croplist.DropDownList.Columns["COST_ACRE"].Visible = false; 
			croplist.DropDownList.Columns.Add("TEST_WT",Janus.Windows.GridEX.ColumnType.Text); 
			croplist.DropDownList.Columns["TEST_WT"].Visible = false; 
			DBConn.Close(); 
			croplist.SelectInDataSource=true;
			croplist.SelectedIndex=-1; 
			croplist.DropDownList.AutoSizeColumns(); 
		}
		
		/// <summary>
		/// Rebuilds the location drop-down for the current transaction type. Sale and storage list
		/// elevators from F_LIST plus bins from ledger ASSETS; contract lists ledger ASSETS of type
		/// 23.
		/// </summary>
		public void fillstoredinlist ()
		{ 
			string selbatchtxt="";
			string tablename="";
			string connstr="";
			dbutil ut=new dbutil();
			// The checked radio button decides trantype. When none is checked, the text the caller
			// put in trantype stays and still sets the label.
			if (contractrb.Checked) {trantype.Text="CONTRACT";}
			if (storagerb.Checked) {trantype.Text="STORE";} 
			if (salerb.Checked) {trantype.Text="SALE";} 

			if (trantype.Text=="SALE") {
				storedinlbl.Text="Elevator:"; 
				trantype.Text="SALE"; 
			} 
			if (trantype.Text=="STORE") {
				storedinlbl.Text="Stored In:"; 
				trantype.Text="STORE"; 
			} 
			if (trantype.Text=="CONTRACT") {
				storedinlbl.Text="Contract:"; 
				trantype.Text="CONTRACT"; 
			} 
			// The list is unbound, and each item holds ITEMTYPE, SEQUENCE and STORAGELOC in that
			// order. The save methods read ITEMTYPE from the selected item.
			storedinlist.DropDownList.BoundMode=Janus.Windows.GridEX.BoundMode.Unbound; 
			storedinlist.DropDownList.ClearItems(); 
			storedinlist.DropDownList.ClearStructure(); 
			storedinlist.DropDownList.Columns.Add("ITEMTYPE"); // add the same columns back in
			storedinlist.DropDownList.Columns.Add("SEQUENCE");
			storedinlist.DropDownList.Columns.Add("STORAGELOC"); // add the same columns back in
			storedinlist.DropDownList.ValueMember="SEQUENCE";
			storedinlist.DropDownList.DisplayMember="STORAGELOC"; 
			storedinlist.DropDownList.Columns["ITEMTYPE"].Visible = false; 
			storedinlist.DropDownList.Columns["SEQUENCE"].Visible = false; 
			storedinlist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False;
			storedinlist.DropDownList.ColumnAutoResize=false; 
			storedinlist.SelectInDataSource=true;
			storedinlist.BindingContext =new System.Windows.Forms.BindingContext();
			
			//build the drop down list 
			if(salerb.Checked || storagerb.Checked) {
				//build list from elevators 
				connstr=ut.getconnectionstring("selmero",false);
				OleDbConnection DBConn2=new OleDbConnection(connstr); 
				OleDbCommand cmd2 = DBConn2.CreateCommand();
				OleDbDataAdapter DA2 = new OleDbDataAdapter();
				DataSet DS2= new DataSet();
				tablename="F_LIST";
				// Elevator rows are tagged with the literal 'ELEVATOR'. The save methods test for
				// that tag to pick SECONDTYPE.
				selbatchtxt="select SEQUENCE,ITEMNAME AS STORAGELOC,'ELEVATOR' AS ITEMTYPE from " + tablename + " WHERE ITEMTYPE=13" ;
				cmd2.CommandText=selbatchtxt;
				DA2.SelectCommand = cmd2;
				DBConn2.Open(); 
				DA2.Fill(DS2,tablename);
				foreach (DataRow row in  DS2.Tables[tablename].Rows) 
				{
					// Values go in the column order defined above: type tag, sequence, then
					// display text.
					storedinlist.DropDownList.AddItem(new object[] { row["ITEMTYPE"].ToString(),row["SEQUENCE"].ToString(),row["STORAGELOC"].ToString()} ); 
				} 
				DBConn2.Close(); 
				//bins
				tablename="ASSETS"; 
				connstr=ut.getconnectionstring(mainfrm.currentledger,true); 
				// Bin rows are tagged with their ACCT, so a non-elevator sale stores that ACCT in
				// the FIELD column instead of the field name.
				selbatchtxt="select SEQUENCE,ACCT & ' ' & SUB_ACCT AS STORAGELOC,ACCT AS ITEMTYPE from " + tablename + " WHERE GROUP_SEQ IS NOT NULL AND ACCT_TYPE=4" ;
				DBConn2=new OleDbConnection(connstr); 
				cmd2 = DBConn2.CreateCommand();
				cmd2.CommandText=selbatchtxt;
				OleDbDataAdapter DA3 = new OleDbDataAdapter();
				DA3.SelectCommand = cmd2;
				DS2= new DataSet();
				DBConn2.Open(); 
				DA3.Fill(DS2,tablename);
				foreach (DataRow row in  DS2.Tables[tablename].Rows) 
				{
					storedinlist.DropDownList.AddItem(new object[] { row["ITEMTYPE"].ToString(),row["SEQUENCE"].ToString(),row["STORAGELOC"].ToString()} );
				}
				DBConn2.Close(); 
			} 
			else //contracts
			{ 
				OleDbConnection DBConn3;
				OleDbCommand cmd3;
				OleDbDataAdapter DA4 = new OleDbDataAdapter();
				DataSet DS3 = new DataSet(); 
				tablename="ASSETS"; 
				connstr=ut.getconnectionstring(mainfrm.currentledger,true); 
				// Contract rows are tagged with SUB_ACCT instead of ACCT.
				selbatchtxt="select SEQUENCE,ACCT & ' ' & SUB_ACCT AS STORAGELOC,SUB_ACCT AS ITEMTYPE from " + tablename + " WHERE GROUP_SEQ IS NOT NULL AND ACCT_TYPE=23" ;
				DBConn3=new OleDbConnection(connstr); 
				cmd3 = DBConn3.CreateCommand();
				cmd3.CommandText=selbatchtxt;
				DA4.SelectCommand = cmd3;
				DS3= new DataSet();
				DBConn3.Open(); 
				DA4.Fill(DS3,tablename);
				foreach (DataRow row in  DS3.Tables[tablename].Rows) 
				{
					storedinlist.DropDownList.AddItem(new object[] { row["ITEMTYPE"].ToString(),row["SEQUENCE"].ToString(),row["STORAGELOC"].ToString()} );
				}
				DBConn3.Close(); 
			}
			// Clears any selection after the rebuild, so storedinlist_ValueChanged sees an empty
			// value until the user picks one.
			storedinlist.SelectedIndex=-1; 
			storedinlist.DropDownList.AutoSizeColumns();
			storedinlist.SelectInDataSource=true;
			// Opens and immediately closes the drop-down after the items are added.
			storedinlist.DroppedDown=true; 
			storedinlist.DroppedDown=false;
		} 
		
		/// <summary>
		/// Builds the location list as a data-bound two-column table, picking one query per
		/// transaction type. Its items carry no ITEMTYPE column.
		/// </summary>
		public void fillstoredinlist2 ()
		{ 
			DataSet DS = new DataSet();
			string selbatchtxt="";
			string tablename="";
			storedinlist.DropDownList.ClearStructure(); 
			storedinlist.DropDownList.Columns.Clear();
			storedinlist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False; 
			storedinlist.DropDownList.ColumnAutoResize=true;
			storedinlist.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataCellsWithHeaders;
			OleDbCommand cmd;
			dbutil ut=new dbutil(); 
			string connstr=""; 
			if (contractrb.Checked) {trantype.Text="CONTRACT";}
			if (storagerb.Checked) {trantype.Text="STORE";} 
			if (salerb.Checked) {trantype.Text="SALE";} 
			if (trantype.Text=="SALE") {
				tablename="F_LIST"; 
				selbatchtxt="select SEQUENCE,ITEMNAME AS STORAGELOC from " + tablename + " WHERE ITEMTYPE=13" ;
				connstr=ut.getconnectionstring("selmero",false);
				storedinlbl.Text="Elevator:"; 
				trantype.Text="SALE"; 
			} 
			if (trantype.Text=="STORE") {
				tablename="ASSETS"; 
				selbatchtxt="select SEQUENCE,ACCT & ' - ' & SUB_ACCT AS STORAGELOC from " + tablename + " WHERE GROUP_SEQ IS NOT NULL AND ACCT_TYPE=4" ;
				connstr=ut.getconnectionstring(mainfrm.currentledger,true); 
				storedinlbl.Text="Stored In:"; 
				trantype.Text="STORE"; 
			} 
			if (trantype.Text=="CONTRACT") {
				tablename="ASSETS"; 
				selbatchtxt="select SEQUENCE,ACCT & ' - ' & SUB_ACCT AS STORAGELOC from " + tablename + " WHERE GROUP_SEQ IS NOT NULL AND ACCT_TYPE=23" ;
				connstr=ut.getconnectionstring(mainfrm.currentledger,true); 
				storedinlbl.Text="Contract:"; 
				trantype.Text="CONTRACT"; 
			} 
			// When no radio button is checked and trantype holds none of the three known values,
			// the list is left cleared and no query runs.
			if (tablename=="") {return;}
			OleDbConnection DBConn;
			DBConn = new OleDbConnection(connstr);
			DBConn.Open();
			cmd = DBConn.CreateCommand();
			OleDbDataAdapter DA = new OleDbDataAdapter();
			DS = new DataSet();
			cmd.CommandText=selbatchtxt;
			DA.SelectCommand = cmd;
			int RowsAffected=DA.Fill(DS,tablename);
			DataTable DT=DS.Tables[tablename];
			storedinlist.DataSource=DS.DefaultViewManager; 
			storedinlist.DataMember=tablename; 
			storedinlist.DisplayMember="STORAGELOC"; 
			storedinlist.ValueMember="SEQUENCE"; 
			storedinlist.DropDownList.Columns.Add("STORAGELOC",Janus.Windows.GridEX.ColumnType.Text); 
			storedinlist.DropDownList.Columns["STORAGELOC"].Visible = true; 
			storedinlist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text); 
			storedinlist.DropDownList.Columns["SEQUENCE"].Visible = false; 
			DBConn.Close(); 
			storedinlist.SelectedIndex=-1;
		} 

		/// <summary>
		/// Opens the crop pick-list dialog on the selected crop, or blank when none is selected,
		/// then refills croplist. The refill clears the selection.
		/// </summary>
		private void cropadd_Click (System.Object sender, System.EventArgs e)
		{
			picklist_crop picklistfrm=new picklist_crop(); 
			picklistfrm.StartPosition=FormStartPosition.CenterParent; 
			picklistfrm.Controls["cropid"].Text="";
			try { 
				// GetValue throws when no crop row is selected. The catch leaves cropid empty,
				// which opens the dialog blank.
				picklistfrm.Controls["cropid"].Text=((GridEX) croplist.DropDownList).GetValue("SEQUENCE").ToString();
				((GridEX) croplist.DropDownList).GetValue("SEQUENCE").ToString() ;
			}
			catch (System.Exception)
			{ 
			} 
			picklistfrm.ShowDialog(this);
			fillcroplist();	
		} 

		/// <summary>
		/// Opens the power-equipment dialog on the current truck and restores that selection after
		/// filltrucklist, which otherwise resets it to none.
		/// </summary>
		private void truckadd_Click (System.Object sender, System.EventArgs e)
		{ 
			string seq="";
			picklist_powerequip powerequipfrm=new picklist_powerequip();
			powerequipfrm.Text="Power Equipment..."; 
			powerequipfrm.Controls["powerequipid"].Text="";
			powerequipfrm.StartPosition=FormStartPosition.CenterParent;
			try { 
				powerequipfrm.Controls["powerequipid"].Text=trucklist.Value.ToString(); 
				seq=trucklist.Value.ToString(); 
			}
			catch (System.Exception)
			{ 
			} 
			powerequipfrm.ShowDialog(this);
			filltrucklist();
			if (seq!="") { 
				trucklist.Value=seq; 
			} 
		}

		/// <summary>
		/// Opens the operator dialog with type 3, the same OPER_TYPE filter filldriverlist uses,
		/// then refills the drivers.
		/// </summary>
		private void driveradd_Click (System.Object sender, System.EventArgs e)
		{
			picklist_operator operatorfrm=new picklist_operator();
			operatorfrm.Text="Driver...";
			operatorfrm.StartPosition=FormStartPosition.CenterParent;
			if (driverlist.SelectedIndex>=0) { 
				operatorfrm.Controls["operatorid"].Text=((GridEX) driverlist.DropDownList).GetValue("SEQUENCE").ToString(); 
			} 
			else 
			{ 
				operatorfrm.Controls["operatorid"].Text=""; 
			} 
			operatorfrm.Controls["oper_type"].Text="3"; 
			operatorfrm.ShowDialog(this); 
			filldriverlist(); 
		} 

		/// <summary>
		/// Opens the elevator dialog blank, then rebuilds storedinlist so any newly added elevator
		/// appears.
		/// </summary>
		private void binadd_Click (System.Object sender, System.EventArgs e)
		{ 
			picklist_elevator assignfrm=new picklist_elevator(); 
			assignfrm.StartPosition=FormStartPosition.CenterParent;
			assignfrm.Controls["elevatorid"].Text=""; 
			assignfrm.Text="Add Elevator...";
			assignfrm.ShowDialog(this);	
			fillstoredinlist(); 
		}

		/// <summary>
		/// Fires on both check and uncheck. Only checking changes the date label, and every call
		/// rebuilds the location list for the new type.
		/// </summary>
		private void storagerb_CheckedChanged (System.Object sender, System.EventArgs e)
		{ 
			if (storagerb.Checked) 
			{
				fieldwrkbtn.Visible=true;
				trandatelbl.Text="Harvest Date:"; 
			} 
			else 
			{ 
				fieldwrkbtn.Visible=true;
			} 
			if (storagerb.Checked) 
			{ 
				binadd.Enabled=false; 
			} 
			else 
			{ 
				binadd.Enabled=true; 
			}
			fillstoredinlist();
			croplist.Enabled=true; 
			storedinlist.Enabled=true; 
		}

		#region Save button and options
		/// <summary>
		/// Checks that a type, location, date, crop, a positive quantity and a positive unit price
		/// are present. The first missing item shows a message and stops the save.
		/// </summary>
		private void savebtn_Click (System.Object sender, System.EventArgs e)
		{ 
			if (salerb.Checked==false && storagerb.Checked==false && contractrb.Checked==false ) 
			{ 
				MessageBox.Show("Please select Sale, Storage, or Contract"); 
				return; 
			} 
			//make sure we have what we need 
			if (storedinlist.Text=="") {MessageBox.Show("Please select a storage location/elevator","Missing Data");return;}
			if (harvestdate.Text=="") {MessageBox.Show("Please select a harvest date","Missing Data");return;}
			if (croplist.Text=="") {MessageBox.Show("Please select a crop","Missing Data");return;}
			if ((double) quantity.Value<=0) {MessageBox.Show("Please provide a quantity","Missing Data");return;}
			if ((double) unitprice.Value<=0) {MessageBox.Show("Please provide a unit price","Missing Data");return;}
			// A set recid means an edit, handled by an in-place update. Otherwise a new row is
			// inserted for each selected field.
			if (recid.Text.Length>0) { 
				updatetranrec(); 
			} 
			else 
			{ 
				inserttranrec(); 
			} 
			// After a successful save the form hides and disposes itself, like Cancel.
			Hide();
			Dispose();
		}
		#endregion

		/// <summary>
		/// Same pattern as driveradd_Click, but with operator type 2, then refills the operator
		/// list.
		/// </summary>
		private void operatoradd_Click (System.Object sender, System.EventArgs e)
		{ 
			picklist_operator operatorfrm=new picklist_operator();
			operatorfrm.Text="Operator...";
			operatorfrm.StartPosition=FormStartPosition.CenterParent;
			if (operatorlist.SelectedIndex>=0) { 
				operatorfrm.Controls["operatorid"].Text=((GridEX) operatorlist.DropDownList).GetValue("SEQUENCE").ToString(); 
			} 
			else 
			{ 
				operatorfrm.Controls["operatorid"].Text=""; 
			} 
			operatorfrm.Controls["oper_type"].Text="2";
			operatorfrm.ShowDialog(this); 
			filloperatorlist();
			}
 
		/// <summary>
		/// Opens the power-equipment dialog on the selected item, or blank, then refills the
		/// power-equipment list.
		/// </summary>
		private void equipadd_Click (System.Object sender, System.EventArgs e)
		{
		
			picklist_powerequip powerequipfrm=new picklist_powerequip();
			powerequipfrm.Text="Power Equipment...";
			powerequipfrm.StartPosition=FormStartPosition.CenterParent;
			if (pwrequiplist.SelectedIndex>=0)
			{ 
				powerequipfrm.Controls["powerequipid"].Text=((GridEX) pwrequiplist.DropDownList).GetValue("SEQUENCE").ToString(); 
			} 
			else 
			{ 
				powerequipfrm.Controls["powerequipid"].Text=""; 
			}
			powerequipfrm.ShowDialog(this); 
			fillpwrequiplist();
		} 

		/// <summary>
		/// Fills the work-type drop-down from F_LIST rows with ITEMTYPE 11.
		/// </summary>
		public void fillworktypelist ()
		{
			DataSet DS = new DataSet();
			string selbatchtxt="";
			string tablename="";
			worktypelist.DropDownList.ClearStructure(); 
			worktypelist.DropDownList.Columns.Clear();
			worktypelist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False; 
			worktypelist.DropDownList.ColumnAutoResize=true;
			worktypelist.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataCellsWithHeaders;
			dbutil ut=new dbutil(); 
			OleDbConnection DBConn;
			DBConn = new OleDbConnection(ut.getconnectionstring("selmero",false));
			DBConn.Open();
			OleDbCommand cmd = DBConn.CreateCommand();
			OleDbDataAdapter DA = new OleDbDataAdapter();
			DS = new DataSet();
			tablename="F_LIST";
			selbatchtxt="select SEQUENCE,ITEMNAME from " + tablename + " WHERE ITEMTYPE=11";
			cmd.CommandText=selbatchtxt;
			DA.SelectCommand = cmd;
			int RowsAffected=DA.Fill(DS,tablename); 
			DataTable DT=DS.Tables[tablename];
			worktypelist.DataSource=DS.DefaultViewManager; 
			worktypelist.DataMember=tablename; 
			worktypelist.DisplayMember="ITEMNAME"; 
			worktypelist.ValueMember="SEQUENCE"; 
			worktypelist.DropDownList.Columns.Add("ITEMNAME",Janus.Windows.GridEX.ColumnType.Text); 
			worktypelist.DropDownList.Columns["ITEMNAME"].Visible = true; 
			worktypelist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text); 
			worktypelist.DropDownList.Columns["SEQUENCE"].Visible = false; 
			DBConn.Close(); 
			worktypelist.SelectedIndex=-1;
		} 
 
		/// <summary>
		/// Fills the power-equipment drop-down from F_POWER, the same table the truck list uses,
		/// with name and sequence only.
		/// </summary>
		public void fillpwrequiplist ()
		{
			DataSet DS = new DataSet();
			string selbatchtxt="";
			string tablename="";
			pwrequiplist.DropDownList.ClearStructure(); 
			pwrequiplist.DropDownList.Columns.Clear();
			pwrequiplist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False; 
			pwrequiplist.DropDownList.ColumnAutoResize=true;
			pwrequiplist.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataCellsWithHeaders;
			dbutil ut=new dbutil(); 
			OleDbConnection DBConn;
			DBConn = new OleDbConnection(ut.getconnectionstring("selmero",false));

			DBConn.Open();
			OleDbCommand cmd = DBConn.CreateCommand();
			OleDbDataAdapter DA = new OleDbDataAdapter();
			DS = new DataSet();
			tablename="F_POWER";
			selbatchtxt="select SEQUENCE,POWER_EQIP AS ITEMNAME from " + tablename;
			cmd.CommandText=selbatchtxt;
			DA.SelectCommand = cmd;
			int RowsAffected=DA.Fill(DS,tablename); 
			DataTable DT=DS.Tables[tablename];
			pwrequiplist.DataSource=DS.DefaultViewManager; 
			pwrequiplist.DataMember=tablename; 
			pwrequiplist.DisplayMember="ITEMNAME"; 
			pwrequiplist.ValueMember="SEQUENCE"; 
			pwrequiplist.DropDownList.Columns.Add("ITEMNAME",Janus.Windows.GridEX.ColumnType.Text); 
			pwrequiplist.DropDownList.Columns["ITEMNAME"].Visible = true; 
			pwrequiplist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text); 
			pwrequiplist.DropDownList.Columns["SEQUENCE"].Visible = false; 
			DBConn.Close(); 
			pwrequiplist.SelectedIndex=-1;
		}

		/// <summary>
		/// Fills the pull-equipment drop-down from F_EQUIP, with name and sequence.
		/// </summary>
		public void fillpullequiplist ()
		{
			DataSet DS = new DataSet();
			string selbatchtxt="";
			string tablename="";
			pullequiplist.DropDownList.ClearStructure(); 
			pullequiplist.DropDownList.Columns.Clear();
			pullequiplist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False; 
			pullequiplist.DropDownList.ColumnAutoResize=true;
			pullequiplist.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataCellsWithHeaders;
			dbutil ut=new dbutil(); 
			OleDbConnection DBConn;
			DBConn = new OleDbConnection(ut.getconnectionstring("selmero",false));
			DBConn.Open();
			OleDbCommand cmd = DBConn.CreateCommand();
			OleDbDataAdapter DA = new OleDbDataAdapter();
			DS = new DataSet();
			tablename="F_EQUIP";
			selbatchtxt="select SEQUENCE,PULL_EQUIP AS ITEMNAME from " + tablename;
			cmd.CommandText=selbatchtxt;
			DA.SelectCommand = cmd;
			int RowsAffected=DA.Fill(DS,tablename); 
			DataTable DT=DS.Tables[tablename];
			pullequiplist.DataSource=DS.DefaultViewManager; 
			pullequiplist.DataMember=tablename; 
			pullequiplist.DisplayMember="ITEMNAME"; 
			pullequiplist.ValueMember="SEQUENCE"; 
			pullequiplist.DropDownList.Columns.Add("ITEMNAME",Janus.Windows.GridEX.ColumnType.Text); 
			pullequiplist.DropDownList.Columns["ITEMNAME"].Visible = true; 
			pullequiplist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text); 
			pullequiplist.DropDownList.Columns["SEQUENCE"].Visible = false; 
			DBConn.Close(); 
			pullequiplist.SelectedIndex=-1;
		} 

		/// <summary>
		/// Fills the operator drop-down from every F_EMPL row, with no type filter.
		/// </summary>
		public void filloperatorlist ()
		{
			DataSet DS = new DataSet();
			string selbatchtxt="";
			string tablename="";
			operatorlist.DropDownList.ClearStructure(); 
			operatorlist.DropDownList.Columns.Clear();
			operatorlist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False; 
			operatorlist.DropDownList.ColumnAutoResize=true;
			operatorlist.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataCellsWithHeaders;
			dbutil ut=new dbutil(); 
			OleDbConnection DBConn;
			DBConn = new OleDbConnection(ut.getconnectionstring("selmero",false));
			DBConn.Open();
			OleDbCommand cmd = DBConn.CreateCommand();
			OleDbDataAdapter DA = new OleDbDataAdapter();
			DS = new DataSet();
			tablename="F_EMPL";
			selbatchtxt="select SEQUENCE,OPERATOR from " + tablename;
			cmd.CommandText=selbatchtxt;
			DA.SelectCommand = cmd;
			int RowsAffected=DA.Fill(DS,tablename); 
			DataTable DT=DS.Tables[tablename];
			operatorlist.DataSource=DS.DefaultViewManager; 
			operatorlist.DataMember=tablename; 
			operatorlist.DisplayMember="OPERATOR"; 
			operatorlist.ValueMember="SEQUENCE"; 
			operatorlist.DropDownList.Columns.Add("OPERATOR",Janus.Windows.GridEX.ColumnType.Text); 
			operatorlist.DropDownList.Columns["OPERATOR"].Visible = true; 
			operatorlist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text); 
			operatorlist.DropDownList.Columns["SEQUENCE"].Visible = false; 
			DBConn.Close(); 
			operatorlist.SelectedIndex=-1;
		} 

		/// <summary>
		/// Opens the pull-equipment dialog on the selected item, or blank, then refills
		/// pullequiplist.
		/// </summary>
		private void pullequipadd_Click (System.Object sender, System.EventArgs e)
		{
			picklist_pullequip pullequipfrm=new picklist_pullequip();
			pullequipfrm.Text="Pull Equipment...";
			pullequipfrm.StartPosition=FormStartPosition.CenterParent;
			if (pullequiplist.SelectedIndex>=0){ 
				pullequipfrm.Controls["equipid"].Text=((GridEX) pullequiplist.DropDownList).GetValue("SEQUENCE").ToString(); 
			} 
			else 
			{ 
				pullequipfrm.Controls["equipid"].Text=""; 
			} 
			pullequipfrm.ShowDialog(this); 
			fillpullequiplist();
		} 

		/// <summary>
		/// Opens the work-type dialog on the selected type, or blank, then refills worktypelist.
		/// </summary>
		private void worktypeadd_Click (System.Object sender, System.EventArgs e)
		{
			picklist_worktype worktypefrm=new picklist_worktype();
			worktypefrm.Text="Work Type...";
			worktypefrm.StartPosition=FormStartPosition.CenterParent;
			if (worktypelist.SelectedIndex>=0) { 
				worktypefrm.Controls["worktypeid"].Text=((GridEX) worktypelist.DropDownList).GetValue("SEQUENCE").ToString(); 
			} 
			else 
			{ 
				worktypefrm.Controls["worktypeid"].Text=""; 
			}
			worktypefrm.ShowDialog(this); 
			fillworktypelist();
		} 

		private void fuelinventorybtn_Click (System.Object sender, System.EventArgs e)
		{ 
		} 

		/// <summary>
		/// Recomputes total market value as quantity times unit price, then this party's share of
		/// it. It is called when quantity or unit price changes.
		/// </summary>
		private void calcvalues() 
		{ 
			// The total's handler is detached while the total is written. Otherwise it would
			// re-derive the unit price from the total and re-enter this method.
			totmarketval.ValueChanged -= new System.EventHandler(this.totmarketval_ValueChanged);
			totmarketval.Value=(double) quantity.Value * (double) unitprice.Value; 
			totmarketval.ValueChanged += new System.EventHandler(this.totmarketval_ValueChanged);
			// For example, quantity 646.8 at 4.25 gives a total of 2748.90, and a share of 50
			// gives 1374.45.
			marketval.Value=(double) share.Value/100 * (double) totmarketval.Value;
		} 

		private void quantity_Click (System.Object sender, System.EventArgs e)
		{ 
		
		} 

		/// <summary>
		/// Replaces a saved transaction by deleting its row and inserting fresh ones. Each new row
		/// gets a new TRANS_NO from getnextsequence.
		/// </summary>
		private void updatetranrec2()
		{
			deletetranrec(); 
			inserttranrec(); 
		}

		#region Update Transmaster and Transdetail records 
		/// <summary>
		/// Rewrites the f_trans row named by recid with the form's current values as a single row.
		/// No per-field split is done here.
		/// </summary>
		private void updatetranrec ()
		{
			string selbatchtxt="";
			OleDbDataAdapter DA;
			OleDbCommand cmd;
			string tablename="";
			// Default codes written when neither sale nor contract is checked: TRANS_TYPE 10 and
			// SECONDTYPE 1.
			string calcin="10";
			string calcin2="1";
			string fld=field.Text; 
			tablename="f_trans";
			dbutil ut=new dbutil(); 
			OleDbConnection DBConn;
			DBConn = new OleDbConnection(ut.getconnectionstring("selmero",false));
			DBConn.Open();
			cmd = DBConn.CreateCommand();
			DA = new OleDbDataAdapter();
			double costperacre=0; 
			// Cost and rate per acre come from hidden columns of the selected crop row. An empty
			// value is stored as 0.
			if (((GridEX) croplist.DropDownList).GetValue("COST_ACRE").ToString().Length >0)
			{
				costperacre=double.Parse(((GridEX) croplist.DropDownList).GetValue("COST_ACRE").ToString()); 
			} 
			double rateperacre=0; 
			if (((GridEX) croplist.DropDownList).GetValue("RATE_ACRE").ToString().Length >0)
			{
				rateperacre=double.Parse(((GridEX) croplist.DropDownList).GetValue("RATE_ACRE").ToString()); 
			} 

			
			double dockagemeasurex=0;
			// Stored as DOCK_PRCNT and SHRK_PRCNT: 1 for "%" and 2 for "Wt". Nothing in this form
			// reads them back, so a reloaded row keeps the designer's "%" toggles.
			if (dockagemeasure.Text=="%") {dockagemeasurex=1;} else {dockagemeasurex=2;}
			double shrinkagemeasurex=0;
			if (shrinkagemeasure.Text=="%") {shrinkagemeasurex=1;} else {shrinkagemeasurex=2;}
			double testweightvalue=0; 
			// Here the radio choice decides which test weight is saved. inserttranrec instead uses
			// the actual weight whenever it is above zero.
			if (usestdweightrb.Checked) {testweightvalue=(double) stdtestweight.Value;}
			else {testweightvalue=(double) testweight.Value;}
			// Sale codes depend on where the crop came from and where it went. From field storage:
			// TRANS_TYPE 16, with SECONDTYPE 2 to an elevator and 3 otherwise. From anywhere else:
			// 11, with 3 to an elevator and 2 otherwise.
			if (salerb.Checked) {
				if (storagetype.Text.ToUpper()=="FIELD") { 
					calcin="16"; 
					if (((GridEX) storedinlist.DropDownList).GetValue("ITEMTYPE").ToString()=="ELEVATOR")
					{
						calcin2="2"; 
					} 
					else 
					{
						calcin2="3"; 
						fld=((GridEX) storedinlist.DropDownList).GetValue("ITEMTYPE").ToString();	
					} 
				} 
				else { 
					calcin="11"; 
					if (((GridEX) storedinlist.DropDownList).GetValue("ITEMTYPE").ToString()=="ELEVATOR")
					{
						calcin2="3"; 
					} 
					else 
					{
						calcin2="2"; 
						((GridEX) storedinlist.DropDownList).GetValue("ITEMTYPE").ToString();	
					} 
				} 
			}
			// A contract sets TRANS_TYPE 38 and keeps SECONDTYPE at its default of 1.
			if (contractrb.Checked) { 
				calcin="38"; 
			} 
			// Numeric values are spliced in as text, while dates, names and codes go through "?"
			// placeholders. Several columns hold form data under other names: SEED_LB gets the
			// test weight, ROW_SPACE the protein, TYPE the grade, CLASS the ticket number and LOT
			// the location text.
			selbatchtxt="update " + tablename + " SET " + " TRANS_TYPE=" + calcin + ",SECONDTYPE=" + calcin2 + 
				" ,[DATE]=?" + 
				" ,[YEAR]=?" +	
				" ,CROP=?" + 
				" ,VARIETY=?" + 
				" ,LOT=?" +
				",TOT_QTY=" + quantity.Value.ToString() + 
				",TOT_COST=" + marketval.Value.ToString() +  
				",SHARE=" + share.Value.ToString() + 
				",ACRE_APPLD=" + harvestacres.Value.ToString() + 
				",SEED_LB=" + testweightvalue + 
				",RATE_ACRE=" + rateperacre + 
				",ROW_SPACE=" + protein.Value.ToString() + 
				",MOISTURE=" + moisture.Value.ToString() +  
				",TYPE=?" + 
				",CLASS=?" + 
				",TRUCK=?" +
				",TRUCKER=?" +
				",GROSS_WT=" + gross.Value.ToString() + 
				",TARE=" + tare.Value.ToString() + 
				",DOCKAGE=" + dockage.Value.ToString() + 
				",SHRINKAGE=" + shrinkage.Value.ToString() +  
				",DOCK_PRCNT=" + dockagemeasurex.ToString() + 
				",SHRK_PRCNT=" + shrinkagemeasurex.ToString() + 
				",NOTES='" + ut.cleanstr(notes.Text) + "'" + 
				",APP_UNIT=?" +
				",COST_UNIT=" + unitprice.Value.ToString() + 
				",COST_ACRE=" + costperacre.ToString() + 
				",MKT_VALUE=" + totmarketval.Value.ToString() +  fworkupdate.Text + 
				" WHERE TRANS_NO=?";  
			ut.debugmessage(selbatchtxt); 
			cmd.CommandText=selbatchtxt;
			// The values are added in placeholder order: DATE, YEAR, CROP, VARIETY, LOT, TYPE,
			// CLASS, TRUCK, TRUCKER, APP_UNIT, then TRANS_NO for the WHERE clause.
			cmd.Parameters.AddWithValue("?", harvestdate.Text);
			cmd.Parameters.AddWithValue("?", cropyear.Text);
			cmd.Parameters.AddWithValue("?", Convert.ToString(((GridEX) croplist.DropDownList).GetValue("CROP")));
			cmd.Parameters.AddWithValue("?", Convert.ToString(((GridEX) croplist.DropDownList).GetValue("VARIETY")));
			cmd.Parameters.AddWithValue("?", storedinlist.Text);
			cmd.Parameters.AddWithValue("?", grade.Text);
			cmd.Parameters.AddWithValue("?", ticketnum.Text);
			cmd.Parameters.AddWithValue("?", trucklist.Text);
			cmd.Parameters.AddWithValue("?", driverlist.Text);
			cmd.Parameters.AddWithValue("?", netunitlist.Text);
			cmd.Parameters.AddWithValue("?", recid.Text);
			// The adapter only holds the command; ExecuteNonQuery runs it directly on the open
			// connection.
			DA.InsertCommand = cmd;
			DA.InsertCommand.ExecuteNonQuery(); 
			DBConn.Close(); 
		} 

		/// <summary>
		/// Deletes the f_trans row whose TRANS_NO equals recid. Only updatetranrec2 calls it.
		/// </summary>
		private void deletetranrec ()
		{
			dbutil ut=new dbutil(); 
			OleDbConnection DBConn;
			DBConn = new OleDbConnection(ut.getconnectionstring("selmero",false));
			DBConn.Open();
			string selbatchtxt="delete from F_TRANS where TRANS_NO=?";
			OleDbCommand cmd = DBConn.CreateCommand();
			cmd.CommandText=selbatchtxt;
			cmd.Parameters.AddWithValue("?", recid.Text);
			OleDbDataAdapter DA = new OleDbDataAdapter();
			DA.UpdateCommand=cmd; 
			DA.UpdateCommand.ExecuteNonQuery();
			DBConn.Close(); 
		} 

		/// <summary>
		/// Inserts one f_trans row per selected field, each with a new TRANS_NO. When the fieldwork
		/// dialog returned fuel data, it adds a linked fuel-cost row after each one.
		/// </summary>
		private void inserttranrec ()
		{ 
			string selbatchtxt="";
			OleDbDataAdapter DA;
			OleDbCommand cmd;
			string tablename="";
			string calcin="10";
			string calcin2="1";
			string fld=field.Text; 
			tablename="f_trans";
			dbutil ut=new dbutil(); 
			OleDbConnection DBConn;
			DBConn = new OleDbConnection(ut.getconnectionstring("selmero",false));
			DBConn.Open();
			cmd = DBConn.CreateCommand();
			DA = new OleDbDataAdapter();
			// how much of the entire harvest does this transaction represent (ex. 20% of 100 acres)
			double portion=100; 
			//need to split tran rec into fields selected 
			int numflds=int.Parse(numfields.Text); 
			// field and field_seq are split in step, so piece i of each describes the same field.
			string [] dbset=field.Text.Split("~".ToCharArray(),numflds);
			string [] dbset2=field_seq.Text.Split("~".ToCharArray(),numflds);
			int ctcr=0;
			double totpartacres=0; 
			// get total acres selected 
			ctcr=0; 
			// First pass: total crop acres over all selected fields, later used as the divisor for
			// each field's portion.
			while (ctcr<numflds) { 
				totpartacres+=ut.getfieldcropacres(farmname.Text,dbset[ctcr],cropyear.Text); 
				ctcr+=1; 
			} 
			ctcr=0;
			while (ctcr<numflds) { 
				// Portion is a fraction, not a percent: fields of 80 and 40 acres give 0.667 and
				// 0.333.
				portion=ut.getfieldcropacres(farmname.Text,dbset[ctcr],cropyear.Text) / totpartacres; 
				fld=dbset[ctcr];
				// field_seq is overwritten with this field's sequence. It is the value bound to
				// FIELD_SEQ below, so after the loop the box holds only the last field's sequence.
				field_seq.Text=dbset2[ctcr];
				if (salerb.Checked) { 
					if (storagetype.Text.ToUpper()=="FIELD") { 
						calcin="16"; 
						if (((GridEX) storedinlist.DropDownList).GetValue("ITEMTYPE").ToString()=="ELEVATOR")
						{
							calcin2="2"; 
						} 
						else 
						{
							calcin2="3"; 
							fld=((GridEX) storedinlist.DropDownList).GetValue("ITEMTYPE").ToString();	
						} 
					} 
					else { 
						calcin="11"; 
						if (((GridEX) storedinlist.DropDownList).GetValue("ITEMTYPE").ToString()=="ELEVATOR")
						{
							calcin2="3"; 
						} 
						else 
						{
							calcin2="2"; 
							fld=((GridEX) storedinlist.DropDownList).GetValue("ITEMTYPE").ToString();	
						} 
					} 
				}
				// A contract uses TRANS_TYPE 38 and stores the contract name from storagename in
				// FIELD.
				if (contractrb.Checked) { 
					calcin="38"; 
					fld=storagename.Text;
				} 
				// Each row gets a fresh sequence. transid keeps it so the fuel row below can point
				// back through FUEL_LINK; recid ends up holding the last row's number.
				recid.Text=ut.getnextsequence(); 
				string transid=recid.Text; 
				double costperacre=0; 
				if (((GridEX) croplist.DropDownList).GetValue("COST_ACRE").ToString().Length >0)
				{
					costperacre=double.Parse(((GridEX) croplist.DropDownList).GetValue("COST_ACRE").ToString()); 
				} 
				double rateperacre=0; 
				if (((GridEX) croplist.DropDownList).GetValue("RATE_ACRE").ToString().Length >0)
				{
					rateperacre=double.Parse(((GridEX) croplist.DropDownList).GetValue("RATE_ACRE").ToString()); 
				} 

				
				double dockagemeasurex=0;
				if (dockagemeasure.Text=="%") {dockagemeasurex=1;} else {dockagemeasurex=2;}
				double shrinkagemeasurex=0;
				if (shrinkagemeasure.Text=="%") {shrinkagemeasurex=1;} else {shrinkagemeasurex=2;}
				double testweightvalue=0; 
				// The actual test weight is saved whenever it is above zero; otherwise the
				// standard weight is saved. The radio choice is not consulted here.
				if ((double) testweight.Value>0) {testweightvalue=(double) testweight.Value; } else { testweightvalue=(double) stdtestweight.Value;}
				// Quantity 600 and acres 120 with portion 0.333 give 200 and 40 for that field.
				// harvestacres.Text must parse as a number.
				double totqty=(double) quantity.Value*portion;
				double acresappld=double.Parse(harvestacres.Text)*portion;
				double totcost=(double) marketval.Value*portion;
				double mktvalue=(double) totmarketval.Value*portion;
				// A sale writes the full quantity, acres and values on every field's row, without
				// scaling by portion.
				if (salerb.Checked) {
					totqty=(double) quantity.Value;
					acresappld=(double) harvestacres.Value;
					totcost=(double) marketval.Value;
					mktvalue=(double) totmarketval.Value;
				}
				// FARM, FIELD and NOTES go in as quoted text after cleanstr; the other text values
				// use placeholders. fworkfields and fworkvalues are appended at the ends of the
				// column and value lists.
				selbatchtxt="insert into " + tablename + "(TRANS_NO,TD_SEQ,TM_SEQ,LEDGER_SEQ,TRANS_TYPE,SECONDTYPE,[DATE],[YEAR],FARM,FIELD,CROP,VARIETY,LOT,TOT_QTY,TOT_COST,SHARE,ACRE_APPLD,SEED_LB,RATE_ACRE,ROW_SPACE,MOISTURE,TYPE,CLASS,TRUCKER,TRUCK,GROSS_WT,TARE,DOCKAGE,SHRINKAGE,DOCK_PRCNT,SHRK_PRCNT,NOTES,APP_UNIT,COST_UNIT,COST_ACRE,MKT_VALUE,FIELD_SEQ" + fworkfields.Text + ")" + " VALUES (?,?,?,?," + calcin + "," + calcin2 +  " ,?" + " ,?" +	" ,'" + ut.cleanstr(farmname.Text) + "'" + " ,'" + ut.cleanstr(fld) + "'" + " ,?" + " ,?" + " ,?" + "," + totqty.ToString() + "," + totcost + "," + share.Value.ToString() + "," + acresappld.ToString() + "," +  testweightvalue.ToString() + "," + rateperacre + "," + protein.Value.ToString() + "," +  moisture.Value.ToString() + ",?" + ",?" + ",?" + ",?" + "," + gross.Value.ToString() + "," + tare.Value.ToString() + "," + dockage.Value.ToString() + "," + shrinkage.Value.ToString() + ","+  dockagemeasurex.ToString() + "," + shrinkagemeasurex.ToString() + " ,'" + ut.cleanstr(notes.Text) + "'" + " ,?" +"," + unitprice.Value.ToString() + "," + costperacre.ToString() + "," +  mktvalue + ",?" + fworkvalues.Text + ")";
 				ut.debugmessage(selbatchtxt); 
				cmd.CommandText=selbatchtxt;
				// The same command object is reused on each pass, so old parameters are cleared.
				// TRUCKER then TRUCK follow the column list's order.
				cmd.Parameters.Clear();
				cmd.Parameters.AddWithValue("?", recid.Text);
				cmd.Parameters.AddWithValue("?", td_seq.Text);
				cmd.Parameters.AddWithValue("?", tm_seq.Text);
				cmd.Parameters.AddWithValue("?", ledger_seq.Text);
				cmd.Parameters.AddWithValue("?", harvestdate.Text);
				cmd.Parameters.AddWithValue("?", cropyear.Text);
				cmd.Parameters.AddWithValue("?", Convert.ToString(((GridEX) croplist.DropDownList).GetValue("CROP")));
				cmd.Parameters.AddWithValue("?", Convert.ToString(((GridEX) croplist.DropDownList).GetValue("VARIETY")));
				cmd.Parameters.AddWithValue("?", storedinlist.Text);
				cmd.Parameters.AddWithValue("?", grade.Text);
				cmd.Parameters.AddWithValue("?", ticketnum.Text);
				cmd.Parameters.AddWithValue("?", driverlist.Text);
				cmd.Parameters.AddWithValue("?", trucklist.Text);
				cmd.Parameters.AddWithValue("?", netunitlist.Text);
				cmd.Parameters.AddWithValue("?", field_seq.Text);
				DA.InsertCommand = cmd;
				DA.InsertCommand.ExecuteNonQuery(); 
				// A fuel row is written only when the fieldwork dialog returned data. Its cost is
				// scaled by portion even on a sale: for example, 90 × 0.333 = 30.
				if (fworkvalues2.Text.Length>0) 
				{ 
					//insert fuel field work detail 
					double calcval=double.Parse(fworkvalues2.Text.Split("~".ToCharArray(),16)[15]); 
					// The fuel row uses TRANS_TYPE 22 and SECONDTYPE 0. It takes this field's own
					// name and sequence, even when the main row stored a bin or contract name in
					// FIELD.
					selbatchtxt="insert into " + tablename + "(TRANS_NO,TRANS_TYPE,SECONDTYPE,[DATE],[YEAR],FARM,FIELD,FUEL_LINK,ITEM_APPLD,TOT_COST,NOTES,FIELD_SEQ)" + " VALUES (?," + "22" + ",0" + " ,?" + " ,?" +	" ,'" + ut.cleanstr(farmname.Text) + "'" + " ,'" + ut.cleanstr(dbset[ctcr]) + "'" + " ,?" + " ,'Fuel/Oil'"  + "," + (double)calcval*portion + ",''" + ",?" +  ")";
					cmd.CommandText=selbatchtxt;
					cmd.Parameters.Clear();
					cmd.Parameters.AddWithValue("?", ut.getnextsequence());
					cmd.Parameters.AddWithValue("?", harvestdate.Text);
					cmd.Parameters.AddWithValue("?", cropyear.Text);
					cmd.Parameters.AddWithValue("?", transid);
					cmd.Parameters.AddWithValue("?", dbset2[ctcr]);
					DA.InsertCommand = cmd;
					DA.InsertCommand.ExecuteNonQuery(); 
				} 
				// The connection stays open across all iterations and closes once after the last
				// field.
				ctcr+=1; 
			} 
			DBConn.Close(); 
		} 
		#endregion 

		/// <summary>
		/// Loads the f_trans row whose TRANS_NO equals recid into the hidden recinfo grid, which
		/// builds its columns from the result.
		/// </summary>
		private void fillrecinfo() 
		{
			DataSet DS = new DataSet();
			string selbatchtxt="";
			string tablename="";
			OleDbCommand cmd;
			dbutil ut=new dbutil(); 
			string connstr=ut.getconnectionstring("selmero",false);
			recinfo.ClearStructure(); 
			recinfo.BoundMode=Janus.Windows.GridEX.BoundMode.Bound; 
			OleDbConnection DBConn;
			DBConn = new OleDbConnection(connstr);
			DBConn.Open();
			cmd = DBConn.CreateCommand();
			OleDbDataAdapter DA = new OleDbDataAdapter();
			DS = new DataSet();
			tablename="f_trans";
			selbatchtxt="select * from f_trans where TRANS_NO=?" ;
			ut.debugmessage(selbatchtxt); 
			cmd.CommandText=selbatchtxt;
			cmd.Parameters.AddWithValue("?", recid.Text);
			DA.SelectCommand = cmd;
			int RowsAffected=DA.Fill(DS,tablename);
			DataTable DT=DS.Tables[tablename];
			recinfo.DataSource=DS.DefaultViewManager; 
			recinfo.DataMember=tablename; 
			recinfo.RetrieveStructure();
			DBConn.Close(); 
		
		} 

		/// <summary>
		/// Copies the saved row into the controls. Each assignment can fire handlers wired in Load,
		/// so the saved quantity, market value and share are set last and overwrite values those
		/// handlers recomputed.
		/// </summary>
		private void fillformfromdata() 
		{ 
			// Any SECONDTYPE other than "1" reopens the record as a sale. Checking the button
			// rebuilds the location list.
			if (recinfo.GetValue("SECONDTYPE").ToString()!="1") { 
				trantype.Text="SALE";
				salerb.Checked=true;
			} 
			// TRANS_TYPE 38 reopens the record as a contract. The list is rebuilt before
			// contractrb is checked, and checking it rebuilds the list again.
			if (recinfo.GetValue("TRANS_TYPE").ToString()=="38") { 
				fillstoredinlist();
				trantype.Text="CONTRACT";
				contractrb.Checked=true;
			}
			harvestdate.Text=recinfo.GetValue("DATE").ToString(); 
			cropyear.Text=recinfo.GetValue("YEAR").ToString(); 
			farmname.Text=recinfo.GetValue("FARM").ToString(); 
			field.Text=recinfo.GetValue("FIELD").ToString(); 
			field_seq.Text=recinfo.GetValue("FIELD_SEQ").ToString(); 
			// Reselects the crop by rebuilding CROPNAME as crop, a space, then variety, matching
			// the alias in fillcroplist.
			croplist.Value=recinfo.GetValue("CROP").ToString() + " " + recinfo.GetValue("VARIETY").ToString(); 
			harvestacres.Text=recinfo.GetValue("ACRE_APPLD").ToString(); 
			// The test weight comes back from SEED_LB into the actual test-weight box, whichever
			// weight was used when the row was saved.
			testweight.Text=recinfo.GetValue("SEED_LB").ToString(); 
			protein.Text=recinfo.GetValue("ROW_SPACE").ToString(); 
			moisture.Text=recinfo.GetValue("MOISTURE").ToString(); 
			grade.Text=recinfo.GetValue("TYPE").ToString(); 
			ticketnum.Text=recinfo.GetValue("CLASS").ToString(); 
			trucklist.Text=recinfo.GetValue("TRUCK").ToString(); 
			driverlist.Text=recinfo.GetValue("TRUCKER").ToString(); 
			gross.Text=recinfo.GetValue("GROSS_WT").ToString(); 
			tare.Text=recinfo.GetValue("TARE").ToString(); 
			dockage.Text=recinfo.GetValue("DOCKAGE").ToString(); 
			shrinkage.Text=recinfo.GetValue("SHRINKAGE").ToString();
			notes.Text=recinfo.GetValue("NOTES").ToString(); 
			netunitlist.Value=recinfo.GetValue("APP_UNIT").ToString(); 
			netlbl.Text=netunitlist.Text;
			quantitylbl.Text=netunitlist.Text;
			unitprice.Text=recinfo.GetValue("COST_UNIT").ToString(); 
			totmarketval.Text=recinfo.GetValue("MKT_VALUE").ToString(); 
			storedinlist.Text=recinfo.GetValue("LOT").ToString(); 
			// The location is restored by matching the saved display text in LOT, then the
			// drop-down is opened and closed.
			this.storedinlist.DroppedDown=true; 
			this.storedinlist.DroppedDown=false; 
			// Quantity is set after gross, tare, dockage and shrinkage, whose handlers may already
			// have recomputed it. The saved value is the one that stays.
			quantity.Text=recinfo.GetValue("TOT_QTY").ToString(); 
			marketval.Text=recinfo.GetValue("TOT_COST").ToString(); 
			share.Text=recinfo.GetValue("SHARE").ToString(); 
		} 

		/// <summary>
		/// Fires on both check and uncheck. Checking enables the add button and relabels the date;
		/// every call rebuilds the location list.
		/// </summary>
		private void salerb_CheckedChanged (System.Object sender, System.EventArgs e)
		{ 
			if (salerb.Checked) 
			{
				binadd.Enabled=true; 
				trandatelbl.Text="Sale Date:";
			} 
			else 
			{ 
				binadd.Enabled=false; 
			} 
			fillstoredinlist();
			croplist.Enabled=true; 
			storedinlist.Enabled=true; 
		}

		/// <summary>
		/// Opens the inventory form prefilled from this transaction. It passes values by control
		/// name and uses account type 23 for a contract and 4 otherwise, the same types the
		/// location queries use.
		/// </summary>
		private void inventorybtn_Click(Object sender, System.EventArgs e)
		{
			inventoryfrm f=new inventoryfrm(); 
			if (contractrb.Checked) 
				{f.Controls["inventry_accttypes"].Text="23";} 
			else {
				f.Controls["inventry_accttypes"].Text="4";
			}
			f.Controls["inventry_date"].Text=harvestdate.Text;
			// Share quantity is share percent times quantity: a share of 50 on 600 units gives
			// 300.
			double sharenum=((double) share.Value/100) * (double) quantity.Value; 
			f.Controls["inventry_sharepct"].Text=share.Value.ToString(); 
			f.Controls["inventry_shareqty"].Text=sharenum.ToString(); 
			f.Controls["inventry_amt"].Text=marketval.Value.ToString();
			f.Controls["inventry_cost"].Text=unitprice.Text;
			f.Controls["inventry_qty"].Text=quantity.Value.ToString();
			// Sale and contract pass storageid; storage passes the selected location's value,
			// which throws when nothing is selected.
			if (salerb.Checked || contractrb.Checked) 
			{
					f.Controls["inventry_acctid"].Text=storageid.Text;}
			else { 
				f.Controls["inventry_acctid"].Text=storedinlist.Value.ToString();	
			} 
		// Storage adds to inventory; sale and contract subtract from it.
		if (storagerb.Checked) {
			f.Controls["inventry_addsub"].Text="+";
		} else { f.Controls["inventry_addsub"].Text="-";
		}
			if (contractrb.Checked) 
				{
					f.Text="Grain Contract Delivery (" + quantity.Value.ToString() + " Units)";
				}
			else {f.Text="Crop Inventory Adjustment";}
			f.StartPosition=FormStartPosition.CenterParent;
			f.ShowDialog(this);
		}

		private void share_Click(System.Object sender, System.EventArgs e)
		{
		
		}

		private void trucklist_ValueChanged(System.Object sender, System.EventArgs e)
		{
			try { 
				// Copies the selected truck's TARE into the tare box, which re-runs updatenetval.
				// When no row is selected, the failure is ignored.
				tare.Value=((GridEX) trucklist.DropDownList).GetValue("TARE");
			}
			catch (System.Exception)
			{ 
			} 
		}

		private void dockage_Click(System.Object sender, System.EventArgs e)
		{
		
		}
		#region grosstaredecimals
		private void grossdecimals_Click(System.Object sender, System.EventArgs e) 
		{

			dbutil u=new dbutil(); 
			// Each click cycles the displayed decimals 3, 2, 1, 0 and back to 3, then saves the
			// choice under GROSSDECIMALS, which Load reads back. Text outside that cycle is saved
			// unchanged.
			if (grossdecimals.Text=="3") {grossdecimals.Text="2";}
			else if (grossdecimals.Text=="2") {grossdecimals.Text="1";}
			else if (grossdecimals.Text=="1") {grossdecimals.Text="0";} 
			else if (grossdecimals.Text=="0") {grossdecimals.Text="3";} 
			u.setmiscvalue("GROSSDECIMALS",grossdecimals.Text);
		} 
 
		private void taredecimals_Click(System.Object sender, System.EventArgs e) 
		{
			dbutil u=new dbutil(); 
			// Same 3, 2, 1, 0 cycle for tare, saved under TAREDECIMALS.
			if (taredecimals.Text=="3") {taredecimals.Text="2";}
			else if (taredecimals.Text=="2") {taredecimals.Text="1";}
			else if (taredecimals.Text=="1") {taredecimals.Text="0";} 
			else if (taredecimals.Text=="0") {taredecimals.Text="3";} 
			u.setmiscvalue("TAREDECIMALS",taredecimals.Text);
		} 
		#endregion
		
		private void dockagedecimals_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Builds a numeric format such as "N2", which shows two decimals.
			dockage.FormatString="N" + dockagedecimals.Text;
		}

		private void taredecimals_TextChanged(System.Object sender, System.EventArgs e)
		{
			tare.FormatString="N" + taredecimals.Text;
		}

		private void grossdecimals_TextChanged(System.Object sender, System.EventArgs e)
		{
			gross.FormatString="N" + grossdecimals.Text;
		}

		private void shrinkdecimals_TextChanged(System.Object sender, System.EventArgs e)
		{
			shrinkage.FormatString="N" + shrinkdecimals.Text;
		}

		private void qtydecimals_TextChanged(System.Object sender, System.EventArgs e)
		{
			quantity.FormatString="N" + this.qtydecimals.Text;
		}

		private void unitpricedecimals_TextChanged(System.Object sender, System.EventArgs e)
		{
			unitprice.FormatString="N" + this.unitpricedecimals.Text;
		}

   
		/// <summary>
		/// Saves the standard-weight choice and recomputes net using stdtestweight.
		/// </summary>
		private void usestdweightrb_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			dbutil u=new dbutil(); 
			u.setmiscvalue("TESTWEIGHTCALC","STANDARD");
			updatenetval(null,null);
		}

		/// <summary>
		/// Saves the actual-weight choice. Net is not recomputed here; the next weight edit
		/// recalculates it.
		/// </summary>
		private void useactualweightrb_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			dbutil u=new dbutil(); 
			u.setmiscvalue("TESTWEIGHTCALC","ACTUAL");
		}

		/// <summary>
		/// Checking relabels the date for a delivery; any change rebuilds the location list with
		/// contracts or with elevators and bins.
		/// </summary>
		private void contractrb_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			dbutil u=new dbutil(); 
			if (contractrb.Checked) 
			{
				trandatelbl.Text="Delivery Date:";
			} 
			fillstoredinlist();
		}

		/// <summary>
		/// Copies the selected sequence into storageid. In contract mode it also fills the unit
		/// price from the contract account's unit cost and locks that price.
		/// </summary>
		private void storedinlist_ValueChanged(System.Object sender, System.EventArgs e)
		{
			dbutil u=new dbutil(); 
			// Convert.ToString turns a null value into an empty string, so clearing the selection
			// empties storageid without throwing.
			storageid.Text=Convert.ToString(storedinlist.Value); 
			if (contractrb.Checked) { 
				if (storedinlist.Text!="") {
					this.unitprice.Value=u.getacctunitcost(storedinlist.Value.ToString()); 
				}
				unitprice.ReadOnly=true;
			} 
			else { 
				unitprice.ReadOnly=false;
			} 
		}

		private void shrinkdecimals_Click(System.Object sender, System.EventArgs e)
		{
			dbutil u=new dbutil(); 
			// Shrinkage decimals cycle 2, 1, 0 and back to 2, and the choice is saved under a
			// lower-case key.
			if (shrinkdecimals.Text=="2") {shrinkdecimals.Text="1";}
			else if (shrinkdecimals.Text=="1") {shrinkdecimals.Text="0";} 
			else if (shrinkdecimals.Text=="0") {shrinkdecimals.Text="2";} 
			u.setmiscvalue("shrinkdecimals",shrinkdecimals.Text);
		}

		private void qtydecimals_Click(System.Object sender, System.EventArgs e)
		{
			dbutil u=new dbutil(); 
			// Quantity decimals cycle 3, 2, 1, 0 and back to 3.
			if (qtydecimals.Text=="3") {qtydecimals.Text="2";}
			else if (qtydecimals.Text=="2") {qtydecimals.Text="1";}
			else if (qtydecimals.Text=="1") {qtydecimals.Text="0";} 
			else if (qtydecimals.Text=="0") {qtydecimals.Text="3";} 
			u.setmiscvalue("qtydecimals",qtydecimals.Text);
		}

		private void unitpricedecimals_Click(System.Object sender, System.EventArgs e)
		{
			dbutil u=new dbutil(); 
			// Unit-price decimals step down from 4 to 0, then wrap to 3, so 4 appears only as the
			// designer's starting text.
			if (unitpricedecimals.Text=="4") {unitpricedecimals.Text="3";}
			else if (unitpricedecimals.Text=="3") {unitpricedecimals.Text="2";}
			else if (unitpricedecimals.Text=="2") {unitpricedecimals.Text="1";}
			else if (unitpricedecimals.Text=="1") {unitpricedecimals.Text="0";} 
			else if (unitpricedecimals.Text=="0") {unitpricedecimals.Text="3";} 
			u.setmiscvalue("unitpricedecimals",unitpricedecimals.Text);
		}

		private void dockagedecimals_Click(System.Object sender, System.EventArgs e)
		{
			dbutil u=new dbutil(); 
			// Dockage decimals cycle 2, 1, 0 and back to 2.
			if (dockagedecimals.Text=="2") {dockagedecimals.Text="1";}
			else if (dockagedecimals.Text=="1") {dockagedecimals.Text="0";} 
			else if (dockagedecimals.Text=="0") {dockagedecimals.Text="2";} 
			u.setmiscvalue("dockagedecimals",dockagedecimals.Text);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds and lays out every control. The pink hidden edit boxes carry caller context and
		/// intermediate values, and fieldworkbox sits beyond the 488-pixel client width. Some
		/// handlers are wired here and the rest in prodsale_Load, so both places must be checked
		/// before changing events.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout storedinlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(prodsale));
			Janus.Windows.GridEX.GridEXLayout croplist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout driverlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout trucklist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout netunitlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout operatorlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout pullequiplist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout pwrequiplist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout worktypelist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.transtypebox = new Janus.Windows.EditControls.UIGroupBox();
			this.contractrb = new Janus.Windows.EditControls.UIRadioButton();
			this.salerb = new Janus.Windows.EditControls.UIRadioButton();
			this.storagerb = new Janus.Windows.EditControls.UIRadioButton();
			this.storedinlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.harvestdate = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.croplist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.moisture = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.protein = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.testweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.grade = new Janus.Windows.GridEX.EditControls.EditBox();
			this.ticketnum = new Janus.Windows.GridEX.EditControls.EditBox();
			this.driverlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.trucklist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.binadd = new Janus.Windows.EditControls.UIButton();
			this.cropadd = new Janus.Windows.EditControls.UIButton();
			this.driveradd = new Janus.Windows.EditControls.UIButton();
			this.truckadd = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.label2 = new System.Windows.Forms.Label();
			this.harvestacres = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.storedinlbl = new System.Windows.Forms.Label();
			this.trandatelbl = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.notes = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.dockage = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.tare = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.gross = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.netunitlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.unitprice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.quantity = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.shrinkage = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.marketval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.share = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.totmarketval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.netval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.dockagemeasure = new Janus.Windows.EditControls.UIButton();
			this.shrinkagemeasure = new Janus.Windows.EditControls.UIButton();
			this.inventorybtn = new Janus.Windows.EditControls.UIButton();
			this.fieldwrkbtn = new Janus.Windows.EditControls.UIButton();
			this.grosslbl = new System.Windows.Forms.Label();
			this.tarelbl = new System.Windows.Forms.Label();
			this.netlbl = new System.Windows.Forms.Label();
			this.quantitylbl = new System.Windows.Forms.Label();
			this.trantype = new Janus.Windows.GridEX.EditControls.EditBox();
			this.storageid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.storagename = new Janus.Windows.GridEX.EditControls.EditBox();
			this.storagetype = new Janus.Windows.GridEX.EditControls.EditBox();
			this.storageinfo = new Janus.Windows.GridEX.GridEX();
			this.label1 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.totalfuelcost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.fueldcostpergal = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.fueldused = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.fuelrateperhr = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.laborcost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.manhrsunits = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label28 = new System.Windows.Forms.Label();
			this.operatoradd = new Janus.Windows.EditControls.UIButton();
			this.operatorlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.pullequipleasecost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.pullequipleaseperhr = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.pullequiphrs = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label32 = new System.Windows.Forms.Label();
			this.pullequipadd = new Janus.Windows.EditControls.UIButton();
			this.pullequiplist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.machineleasecost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.machineleaseperhr = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.machinehrs = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label36 = new System.Windows.Forms.Label();
			this.equipadd = new Janus.Windows.EditControls.UIButton();
			this.pwrequiplist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.acresworked = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label39 = new System.Windows.Forms.Label();
			this.worktypeadd = new Janus.Windows.EditControls.UIButton();
			this.worktypelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.dateworked = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.fieldworkbox = new Janus.Windows.EditControls.UIGroupBox();
			this.fuelinventorybtn = new Janus.Windows.EditControls.UIButton();
			this.recinfo = new Janus.Windows.GridEX.GridEX();
			this.recid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.farmname = new Janus.Windows.GridEX.EditControls.EditBox();
			this.cropyear = new Janus.Windows.GridEX.EditControls.EditBox();
			this.acctid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.detailid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.masterid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.field = new Janus.Windows.GridEX.EditControls.EditBox();
			this.fworkvalues = new Janus.Windows.GridEX.EditControls.EditBox();
			this.fworkfields = new Janus.Windows.GridEX.EditControls.EditBox();
			this.td_seq = new Janus.Windows.GridEX.EditControls.EditBox();
			this.ledger_seq = new Janus.Windows.GridEX.EditControls.EditBox();
			this.tm_seq = new Janus.Windows.GridEX.EditControls.EditBox();
			this.grossdecimals = new Janus.Windows.EditControls.UIButton();
			this.taredecimals = new Janus.Windows.EditControls.UIButton();
			this.label40 = new System.Windows.Forms.Label();
			this.stdtestweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.testweightbox = new Janus.Windows.EditControls.UIGroupBox();
			this.label41 = new System.Windows.Forms.Label();
			this.useactualweightrb = new Janus.Windows.EditControls.UIRadioButton();
			this.usestdweightrb = new Janus.Windows.EditControls.UIRadioButton();
			this.field_seq = new Janus.Windows.GridEX.EditControls.EditBox();
			this.dockagedecimals = new Janus.Windows.EditControls.UIButton();
			this.shrinkdecimals = new Janus.Windows.EditControls.UIButton();
			this.qtydecimals = new Janus.Windows.EditControls.UIButton();
			this.unitpricedecimals = new Janus.Windows.EditControls.UIButton();
			this.numfields = new Janus.Windows.GridEX.EditControls.EditBox();
			this.fworkvalues2 = new Janus.Windows.GridEX.EditControls.EditBox();
			this.fworkupdate = new Janus.Windows.GridEX.EditControls.EditBox();
			((System.ComponentModel.ISupportInitialize)(this.transtypebox)).BeginInit();
			this.transtypebox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.storedinlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.croplist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.driverlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trucklist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.netunitlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.storageinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.operatorlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pullequiplist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pwrequiplist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.worktypelist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldworkbox)).BeginInit();
			this.fieldworkbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.recinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.testweightbox)).BeginInit();
			this.testweightbox.SuspendLayout();
			this.SuspendLayout();
			// 
			// transtypebox
			// 
			this.transtypebox.Controls.Add(this.contractrb);
			this.transtypebox.Controls.Add(this.salerb);
			this.transtypebox.Controls.Add(this.storagerb);
			this.transtypebox.Location = new System.Drawing.Point(12, 3);
			this.transtypebox.Name = "transtypebox";
			this.transtypebox.Size = new System.Drawing.Size(265, 48);
			this.transtypebox.TabIndex = 0;
			this.transtypebox.Text = "Transaction Type:";
			// 
			// contractrb
			// 
			this.contractrb.Location = new System.Drawing.Point(179, 19);
			this.contractrb.Name = "contractrb";
			this.contractrb.Size = new System.Drawing.Size(61, 23);
			this.contractrb.TabIndex = 2;
			this.contractrb.Text = "Contract";
			this.contractrb.CheckedChanged += new System.EventHandler(this.contractrb_CheckedChanged);
			// 
			// salerb
			// 
			this.salerb.Location = new System.Drawing.Point(110, 19);
			this.salerb.Name = "salerb";
			this.salerb.Size = new System.Drawing.Size(61, 23);
			this.salerb.TabIndex = 1;
			this.salerb.Text = "Sale";
			this.salerb.CheckedChanged += new System.EventHandler(this.salerb_CheckedChanged);
			// 
			// storagerb
			// 
			this.storagerb.Location = new System.Drawing.Point(31, 19);
			this.storagerb.Name = "storagerb";
			this.storagerb.Size = new System.Drawing.Size(61, 23);
			this.storagerb.TabIndex = 0;
			this.storagerb.Text = "Storage";
			this.storagerb.CheckedChanged += new System.EventHandler(this.storagerb_CheckedChanged);
			// 
			// storedinlist
			// 
			storedinlist_DesignTimeLayout.LayoutString = resources.GetString("storedinlist_DesignTimeLayout.LayoutString");
			this.storedinlist.DesignTimeLayout = storedinlist_DesignTimeLayout;
			this.storedinlist.Location = new System.Drawing.Point(87, 69);
			this.storedinlist.Name = "storedinlist";
			this.storedinlist.SelectedIndex = -1;
			this.storedinlist.SelectedItem = null;
			this.storedinlist.Size = new System.Drawing.Size(119, 20);
			this.storedinlist.TabIndex = 1;
			this.storedinlist.ValueChanged += new System.EventHandler(this.storedinlist_ValueChanged);
			// 
			// harvestdate
			// 
			this.harvestdate.DropDownCalendar.FirstMonth = new System.DateTime(2009, 4, 1, 0, 0, 0, 0);
			this.harvestdate.DropDownCalendar.Name = "";
			this.harvestdate.Location = new System.Drawing.Point(87, 95);
			this.harvestdate.Name = "harvestdate";
			this.harvestdate.Size = new System.Drawing.Size(98, 20);
			this.harvestdate.TabIndex = 2;
			this.harvestdate.Value = new System.DateTime(2009, 4, 27, 0, 0, 0, 0);
			// 
			// croplist
			// 
			croplist_DesignTimeLayout.LayoutString = resources.GetString("croplist_DesignTimeLayout.LayoutString");
			this.croplist.DesignTimeLayout = croplist_DesignTimeLayout;
			this.croplist.Location = new System.Drawing.Point(87, 148);
			this.croplist.Name = "croplist";
			this.croplist.SelectedIndex = -1;
			this.croplist.SelectedItem = null;
			this.croplist.Size = new System.Drawing.Size(137, 20);
			this.croplist.TabIndex = 4;
			// 
			// moisture
			// 
			this.moisture.DecimalDigits = 4;
			this.moisture.FormatString = "N2";
			this.moisture.Location = new System.Drawing.Point(88, 250);
			this.moisture.Name = "moisture";
			this.moisture.Size = new System.Drawing.Size(60, 20);
			this.moisture.TabIndex = 7;
			this.moisture.Text = "0.00";
			this.moisture.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// protein
			// 
			this.protein.DecimalDigits = 4;
			this.protein.FormatString = "N1";
			this.protein.Location = new System.Drawing.Point(88, 224);
			this.protein.Name = "protein";
			this.protein.Size = new System.Drawing.Size(60, 20);
			this.protein.TabIndex = 6;
			this.protein.Text = "0.0";
			this.protein.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// testweight
			// 
			this.testweight.FormatString = "N1";
			this.testweight.Location = new System.Drawing.Point(88, 198);
			this.testweight.Name = "testweight";
			this.testweight.Size = new System.Drawing.Size(60, 20);
			this.testweight.TabIndex = 5;
			this.testweight.Text = "0.0";
			this.testweight.Value = 0;
			this.testweight.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// grade
			// 
			this.grade.Location = new System.Drawing.Point(88, 276);
			this.grade.Name = "grade";
			this.grade.Size = new System.Drawing.Size(60, 20);
			this.grade.TabIndex = 8;
			// 
			// ticketnum
			// 
			this.ticketnum.Location = new System.Drawing.Point(88, 302);
			this.ticketnum.Name = "ticketnum";
			this.ticketnum.Size = new System.Drawing.Size(98, 20);
			this.ticketnum.TabIndex = 9;
			// 
			// driverlist
			// 
			driverlist_DesignTimeLayout.LayoutString = resources.GetString("driverlist_DesignTimeLayout.LayoutString");
			this.driverlist.DesignTimeLayout = driverlist_DesignTimeLayout;
			this.driverlist.Location = new System.Drawing.Point(88, 328);
			this.driverlist.Name = "driverlist";
			this.driverlist.SelectedIndex = -1;
			this.driverlist.SelectedItem = null;
			this.driverlist.Size = new System.Drawing.Size(119, 20);
			this.driverlist.TabIndex = 10;
			// 
			// trucklist
			// 
			trucklist_DesignTimeLayout.LayoutString = resources.GetString("trucklist_DesignTimeLayout.LayoutString");
			this.trucklist.DesignTimeLayout = trucklist_DesignTimeLayout;
			this.trucklist.Location = new System.Drawing.Point(88, 354);
			this.trucklist.Name = "trucklist";
			this.trucklist.SelectedIndex = -1;
			this.trucklist.SelectedItem = null;
			this.trucklist.Size = new System.Drawing.Size(119, 20);
			this.trucklist.TabIndex = 11;
			this.trucklist.ValueChanged += new System.EventHandler(this.trucklist_ValueChanged);
			// 
			// binadd
			// 
			this.binadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.binadd.Location = new System.Drawing.Point(212, 72);
			this.binadd.Name = "binadd";
			this.binadd.ShowFocusRectangle = false;
			this.binadd.Size = new System.Drawing.Size(25, 17);
			this.binadd.TabIndex = 107;
			this.binadd.TabStop = false;
			this.binadd.Click += new System.EventHandler(this.binadd_Click);
			// 
			// cropadd
			// 
			this.cropadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.cropadd.Location = new System.Drawing.Point(227, 150);
			this.cropadd.Name = "cropadd";
			this.cropadd.ShowFocusRectangle = false;
			this.cropadd.Size = new System.Drawing.Size(25, 17);
			this.cropadd.TabIndex = 108;
			this.cropadd.TabStop = false;
			this.cropadd.Click += new System.EventHandler(this.cropadd_Click);
			// 
			// driveradd
			// 
			this.driveradd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.driveradd.Location = new System.Drawing.Point(213, 328);
			this.driveradd.Name = "driveradd";
			this.driveradd.ShowFocusRectangle = false;
			this.driveradd.Size = new System.Drawing.Size(25, 17);
			this.driveradd.TabIndex = 109;
			this.driveradd.TabStop = false;
			this.driveradd.Click += new System.EventHandler(this.driveradd_Click);
			// 
			// truckadd
			// 
			this.truckadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.truckadd.Location = new System.Drawing.Point(213, 357);
			this.truckadd.Name = "truckadd";
			this.truckadd.ShowFocusRectangle = false;
			this.truckadd.Size = new System.Drawing.Size(25, 17);
			this.truckadd.TabIndex = 110;
			this.truckadd.TabStop = false;
			this.truckadd.Click += new System.EventHandler(this.truckadd_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(352, 393);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(79, 27);
			this.cancelbtn.TabIndex = 25;
			this.cancelbtn.Text = "Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(352, 363);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(79, 27);
			this.savebtn.TabIndex = 24;
			this.savebtn.Text = "Save";
			this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 125);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 13);
			this.label2.TabIndex = 113;
			this.label2.Text = "Harvest Acres:";
			// 
			// harvestacres
			// 
			this.harvestacres.FormatString = "N1";
			this.harvestacres.Location = new System.Drawing.Point(87, 122);
			this.harvestacres.Name = "harvestacres";
			this.harvestacres.Size = new System.Drawing.Size(60, 20);
			this.harvestacres.TabIndex = 3;
			this.harvestacres.Text = "0.0";
			this.harvestacres.Value = 0;
			this.harvestacres.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// storedinlbl
			// 
			this.storedinlbl.AutoSize = true;
			this.storedinlbl.ForeColor = System.Drawing.Color.Blue;
			this.storedinlbl.Location = new System.Drawing.Point(6, 72);
			this.storedinlbl.Name = "storedinlbl";
			this.storedinlbl.Size = new System.Drawing.Size(53, 13);
			this.storedinlbl.TabIndex = 115;
			this.storedinlbl.Text = "Stored In:";
			// 
			// trandatelbl
			// 
			this.trandatelbl.ForeColor = System.Drawing.Color.Blue;
			this.trandatelbl.Location = new System.Drawing.Point(4, 99);
			this.trandatelbl.Name = "trandatelbl";
			this.trandatelbl.Size = new System.Drawing.Size(75, 13);
			this.trandatelbl.TabIndex = 116;
			this.trandatelbl.Text = "Delivery Date:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(1, 202);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(87, 13);
			this.label4.TabIndex = 119;
			this.label4.Text = "Actual Test Wgt:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.Blue;
			this.label5.Location = new System.Drawing.Point(6, 151);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(32, 13);
			this.label5.TabIndex = 118;
			this.label5.Text = "Crop:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 228);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(43, 13);
			this.label6.TabIndex = 117;
			this.label6.Text = "Protein:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 253);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(50, 13);
			this.label7.TabIndex = 120;
			this.label7.Text = "Moisture:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 279);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(39, 13);
			this.label8.TabIndex = 121;
			this.label8.Text = "Grade:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 305);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 13);
			this.label9.TabIndex = 122;
			this.label9.Text = "Ticket Number:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 331);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(69, 13);
			this.label10.TabIndex = 123;
			this.label10.Text = "Truck Driver:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 357);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(38, 13);
			this.label11.TabIndex = 124;
			this.label11.Text = "Truck:";
			// 
			// notes
			// 
			this.notes.Location = new System.Drawing.Point(85, 383);
			this.notes.Multiline = true;
			this.notes.Name = "notes";
			this.notes.Size = new System.Drawing.Size(222, 53);
			this.notes.TabIndex = 22;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 383);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(38, 13);
			this.label12.TabIndex = 136;
			this.label12.Text = "Notes:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(261, 306);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(73, 13);
			this.label13.TabIndex = 135;
			this.label13.Text = "Market Value:";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(261, 280);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(38, 13);
			this.label14.TabIndex = 134;
			this.label14.Text = "Share:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(261, 254);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(77, 13);
			this.label15.TabIndex = 133;
			this.label15.Text = "Tot Mkt Value:";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.ForeColor = System.Drawing.Color.Blue;
			this.label16.Location = new System.Drawing.Point(261, 228);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(56, 13);
			this.label16.TabIndex = 132;
			this.label16.Text = "Unit Price:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(261, 177);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(58, 13);
			this.label17.TabIndex = 131;
			this.label17.Text = "Shrinkage:";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(263, 150);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(27, 13);
			this.label18.TabIndex = 130;
			this.label18.Text = "Net:";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.ForeColor = System.Drawing.Color.Blue;
			this.label19.Location = new System.Drawing.Point(261, 203);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(49, 13);
			this.label19.TabIndex = 129;
			this.label19.Text = "Quantity:";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(261, 98);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(32, 13);
			this.label20.TabIndex = 128;
			this.label20.Text = "Tare:";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(261, 71);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(37, 13);
			this.label21.TabIndex = 127;
			this.label21.Text = "Gross:";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(261, 124);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(54, 13);
			this.label22.TabIndex = 126;
			this.label22.Text = "Dockage:";
			// 
			// dockage
			// 
			this.dockage.DecimalDigits = 4;
			this.dockage.FormatString = "N2";
			this.dockage.Location = new System.Drawing.Point(337, 118);
			this.dockage.Name = "dockage";
			this.dockage.Size = new System.Drawing.Size(84, 20);
			this.dockage.TabIndex = 14;
			this.dockage.Text = "0.00";
			this.dockage.Value = 0;
			this.dockage.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.dockage.Click += new System.EventHandler(this.dockage_Click);
			// 
			// tare
			// 
			this.tare.DecimalDigits = 4;
			this.tare.FormatString = "N3";
			this.tare.Location = new System.Drawing.Point(337, 95);
			this.tare.Name = "tare";
			this.tare.Size = new System.Drawing.Size(84, 20);
			this.tare.TabIndex = 13;
			this.tare.Text = "0.000";
			this.tare.Value = 0;
			this.tare.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// gross
			// 
			this.gross.FormatString = "N3";
			this.gross.Location = new System.Drawing.Point(337, 69);
			this.gross.Name = "gross";
			this.gross.Size = new System.Drawing.Size(84, 20);
			this.gross.TabIndex = 12;
			this.gross.Text = "0.000";
			this.gross.Value = 0;
			this.gross.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// netunitlist
			// 
			netunitlist_DesignTimeLayout.LayoutString = resources.GetString("netunitlist_DesignTimeLayout.LayoutString");
			this.netunitlist.DesignTimeLayout = netunitlist_DesignTimeLayout;
			this.netunitlist.Location = new System.Drawing.Point(299, 147);
			this.netunitlist.Name = "netunitlist";
			this.netunitlist.SelectedIndex = -1;
			this.netunitlist.SelectedItem = null;
			this.netunitlist.Size = new System.Drawing.Size(47, 20);
			this.netunitlist.TabIndex = 15;
			// 
			// unitprice
			// 
			this.unitprice.DecimalDigits = 4;
			this.unitprice.FormatString = "N4";
			this.unitprice.Location = new System.Drawing.Point(337, 223);
			this.unitprice.Name = "unitprice";
			this.unitprice.Size = new System.Drawing.Size(84, 20);
			this.unitprice.TabIndex = 18;
			this.unitprice.Text = "0.0000";
			this.unitprice.Value = 0;
			this.unitprice.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.unitprice.ValueChanged += new System.EventHandler(this.unitprice_ValueChanged);
			// 
			// quantity
			// 
			this.quantity.DecimalDigits = 4;
			this.quantity.FormatString = "N3";
			this.quantity.Location = new System.Drawing.Point(337, 197);
			this.quantity.Name = "quantity";
			this.quantity.Size = new System.Drawing.Size(84, 20);
			this.quantity.TabIndex = 17;
			this.quantity.Text = "0.000";
			this.quantity.Value = 0;
			this.quantity.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.quantity.ValueChanged += new System.EventHandler(this.quantity_ValueChanged);
			this.quantity.Click += new System.EventHandler(this.quantity_Click);
			// 
			// shrinkage
			// 
			this.shrinkage.FormatString = "N2";
			this.shrinkage.Location = new System.Drawing.Point(337, 174);
			this.shrinkage.Name = "shrinkage";
			this.shrinkage.Size = new System.Drawing.Size(86, 20);
			this.shrinkage.TabIndex = 16;
			this.shrinkage.Text = "0.00";
			this.shrinkage.Value = 0;
			this.shrinkage.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// marketval
			// 
			this.marketval.DecimalDigits = 4;
			this.marketval.FormatString = "N2";
			this.marketval.Location = new System.Drawing.Point(337, 300);
			this.marketval.Name = "marketval";
			this.marketval.ReadOnly = true;
			this.marketval.Size = new System.Drawing.Size(84, 20);
			this.marketval.TabIndex = 21;
			this.marketval.Text = "0.00";
			this.marketval.Value = 0;
			this.marketval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// share
			// 
			this.share.DecimalDigits = 4;
			this.share.FormatString = "N2";
			this.share.Location = new System.Drawing.Point(337, 274);
			this.share.Name = "share";
			this.share.Size = new System.Drawing.Size(60, 20);
			this.share.TabIndex = 20;
			this.share.Text = "100.00";
			this.share.Value = 100;
			this.share.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.share.ValueChanged += new System.EventHandler(this.share_ValueChanged);
			this.share.Click += new System.EventHandler(this.share_Click);
			// 
			// totmarketval
			// 
			this.totmarketval.FormatString = "N2";
			this.totmarketval.Location = new System.Drawing.Point(337, 248);
			this.totmarketval.Name = "totmarketval";
			this.totmarketval.Size = new System.Drawing.Size(84, 20);
			this.totmarketval.TabIndex = 19;
			this.totmarketval.Text = "0.00";
			this.totmarketval.Value = 0;
			this.totmarketval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// netval
			// 
			this.netval.BackColor = System.Drawing.SystemColors.Control;
			this.netval.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.netval.DecimalDigits = 4;
			this.netval.FormatString = "N3";
			this.netval.Location = new System.Drawing.Point(357, 145);
			this.netval.Name = "netval";
			this.netval.Size = new System.Drawing.Size(64, 18);
			this.netval.TabIndex = 147;
			this.netval.TabStop = false;
			this.netval.Text = "0.000";
			this.netval.Value = 0;
			this.netval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// dockagemeasure
			// 
			this.dockagemeasure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dockagemeasure.Location = new System.Drawing.Point(425, 120);
			this.dockagemeasure.Name = "dockagemeasure";
			this.dockagemeasure.ShowFocusRectangle = false;
			this.dockagemeasure.Size = new System.Drawing.Size(30, 19);
			this.dockagemeasure.TabIndex = 148;
			this.dockagemeasure.TabStop = false;
			this.dockagemeasure.Text = "%";
			this.dockagemeasure.Click += new System.EventHandler(this.dockagemeasure_Click);
			// 
			// shrinkagemeasure
			// 
			this.shrinkagemeasure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.shrinkagemeasure.Location = new System.Drawing.Point(426, 176);
			this.shrinkagemeasure.Name = "shrinkagemeasure";
			this.shrinkagemeasure.ShowFocusRectangle = false;
			this.shrinkagemeasure.Size = new System.Drawing.Size(30, 19);
			this.shrinkagemeasure.TabIndex = 149;
			this.shrinkagemeasure.TabStop = false;
			this.shrinkagemeasure.Text = "%";
			this.shrinkagemeasure.Click += new System.EventHandler(this.shrinkagemeasure_Click);
			// 
			// inventorybtn
			// 
			this.inventorybtn.Location = new System.Drawing.Point(337, 36);
			this.inventorybtn.Name = "inventorybtn";
			this.inventorybtn.Size = new System.Drawing.Size(86, 22);
			this.inventorybtn.TabIndex = 151;
			this.inventorybtn.TabStop = false;
			this.inventorybtn.Text = "Inventory";
			this.inventorybtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.inventorybtn.Click += new System.EventHandler(this.inventorybtn_Click);
			// 
			// fieldwrkbtn
			// 
			this.fieldwrkbtn.Location = new System.Drawing.Point(337, 8);
			this.fieldwrkbtn.Name = "fieldwrkbtn";
			this.fieldwrkbtn.Size = new System.Drawing.Size(86, 22);
			this.fieldwrkbtn.TabIndex = 150;
			this.fieldwrkbtn.Text = "Field Work >>>";
			this.fieldwrkbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.fieldwrkbtn.Click += new System.EventHandler(this.fieldwrkbtn_Click);
			// 
			// grosslbl
			// 
			this.grosslbl.AutoSize = true;
			this.grosslbl.Location = new System.Drawing.Point(427, 72);
			this.grosslbl.Name = "grosslbl";
			this.grosslbl.Size = new System.Drawing.Size(24, 13);
			this.grosslbl.TabIndex = 152;
			this.grosslbl.Text = "Lbs";
			// 
			// tarelbl
			// 
			this.tarelbl.AutoSize = true;
			this.tarelbl.Location = new System.Drawing.Point(427, 98);
			this.tarelbl.Name = "tarelbl";
			this.tarelbl.Size = new System.Drawing.Size(24, 13);
			this.tarelbl.TabIndex = 153;
			this.tarelbl.Text = "Lbs";
			// 
			// netlbl
			// 
			this.netlbl.AutoSize = true;
			this.netlbl.Location = new System.Drawing.Point(427, 147);
			this.netlbl.Name = "netlbl";
			this.netlbl.Size = new System.Drawing.Size(20, 13);
			this.netlbl.TabIndex = 154;
			this.netlbl.Text = "Bu";
			// 
			// quantitylbl
			// 
			this.quantitylbl.AutoSize = true;
			this.quantitylbl.Location = new System.Drawing.Point(427, 200);
			this.quantitylbl.Name = "quantitylbl";
			this.quantitylbl.Size = new System.Drawing.Size(20, 13);
			this.quantitylbl.TabIndex = 155;
			this.quantitylbl.Text = "Bu";
			// 
			// trantype
			// 
			this.trantype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.trantype.Location = new System.Drawing.Point(437, 373);
			this.trantype.Name = "trantype";
			this.trantype.Size = new System.Drawing.Size(58, 20);
			this.trantype.TabIndex = 156;
			this.trantype.TabStop = false;
			this.trantype.Visible = false;
			// 
			// storageid
			// 
			this.storageid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.storageid.Location = new System.Drawing.Point(375, 373);
			this.storageid.Name = "storageid";
			this.storageid.Size = new System.Drawing.Size(56, 20);
			this.storageid.TabIndex = 157;
			this.storageid.TabStop = false;
			this.storageid.Visible = false;
			// 
			// storagename
			// 
			this.storagename.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.storagename.Location = new System.Drawing.Point(249, 373);
			this.storagename.Name = "storagename";
			this.storagename.Size = new System.Drawing.Size(56, 20);
			this.storagename.TabIndex = 158;
			this.storagename.TabStop = false;
			this.storagename.Visible = false;
			// 
			// storagetype
			// 
			this.storagetype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.storagetype.Location = new System.Drawing.Point(311, 373);
			this.storagetype.Name = "storagetype";
			this.storagetype.Size = new System.Drawing.Size(58, 20);
			this.storagetype.TabIndex = 159;
			this.storagetype.TabStop = false;
			this.storagetype.Visible = false;
			// 
			// storageinfo
			// 
			this.storageinfo.CardWidth = 191;
			this.storageinfo.Location = new System.Drawing.Point(224, 283);
			this.storageinfo.Name = "storageinfo";
			this.storageinfo.Size = new System.Drawing.Size(217, 70);
			this.storageinfo.TabIndex = 160;
			this.storageinfo.View = Janus.Windows.GridEX.View.SingleCard;
			this.storageinfo.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(25, 387);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(81, 13);
			this.label1.TabIndex = 201;
			this.label1.Text = "Total Fuel Cost:";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(31, 367);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(75, 13);
			this.label23.TabIndex = 200;
			this.label23.Text = "Fuel Cost/Gal:";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(48, 347);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(58, 13);
			this.label24.TabIndex = 199;
			this.label24.Text = "Fuel Used:";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(25, 326);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(84, 13);
			this.label25.TabIndex = 198;
			this.label25.Text = "Fuel Rate/Hour:";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(48, 304);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(61, 13);
			this.label26.TabIndex = 197;
			this.label26.Text = "Labot Cost:";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(17, 283);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(91, 13);
			this.label27.TabIndex = 196;
			this.label27.Text = "Man Hours/Units:";
			// 
			// totalfuelcost
			// 
			this.totalfuelcost.BackColor = System.Drawing.SystemColors.Control;
			this.totalfuelcost.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.totalfuelcost.FormatString = "N3";
			this.totalfuelcost.Location = new System.Drawing.Point(109, 385);
			this.totalfuelcost.Name = "totalfuelcost";
			this.totalfuelcost.Size = new System.Drawing.Size(95, 18);
			this.totalfuelcost.TabIndex = 195;
			this.totalfuelcost.TabStop = false;
			this.totalfuelcost.Text = "0.000";
			this.totalfuelcost.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// fueldcostpergal
			// 
			this.fueldcostpergal.FormatString = "N3";
			this.fueldcostpergal.Location = new System.Drawing.Point(109, 364);
			this.fueldcostpergal.Name = "fueldcostpergal";
			this.fueldcostpergal.Size = new System.Drawing.Size(95, 20);
			this.fueldcostpergal.TabIndex = 16;
			this.fueldcostpergal.Text = "0.000";
			this.fueldcostpergal.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// fueldused
			// 
			this.fueldused.FormatString = "N3";
			this.fueldused.Location = new System.Drawing.Point(109, 344);
			this.fueldused.Name = "fueldused";
			this.fueldused.Size = new System.Drawing.Size(95, 20);
			this.fueldused.TabIndex = 15;
			this.fueldused.Text = "0.000";
			this.fueldused.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// fuelrateperhr
			// 
			this.fuelrateperhr.FormatString = "N2";
			this.fuelrateperhr.Location = new System.Drawing.Point(109, 323);
			this.fuelrateperhr.Name = "fuelrateperhr";
			this.fuelrateperhr.Size = new System.Drawing.Size(95, 20);
			this.fuelrateperhr.TabIndex = 14;
			this.fuelrateperhr.Text = "0.00";
			this.fuelrateperhr.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// laborcost
			// 
			this.laborcost.FormatString = "N2";
			this.laborcost.Location = new System.Drawing.Point(109, 301);
			this.laborcost.Name = "laborcost";
			this.laborcost.Size = new System.Drawing.Size(95, 20);
			this.laborcost.TabIndex = 13;
			this.laborcost.Text = "0.00";
			this.laborcost.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// manhrsunits
			// 
			this.manhrsunits.FormatString = "N2";
			this.manhrsunits.Location = new System.Drawing.Point(109, 280);
			this.manhrsunits.Name = "manhrsunits";
			this.manhrsunits.Size = new System.Drawing.Size(95, 20);
			this.manhrsunits.TabIndex = 12;
			this.manhrsunits.Text = "0.00";
			this.manhrsunits.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(57, 261);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(51, 13);
			this.label28.TabIndex = 189;
			this.label28.Text = "Operator:";
			// 
			// operatoradd
			// 
			this.operatoradd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.operatoradd.Location = new System.Drawing.Point(210, 260);
			this.operatoradd.Name = "operatoradd";
			this.operatoradd.ShowFocusRectangle = false;
			this.operatoradd.Size = new System.Drawing.Size(25, 17);
			this.operatoradd.TabIndex = 188;
			this.operatoradd.TabStop = false;
			// 
			// operatorlist
			// 
			operatorlist_DesignTimeLayout.LayoutString = resources.GetString("operatorlist_DesignTimeLayout.LayoutString");
			this.operatorlist.DesignTimeLayout = operatorlist_DesignTimeLayout;
			this.operatorlist.Location = new System.Drawing.Point(109, 258);
			this.operatorlist.Name = "operatorlist";
			this.operatorlist.SelectedIndex = -1;
			this.operatorlist.SelectedItem = null;
			this.operatorlist.Size = new System.Drawing.Size(98, 20);
			this.operatorlist.TabIndex = 11;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(45, 239);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(63, 13);
			this.label29.TabIndex = 186;
			this.label29.Text = "Lease Cost:";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(42, 217);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(67, 13);
			this.label30.TabIndex = 185;
			this.label30.Text = "Lease/Hour:";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(70, 197);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(38, 13);
			this.label31.TabIndex = 184;
			this.label31.Text = "Hours:";
			// 
			// pullequipleasecost
			// 
			this.pullequipleasecost.FormatString = "C2";
			this.pullequipleasecost.Location = new System.Drawing.Point(109, 236);
			this.pullequipleasecost.Name = "pullequipleasecost";
			this.pullequipleasecost.Size = new System.Drawing.Size(60, 20);
			this.pullequipleasecost.TabIndex = 10;
			this.pullequipleasecost.Text = "$0.00";
			this.pullequipleasecost.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// pullequipleaseperhr
			// 
			this.pullequipleaseperhr.FormatString = "C2";
			this.pullequipleaseperhr.Location = new System.Drawing.Point(109, 215);
			this.pullequipleaseperhr.Name = "pullequipleaseperhr";
			this.pullequipleaseperhr.Size = new System.Drawing.Size(60, 20);
			this.pullequipleaseperhr.TabIndex = 9;
			this.pullequipleaseperhr.Text = "$0.00";
			this.pullequipleaseperhr.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// pullequiphrs
			// 
			this.pullequiphrs.FormatString = "N2";
			this.pullequiphrs.Location = new System.Drawing.Point(109, 194);
			this.pullequiphrs.Name = "pullequiphrs";
			this.pullequiphrs.Size = new System.Drawing.Size(60, 20);
			this.pullequiphrs.TabIndex = 8;
			this.pullequiphrs.Text = "0.00";
			this.pullequiphrs.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(28, 175);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(80, 13);
			this.label32.TabIndex = 180;
			this.label32.Text = "Pull Equipment:";
			// 
			// pullequipadd
			// 
			this.pullequipadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.pullequipadd.Location = new System.Drawing.Point(210, 174);
			this.pullequipadd.Name = "pullequipadd";
			this.pullequipadd.ShowFocusRectangle = false;
			this.pullequipadd.Size = new System.Drawing.Size(25, 17);
			this.pullequipadd.TabIndex = 179;
			this.pullequipadd.Click += new System.EventHandler(this.pullequipadd_Click);
			// 
			// pullequiplist
			// 
			pullequiplist_DesignTimeLayout.LayoutString = resources.GetString("pullequiplist_DesignTimeLayout.LayoutString");
			this.pullequiplist.DesignTimeLayout = pullequiplist_DesignTimeLayout;
			this.pullequiplist.Location = new System.Drawing.Point(109, 172);
			this.pullequiplist.Name = "pullequiplist";
			this.pullequiplist.SelectedIndex = -1;
			this.pullequiplist.SelectedItem = null;
			this.pullequiplist.Size = new System.Drawing.Size(98, 20);
			this.pullequiplist.TabIndex = 7;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(45, 154);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(63, 13);
			this.label33.TabIndex = 177;
			this.label33.Text = "Lease Cost:";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(41, 131);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(67, 13);
			this.label34.TabIndex = 176;
			this.label34.Text = "Lease/Hour:";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(26, 109);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(82, 13);
			this.label35.TabIndex = 175;
			this.label35.Text = "Machine Hours:";
			// 
			// machineleasecost
			// 
			this.machineleasecost.FormatString = "C2";
			this.machineleasecost.Location = new System.Drawing.Point(109, 151);
			this.machineleasecost.Name = "machineleasecost";
			this.machineleasecost.Size = new System.Drawing.Size(60, 20);
			this.machineleasecost.TabIndex = 6;
			this.machineleasecost.Text = "$0.00";
			this.machineleasecost.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// machineleaseperhr
			// 
			this.machineleaseperhr.FormatString = "C2";
			this.machineleaseperhr.Location = new System.Drawing.Point(109, 128);
			this.machineleaseperhr.Name = "machineleaseperhr";
			this.machineleaseperhr.Size = new System.Drawing.Size(60, 20);
			this.machineleaseperhr.TabIndex = 5;
			this.machineleaseperhr.Text = "$0.00";
			this.machineleaseperhr.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// machinehrs
			// 
			this.machinehrs.FormatString = "N2";
			this.machinehrs.Location = new System.Drawing.Point(109, 106);
			this.machinehrs.Name = "machinehrs";
			this.machinehrs.Size = new System.Drawing.Size(60, 20);
			this.machinehrs.TabIndex = 4;
			this.machinehrs.Text = "0.00";
			this.machinehrs.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(15, 87);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(93, 13);
			this.label36.TabIndex = 171;
			this.label36.Text = "Power Equipment:";
			// 
			// equipadd
			// 
			this.equipadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.equipadd.Location = new System.Drawing.Point(213, 87);
			this.equipadd.Name = "equipadd";
			this.equipadd.ShowFocusRectangle = false;
			this.equipadd.Size = new System.Drawing.Size(25, 17);
			this.equipadd.TabIndex = 170;
			this.equipadd.TabStop = false;
			this.equipadd.Click += new System.EventHandler(this.equipadd_Click);
			// 
			// pwrequiplist
			// 
			pwrequiplist_DesignTimeLayout.LayoutString = resources.GetString("pwrequiplist_DesignTimeLayout.LayoutString");
			this.pwrequiplist.DesignTimeLayout = pwrequiplist_DesignTimeLayout;
			this.pwrequiplist.Location = new System.Drawing.Point(109, 84);
			this.pwrequiplist.Name = "pwrequiplist";
			this.pwrequiplist.SelectedIndex = -1;
			this.pwrequiplist.SelectedItem = null;
			this.pwrequiplist.Size = new System.Drawing.Size(98, 20);
			this.pwrequiplist.TabIndex = 3;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(45, 64);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(63, 13);
			this.label37.TabIndex = 168;
			this.label37.Text = "Work Type:";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(34, 20);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(74, 13);
			this.label38.TabIndex = 167;
			this.label38.Text = "Date Worked:";
			// 
			// acresworked
			// 
			this.acresworked.FormatString = "N1";
			this.acresworked.Location = new System.Drawing.Point(109, 39);
			this.acresworked.Name = "acresworked";
			this.acresworked.Size = new System.Drawing.Size(60, 20);
			this.acresworked.TabIndex = 1;
			this.acresworked.Text = "0.0";
			this.acresworked.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(30, 42);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(78, 13);
			this.label39.TabIndex = 165;
			this.label39.Text = "Acres Worked:";
			// 
			// worktypeadd
			// 
			this.worktypeadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.worktypeadd.Location = new System.Drawing.Point(213, 64);
			this.worktypeadd.Name = "worktypeadd";
			this.worktypeadd.ShowFocusRectangle = false;
			this.worktypeadd.Size = new System.Drawing.Size(25, 17);
			this.worktypeadd.TabIndex = 164;
			this.worktypeadd.TabStop = false;
			this.worktypeadd.Click += new System.EventHandler(this.worktypeadd_Click);
			// 
			// worktypelist
			// 
			worktypelist_DesignTimeLayout.LayoutString = resources.GetString("worktypelist_DesignTimeLayout.LayoutString");
			this.worktypelist.DesignTimeLayout = worktypelist_DesignTimeLayout;
			this.worktypelist.Location = new System.Drawing.Point(109, 61);
			this.worktypelist.Name = "worktypelist";
			this.worktypelist.SelectedIndex = -1;
			this.worktypelist.SelectedItem = null;
			this.worktypelist.Size = new System.Drawing.Size(98, 20);
			this.worktypelist.TabIndex = 2;
			// 
			// dateworked
			// 
			this.dateworked.DropDownCalendar.FirstMonth = new System.DateTime(2009, 4, 1, 0, 0, 0, 0);
			this.dateworked.DropDownCalendar.Name = "";
			this.dateworked.Location = new System.Drawing.Point(109, 16);
			this.dateworked.Name = "dateworked";
			this.dateworked.Size = new System.Drawing.Size(98, 20);
			this.dateworked.TabIndex = 0;
			this.dateworked.Value = new System.DateTime(2009, 4, 27, 0, 0, 0, 0);
			// 
			// fieldworkbox
			// 
			this.fieldworkbox.Controls.Add(this.fuelinventorybtn);
			this.fieldworkbox.Controls.Add(this.operatorlist);
			this.fieldworkbox.Controls.Add(this.dateworked);
			this.fieldworkbox.Controls.Add(this.worktypelist);
			this.fieldworkbox.Controls.Add(this.worktypeadd);
			this.fieldworkbox.Controls.Add(this.label1);
			this.fieldworkbox.Controls.Add(this.label39);
			this.fieldworkbox.Controls.Add(this.label23);
			this.fieldworkbox.Controls.Add(this.acresworked);
			this.fieldworkbox.Controls.Add(this.label24);
			this.fieldworkbox.Controls.Add(this.label38);
			this.fieldworkbox.Controls.Add(this.label25);
			this.fieldworkbox.Controls.Add(this.label37);
			this.fieldworkbox.Controls.Add(this.label26);
			this.fieldworkbox.Controls.Add(this.pwrequiplist);
			this.fieldworkbox.Controls.Add(this.label27);
			this.fieldworkbox.Controls.Add(this.equipadd);
			this.fieldworkbox.Controls.Add(this.totalfuelcost);
			this.fieldworkbox.Controls.Add(this.label36);
			this.fieldworkbox.Controls.Add(this.fueldcostpergal);
			this.fieldworkbox.Controls.Add(this.machinehrs);
			this.fieldworkbox.Controls.Add(this.fueldused);
			this.fieldworkbox.Controls.Add(this.machineleaseperhr);
			this.fieldworkbox.Controls.Add(this.fuelrateperhr);
			this.fieldworkbox.Controls.Add(this.machineleasecost);
			this.fieldworkbox.Controls.Add(this.laborcost);
			this.fieldworkbox.Controls.Add(this.label35);
			this.fieldworkbox.Controls.Add(this.manhrsunits);
			this.fieldworkbox.Controls.Add(this.label34);
			this.fieldworkbox.Controls.Add(this.label28);
			this.fieldworkbox.Controls.Add(this.label33);
			this.fieldworkbox.Controls.Add(this.operatoradd);
			this.fieldworkbox.Controls.Add(this.pullequiplist);
			this.fieldworkbox.Controls.Add(this.pullequipadd);
			this.fieldworkbox.Controls.Add(this.label29);
			this.fieldworkbox.Controls.Add(this.label32);
			this.fieldworkbox.Controls.Add(this.label30);
			this.fieldworkbox.Controls.Add(this.pullequiphrs);
			this.fieldworkbox.Controls.Add(this.label31);
			this.fieldworkbox.Controls.Add(this.pullequipleaseperhr);
			this.fieldworkbox.Controls.Add(this.pullequipleasecost);
			this.fieldworkbox.Location = new System.Drawing.Point(525, 5);
			this.fieldworkbox.Name = "fieldworkbox";
			this.fieldworkbox.Size = new System.Drawing.Size(245, 436);
			this.fieldworkbox.TabIndex = 23;
			this.fieldworkbox.Text = "Field Work";
			// 
			// fuelinventorybtn
			// 
			this.fuelinventorybtn.Location = new System.Drawing.Point(90, 406);
			this.fuelinventorybtn.Name = "fuelinventorybtn";
			this.fuelinventorybtn.Size = new System.Drawing.Size(79, 22);
			this.fuelinventorybtn.TabIndex = 17;
			this.fuelinventorybtn.Text = "Fuel Inventory";
			this.fuelinventorybtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.fuelinventorybtn.Click += new System.EventHandler(this.fuelinventorybtn_Click);
			// 
			// recinfo
			// 
			this.recinfo.CardWidth = 742;
			this.recinfo.Location = new System.Drawing.Point(224, 5);
			this.recinfo.Name = "recinfo";
			this.recinfo.Size = new System.Drawing.Size(768, 84);
			this.recinfo.TabIndex = 206;
			this.recinfo.View = Janus.Windows.GridEX.View.SingleCard;
			this.recinfo.Visible = false;
			// 
			// recid
			// 
			this.recid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.recid.Location = new System.Drawing.Point(146, 45);
			this.recid.Name = "recid";
			this.recid.Size = new System.Drawing.Size(75, 20);
			this.recid.TabIndex = 207;
			this.recid.Visible = false;
			// 
			// farmname
			// 
			this.farmname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.farmname.Location = new System.Drawing.Point(249, 347);
			this.farmname.Name = "farmname";
			this.farmname.Size = new System.Drawing.Size(56, 20);
			this.farmname.TabIndex = 208;
			this.farmname.TabStop = false;
			this.farmname.Visible = false;
			// 
			// cropyear
			// 
			this.cropyear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.cropyear.Location = new System.Drawing.Point(313, 347);
			this.cropyear.Name = "cropyear";
			this.cropyear.Size = new System.Drawing.Size(56, 20);
			this.cropyear.TabIndex = 209;
			this.cropyear.TabStop = false;
			this.cropyear.Visible = false;
			// 
			// acctid
			// 
			this.acctid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.acctid.Location = new System.Drawing.Point(267, 430);
			this.acctid.Name = "acctid";
			this.acctid.Size = new System.Drawing.Size(123, 20);
			this.acctid.TabIndex = 211;
			this.acctid.TabStop = false;
			this.acctid.Visible = false;
			// 
			// detailid
			// 
			this.detailid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.detailid.Location = new System.Drawing.Point(138, 430);
			this.detailid.Name = "detailid";
			this.detailid.Size = new System.Drawing.Size(123, 20);
			this.detailid.TabIndex = 210;
			this.detailid.TabStop = false;
			this.detailid.Visible = false;
			// 
			// masterid
			// 
			this.masterid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.masterid.Location = new System.Drawing.Point(9, 430);
			this.masterid.Name = "masterid";
			this.masterid.Size = new System.Drawing.Size(123, 20);
			this.masterid.TabIndex = 212;
			this.masterid.TabStop = false;
			this.masterid.Visible = false;
			// 
			// field
			// 
			this.field.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.field.Location = new System.Drawing.Point(375, 347);
			this.field.Name = "field";
			this.field.Size = new System.Drawing.Size(74, 20);
			this.field.TabIndex = 213;
			this.field.TabStop = false;
			this.field.Visible = false;
			// 
			// fworkvalues
			// 
			this.fworkvalues.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.fworkvalues.Location = new System.Drawing.Point(11, 407);
			this.fworkvalues.Name = "fworkvalues";
			this.fworkvalues.Size = new System.Drawing.Size(108, 20);
			this.fworkvalues.TabIndex = 530;
			this.fworkvalues.Visible = false;
			// 
			// fworkfields
			// 
			this.fworkfields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.fworkfields.Location = new System.Drawing.Point(12, 383);
			this.fworkfields.Name = "fworkfields";
			this.fworkfields.Size = new System.Drawing.Size(210, 20);
			this.fworkfields.TabIndex = 529;
			this.fworkfields.Visible = false;
			// 
			// td_seq
			// 
			this.td_seq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.td_seq.Location = new System.Drawing.Point(455, 297);
			this.td_seq.Name = "td_seq";
			this.td_seq.Size = new System.Drawing.Size(90, 20);
			this.td_seq.TabIndex = 531;
			this.td_seq.TabStop = false;
			this.td_seq.Visible = false;
			// 
			// ledger_seq
			// 
			this.ledger_seq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.ledger_seq.Location = new System.Drawing.Point(455, 349);
			this.ledger_seq.Name = "ledger_seq";
			this.ledger_seq.Size = new System.Drawing.Size(90, 20);
			this.ledger_seq.TabIndex = 536;
			this.ledger_seq.TabStop = false;
			this.ledger_seq.Visible = false;
			// 
			// tm_seq
			// 
			this.tm_seq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.tm_seq.Location = new System.Drawing.Point(455, 323);
			this.tm_seq.Name = "tm_seq";
			this.tm_seq.Size = new System.Drawing.Size(90, 20);
			this.tm_seq.TabIndex = 535;
			this.tm_seq.TabStop = false;
			this.tm_seq.Visible = false;
			// 
			// grossdecimals
			// 
			this.grossdecimals.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.grossdecimals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grossdecimals.Location = new System.Drawing.Point(457, 71);
			this.grossdecimals.Name = "grossdecimals";
			this.grossdecimals.ShowFocusRectangle = false;
			this.grossdecimals.Size = new System.Drawing.Size(27, 19);
			this.grossdecimals.TabIndex = 537;
			this.grossdecimals.TabStop = false;
			this.grossdecimals.Text = "3";
			this.grossdecimals.Click += new System.EventHandler(this.grossdecimals_Click);
			// 
			// taredecimals
			// 
			this.taredecimals.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.taredecimals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.taredecimals.Location = new System.Drawing.Point(457, 96);
			this.taredecimals.Name = "taredecimals";
			this.taredecimals.ShowFocusRectangle = false;
			this.taredecimals.Size = new System.Drawing.Size(27, 19);
			this.taredecimals.TabIndex = 538;
			this.taredecimals.TabStop = false;
			this.taredecimals.Text = "3";
			this.taredecimals.Click += new System.EventHandler(this.taredecimals_Click);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(2, 178);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(73, 13);
			this.label40.TabIndex = 540;
			this.label40.Text = "Std Test Wgt:";
			// 
			// stdtestweight
			// 
			this.stdtestweight.BackColor = System.Drawing.SystemColors.Control;
			this.stdtestweight.FormatString = "N1";
			this.stdtestweight.Location = new System.Drawing.Point(88, 174);
			this.stdtestweight.Name = "stdtestweight";
			this.stdtestweight.Size = new System.Drawing.Size(60, 20);
			this.stdtestweight.TabIndex = 539;
			this.stdtestweight.Text = "0.0";
			this.stdtestweight.Value = 0;
			this.stdtestweight.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// testweightbox
			// 
			this.testweightbox.Controls.Add(this.label41);
			this.testweightbox.Controls.Add(this.useactualweightrb);
			this.testweightbox.Controls.Add(this.usestdweightrb);
			this.testweightbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this.testweightbox.Location = new System.Drawing.Point(150, 168);
			this.testweightbox.Name = "testweightbox";
			this.testweightbox.Size = new System.Drawing.Size(109, 50);
			this.testweightbox.TabIndex = 541;
			// 
			// label41
			// 
			this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label41.ForeColor = System.Drawing.Color.ForestGreen;
			this.label41.Location = new System.Drawing.Point(22, 16);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(65, 26);
			this.label41.TabIndex = 542;
			this.label41.Text = "Use For Calculations";
			// 
			// useactualweightrb
			// 
			this.useactualweightrb.Checked = true;
			this.useactualweightrb.Location = new System.Drawing.Point(4, 30);
			this.useactualweightrb.Name = "useactualweightrb";
			this.useactualweightrb.ShowFocusRectangle = false;
			this.useactualweightrb.Size = new System.Drawing.Size(17, 17);
			this.useactualweightrb.TabIndex = 1;
			this.useactualweightrb.TabStop = true;
			this.useactualweightrb.CheckedChanged += new System.EventHandler(this.useactualweightrb_CheckedChanged);
			// 
			// usestdweightrb
			// 
			this.usestdweightrb.Location = new System.Drawing.Point(4, 9);
			this.usestdweightrb.Name = "usestdweightrb";
			this.usestdweightrb.ShowFocusRectangle = false;
			this.usestdweightrb.Size = new System.Drawing.Size(17, 17);
			this.usestdweightrb.TabIndex = 0;
			this.usestdweightrb.CheckedChanged += new System.EventHandler(this.usestdweightrb_CheckedChanged);
			// 
			// field_seq
			// 
			this.field_seq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.field_seq.Location = new System.Drawing.Point(350, 407);
			this.field_seq.Name = "field_seq";
			this.field_seq.Size = new System.Drawing.Size(128, 20);
			this.field_seq.TabIndex = 543;
			this.field_seq.Visible = false;
			// 
			// dockagedecimals
			// 
			this.dockagedecimals.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.dockagedecimals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dockagedecimals.Location = new System.Drawing.Point(457, 120);
			this.dockagedecimals.Name = "dockagedecimals";
			this.dockagedecimals.ShowFocusRectangle = false;
			this.dockagedecimals.Size = new System.Drawing.Size(27, 19);
			this.dockagedecimals.TabIndex = 544;
			this.dockagedecimals.TabStop = false;
			this.dockagedecimals.Text = "2";
			this.dockagedecimals.Click += new System.EventHandler(this.dockagedecimals_Click);
			// 
			// shrinkdecimals
			// 
			this.shrinkdecimals.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.shrinkdecimals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.shrinkdecimals.Location = new System.Drawing.Point(457, 176);
			this.shrinkdecimals.Name = "shrinkdecimals";
			this.shrinkdecimals.ShowFocusRectangle = false;
			this.shrinkdecimals.Size = new System.Drawing.Size(27, 19);
			this.shrinkdecimals.TabIndex = 545;
			this.shrinkdecimals.TabStop = false;
			this.shrinkdecimals.Text = "2";
			this.shrinkdecimals.Click += new System.EventHandler(this.shrinkdecimals_Click);
			// 
			// qtydecimals
			// 
			this.qtydecimals.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.qtydecimals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.qtydecimals.Location = new System.Drawing.Point(457, 199);
			this.qtydecimals.Name = "qtydecimals";
			this.qtydecimals.ShowFocusRectangle = false;
			this.qtydecimals.Size = new System.Drawing.Size(27, 19);
			this.qtydecimals.TabIndex = 546;
			this.qtydecimals.TabStop = false;
			this.qtydecimals.Text = "3";
			this.qtydecimals.Click += new System.EventHandler(this.qtydecimals_Click);
			// 
			// unitpricedecimals
			// 
			this.unitpricedecimals.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.unitpricedecimals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.unitpricedecimals.Location = new System.Drawing.Point(457, 223);
			this.unitpricedecimals.Name = "unitpricedecimals";
			this.unitpricedecimals.ShowFocusRectangle = false;
			this.unitpricedecimals.Size = new System.Drawing.Size(27, 19);
			this.unitpricedecimals.TabIndex = 547;
			this.unitpricedecimals.TabStop = false;
			this.unitpricedecimals.Text = "4";
			this.unitpricedecimals.Click += new System.EventHandler(this.unitpricedecimals_Click);
			// 
			// numfields
			// 
			this.numfields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.numfields.Location = new System.Drawing.Point(455, 272);
			this.numfields.Name = "numfields";
			this.numfields.Size = new System.Drawing.Size(66, 20);
			this.numfields.TabIndex = 571;
			this.numfields.Text = "1";
			this.numfields.Visible = false;
			// 
			// fworkvalues2
			// 
			this.fworkvalues2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.fworkvalues2.Location = new System.Drawing.Point(130, 407);
			this.fworkvalues2.Name = "fworkvalues2";
			this.fworkvalues2.Size = new System.Drawing.Size(108, 20);
			this.fworkvalues2.TabIndex = 572;
			this.fworkvalues2.Visible = false;
			// 
			// fworkupdate
			// 
			this.fworkupdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.fworkupdate.Location = new System.Drawing.Point(238, 407);
			this.fworkupdate.Name = "fworkupdate";
			this.fworkupdate.Size = new System.Drawing.Size(108, 20);
			this.fworkupdate.TabIndex = 573;
			this.fworkupdate.Visible = false;
			// 
			// prodsale
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(488, 425);
			this.ControlBox = false;
			this.Controls.Add(this.fworkupdate);
			this.Controls.Add(this.fworkvalues2);
			this.Controls.Add(this.storageid);
			this.Controls.Add(this.numfields);
			this.Controls.Add(this.unitpricedecimals);
			this.Controls.Add(this.qtydecimals);
			this.Controls.Add(this.shrinkdecimals);
			this.Controls.Add(this.dockagedecimals);
			this.Controls.Add(this.testweightbox);
			this.Controls.Add(this.label40);
			this.Controls.Add(this.stdtestweight);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.taredecimals);
			this.Controls.Add(this.grossdecimals);
			this.Controls.Add(this.fworkvalues);
			this.Controls.Add(this.fworkfields);
			this.Controls.Add(this.field);
			this.Controls.Add(this.acctid);
			this.Controls.Add(this.detailid);
			this.Controls.Add(this.masterid);
			this.Controls.Add(this.cropyear);
			this.Controls.Add(this.farmname);
			this.Controls.Add(this.inventorybtn);
			this.Controls.Add(this.fieldworkbox);
			this.Controls.Add(this.quantitylbl);
			this.Controls.Add(this.netlbl);
			this.Controls.Add(this.tarelbl);
			this.Controls.Add(this.grosslbl);
			this.Controls.Add(this.fieldwrkbtn);
			this.Controls.Add(this.shrinkagemeasure);
			this.Controls.Add(this.dockagemeasure);
			this.Controls.Add(this.netval);
			this.Controls.Add(this.marketval);
			this.Controls.Add(this.share);
			this.Controls.Add(this.totmarketval);
			this.Controls.Add(this.unitprice);
			this.Controls.Add(this.quantity);
			this.Controls.Add(this.shrinkage);
			this.Controls.Add(this.netunitlist);
			this.Controls.Add(this.dockage);
			this.Controls.Add(this.tare);
			this.Controls.Add(this.gross);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.trandatelbl);
			this.Controls.Add(this.storedinlbl);
			this.Controls.Add(this.harvestacres);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.truckadd);
			this.Controls.Add(this.driveradd);
			this.Controls.Add(this.cropadd);
			this.Controls.Add(this.binadd);
			this.Controls.Add(this.trucklist);
			this.Controls.Add(this.driverlist);
			this.Controls.Add(this.ticketnum);
			this.Controls.Add(this.grade);
			this.Controls.Add(this.moisture);
			this.Controls.Add(this.protein);
			this.Controls.Add(this.testweight);
			this.Controls.Add(this.croplist);
			this.Controls.Add(this.harvestdate);
			this.Controls.Add(this.storedinlist);
			this.Controls.Add(this.transtypebox);
			this.Controls.Add(this.storagetype);
			this.Controls.Add(this.storagename);
			this.Controls.Add(this.trantype);
			this.Controls.Add(this.notes);
			this.Controls.Add(this.ledger_seq);
			this.Controls.Add(this.tm_seq);
			this.Controls.Add(this.td_seq);
			this.Controls.Add(this.storageinfo);
			this.Controls.Add(this.field_seq);
			this.Controls.Add(this.recid);
			this.Controls.Add(this.recinfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "prodsale";
			this.Text = "Crop Production/Sale...";
			this.Load += new System.EventHandler(this.prodsale_Load);
			((System.ComponentModel.ISupportInitialize)(this.transtypebox)).EndInit();
			this.transtypebox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.storedinlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.croplist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.driverlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trucklist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.netunitlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.storageinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.operatorlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pullequiplist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pwrequiplist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.worktypelist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldworkbox)).EndInit();
			this.fieldworkbox.ResumeLayout(false);
			this.fieldworkbox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.recinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.testweightbox)).EndInit();
			this.testweightbox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
