/*
 * Handles the main form's menu commands and fills its ranch, herd, farm, field and crop-year
 * drop-downs from the "selmero" database. Most menu handlers open a dialog or an MDI child window,
 * and several simply forward to another handler. Changing the ledger year rewrites the shared
 * currentledgerbegdate and currentledgerenddate fields and reopens any open transactions window.
 * The crop side is a chain: a farm change fills the fields, and a field change fills its crop
 * years and loads the map. Ranch and herd refills detach their change handler while rebuilding,
 * restore the saved selection, then call the handler once themselves.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Globalization;
using System.Data;
using System.Data.OleDb;

namespace selmero
{
	public partial class mainfrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The dialog's mode is passed by writing the Text of its controls named "setget" and
		/// "function" before ShowDialog, so they are set when the dialog first appears.
		/// </summary>
		private void changePasswordToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			passwd setpass = new passwd();
			setpass.Controls["setget"].Text="SET";
			setpass.Controls["function"].Text="LEDGER";
			setpass.Width=225;
			setpass.Height=125;
			setpass.StartPosition=FormStartPosition.CenterParent;
			setpass.ShowDialog(this);
		}

		/// <summary>
		/// One chained assignment sets both the menu check mark and the ENTERasTAB flag, so the two
		/// always agree after a click.
		/// </summary>
		private void processENTERKeyAsTABToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
		    if (processENTERKeyAsTABToolStripMenuItem.Checked == true)
		    {
		        processENTERKeyAsTABToolStripMenuItem.Checked = ENTERasTAB = false;
		    }
		    else
		    {
		        processENTERKeyAsTABToolStripMenuItem.Checked = ENTERasTAB = true;
		    }
		}
		private void capitalAssetSalesToolStripMenuItem_Click(System.Object sender,
			System.EventArgs e)
		{
		}

		private void capitalAssetPurchasesToolStripMenuItem_Click(System.Object sender,
			System.EventArgs e)
		{
		}

		private void aRReportsToolStripMenuItem_Click(System.Object sender,
			System.EventArgs e)
		{
		}
		//PICKLISTS

		private void pickListsToolStripMenuItem1_Click(System.Object sender,System.EventArgs e)
		{
			// The form opens as a non-modal MDI child, roughly centred on the active form and
			// moved 125 pixels left. For example, with an active form 1000 wide and a child 400
			// wide, Left = 500 - 200 - 125 = 175.
			selmero.CropandField.picklists pickfrm=new selmero.CropandField.picklists();
			pickfrm.MdiParent=this;
			pickfrm.StartPosition = FormStartPosition.Manual;
			pickfrm.Left=Form.ActiveForm.Width/2-pickfrm.Width/2 - 125;
			pickfrm.Top=Form.ActiveForm.Height/2-pickfrm.Height/2;
			pickfrm.Show();
		}

		private void binVolumesToolStripMenuItem_Click(System.Object sender,System.EventArgs e)
		{
			// Same placement as the pick list, with no left shift.
			selmero.CropandField.binvol binvolfrm=new selmero.CropandField.binvol();
			binvolfrm.MdiParent=this;
			binvolfrm.StartPosition = FormStartPosition.Manual;
			binvolfrm.Left=Form.ActiveForm.Width/2-binvolfrm.Width/2;
			binvolfrm.Top=Form.ActiveForm.Height/2-binvolfrm.Height/2;
			binvolfrm.Show();
		}
		private void calculatorToolStripMenuItem_Click(System.Object sender,System.EventArgs e)
		{
			// The calculator is shown modeless and owned by this form, so the user can keep
			// working while it stays open.
			calculatorfrm frmcalc=new calculatorfrm();
			frmcalc.StartPosition=FormStartPosition.CenterParent;
			frmcalc.Show(this);
		}

		private void closeYearToolStripMenuItem_Click(System.Object sender,System.EventArgs e)
		{
			//cannot close if ledger has already been closed
			if(currentledger.Contains("__"))
			{
				// A ledger name containing "__" counts as closed. Closed-year files use the same
				// separator, as in <year>__<ledger>.edb.
				MessageBox.Show("This ledger has already been closed","Notice");
				return;
			}

			close_year cy=new close_year();
			cy.StartPosition=FormStartPosition.CenterParent;
			cy.ShowDialog(this);
			// After the close dialog the ledger list is refilled. The change handler is then
			// called directly with null arguments so the current ledger state follows the
			// refreshed combo.
			fillledgercombo();
			ledgercombo_ValueChanged(null,null);
		}
		/// <summary>
		/// For "CURRENT" the dates are reloaded from the ledger record. For any other year, the
		/// year in the stored begin date is replaced, and the end date falls one day before its
		/// anniversary. The transactions window is then reopened, and a past year's ledger file is
		/// brought up to the structure of sample.edb.
		/// </summary>
		private void ledgeryearcombo_ValueChanged(object sender, EventArgs e)
		{
			dbutil db=new dbutil();

			// A null value means no year is selected, so the current ledger state is left
			// unchanged.
			if (ledgeryearcombo.Value==null)
			{
				return;
			}
			currentledgeryear=ledgeryearcombo.Value.ToString();

			if (currentledgeryear.ToUpper()=="CURRENT")
			{
				// The current year takes its dates straight from the ledger record. It then
				// returns early, so the structure check at the end never runs for the current
				// ledger.
				currentledgerbegdate=db.getledgervalue(currentledgerseq,"BEGDATE");
				currentledgerenddate=db.getledgervalue(currentledgerseq,"ENDDATE");
				// Closing and reopening an open transactions window makes it load the newly chosen
				// year. The break leaves the loop right after Close, before the enumeration goes
				// on over a collection that has just changed.
				foreach (Form f in Application.OpenForms) 
				{
					if (f is transmainfrm)
					{
						// An animated busy cursor from busy.ani in the startup folder is shown
						// while the window is rebuilt.
						this.Cursor = AdvancedCursors.Create(Application.StartupPath+"\\busy.ani");
						f.Close();
						transactionsToolStripMenuItem_Click(null,null);
						this.Cursor = Cursors.Default;
						break;
					}
				}
				
				
				return;
			}
			// The year is replaced below, so only the month and day of the begin date carry into
			// the new dates.
			DateTime d1=DateTime.Parse(currentledgerbegdate,System.Globalization.CultureInfo.InvariantCulture);
			DateTime d2=DateTime.Parse(currentledgerenddate,System.Globalization.CultureInfo.InvariantCulture);

			// Formatting as "MM/dd/yyyy" makes Substring(0,6) the "MM/dd/" prefix, for example
			// "07/01/".
			string d3=d1.ToString("MM/dd/yyyy");
			string d4=d2.ToString("MM/dd/yyyy");
			// For YEARTYPE "2" the begin year is one less than the selected year. For example, a
			// 07/01 start with 2015 selected gives 07/01/2014 to 06/30/2015.
			if (db.getledgervalue(currentledgerseq,"YEARTYPE")=="2")
			{
				int year1 = int.Parse(ledgeryearcombo.Value.ToString())-1;
				currentledgerbegdate=d3.Substring(0,6)+year1.ToString();
				DateTime d5=DateTime.Parse(currentledgerbegdate,System.Globalization.CultureInfo.InvariantCulture);
				// The end date is one day before the same day a year later. For example,
				// 01/01/2014 gives 12/31/2014. Adding the year first keeps a 03/01 start
				// ending on the last day of February in both leap and common years.
				d5=d5.AddYears(1);
				d5=d5.AddDays(-1);
				currentledgerenddate=d5.ToString("MM/dd/yyyy");
			}
			else
			{
				// Otherwise the selected year is the begin year. For example, a 07/01 start with
				// 2014 selected gives 07/01/2014 to 06/30/2015.
				currentledgerbegdate=d3.Substring(0,6)+currentledgeryear;
				DateTime d5=DateTime.Parse(currentledgerbegdate,System.Globalization.CultureInfo.InvariantCulture);
				d5=d5.AddYears(1);
				d5=d5.AddDays(-1);
				currentledgerenddate=d5.ToString("MM/dd/yyyy");
			}
			db.logmessage(currentledgeryear);
			db.logmessage(currentledgerbegdate);
			db.logmessage(currentledgerenddate);

			foreach (Form f in Application.OpenForms) 
			{
				if (f is transmainfrm)
				{
					this.Cursor = AdvancedCursors.Create(Application.StartupPath+"\\busy.ani");
					f.Close();
					transactionsToolStripMenuItem_Click(null,null);
					this.Cursor = Cursors.Default;
					break;
				}
			}
			//check db structure
			if (currentledgeryear.ToUpper()!="CURRENT")
			{
				//run the update to make sure prior year ledger is current
				CompareLibfrm cdb=new CompareLibfrm();
				// A prior-year ledger lives in the data path's Ledgers folder as
				// <year>__<ledger>.edb, the same name removeYear deletes. It is compared with
				// sample.edb in the startup folder.
				string filepath=db.getdatapath(null) + "\\Ledgers\\" + ledgeryearcombo.Text + "__" + currentledger+ ".edb";
				cdb.compare_and_update_db(filepath,Application.StartupPath+"\\sample.edb",true);
			}

		}
		//FARMS FIELDS
		private void farmsFieldsToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			// This dialog is not an MDI child, so its position adds the active form's Left and Top
			// to place it in screen coordinates, about centred and 100 pixels left.
			picklist_farm plistfrm = new picklist_farm();

			plistfrm.Text="Farm Setup";
			plistfrm.StartPosition = FormStartPosition.Manual;
			
				plistfrm.Left=Form.ActiveForm.Left+Form.ActiveForm.Width/2-plistfrm.Width/2-100;
				plistfrm.Top=Form.ActiveForm.Top+Form.ActiveForm.Height/2-plistfrm.Height/2;
			
			plistfrm.ShowDialog(Form.ActiveForm);
			// The farm is captured after the dialog closes and before the refill. The refill
			// selects the first row, and then the earlier farm is put back in upper case to match
			// the UCASE(FARM) values fillfarmcombo binds.
			object curfarm = farmcombo.Value;

			fillfarmcombo();
			if (curfarm != null)
				farmcombo.Value = curfarm.ToString().ToUpper();
		}

		private void manageProfilesToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			profile_manage pmgfrm=new profile_manage();
			pmgfrm.StartPosition=FormStartPosition.CenterParent;
			pmgfrm.ShowDialog(this);
			// The profile list is refilled after the dialog closes, so profiles added or removed
			// there appear.
			fillprofilecombo();
		}

		private void removeYearToolStripMenuItem_Click(System.Object sender,System.EventArgs e)
		{
			dbutil db=new dbutil();
			// The current year can never be removed. The comparison ignores case.
			if (currentledgeryear.ToUpper()=="CURRENT")
			{
				MessageBox.Show("You cannot remove the current ledger year","NOTICE");
				return;
			}
			if(MessageBox.Show("Are you sure you want to remove ledger year "+ledgeryearcombo.Text+"?","Remove Year...",MessageBoxButtons.YesNo)==DialogResult.No) return;

			string dbpath=db.getdatapath(null);
			// Nothing happens unless the closed-year file exists. Its "~~" backup is deleted
			// first, then the file itself. A failed delete is shown in a message box, and the year
			// list is still refilled.
			if (File.Exists(dbpath+"\\Ledgers\\"+ledgeryearcombo.Text+"__"+currentledger+".edb"))
			{
				try 
				{
					//remove the backup first
					if (File.Exists(dbpath+"\\Ledgers\\"+ledgeryearcombo.Text+"~~"+currentledger+".edb"))
					{
						File.Delete(dbpath+"\\Ledgers\\"+ledgeryearcombo.Text+"~~"+currentledger+".edb");
					}
					File.Delete(dbpath+"\\Ledgers\\"+ledgeryearcombo.Text+"__"+currentledger+".edb");
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}

				fillledgeryearcombo();
			}
		}

		//maint menu handlers
		private void backupToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// These maintenance entries forward to the matching handlers, so each pair of menu
			// items behaves the same.
			backupToolStripMenuItem_Click(sender,e);
		}

		private void calendarDiaryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			toolStripMenuItem1_Click(sender,e);
		}

		private void printerSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			printerSetupToolStripMenuItem_Click(sender,e);
		}

		private void restoreToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			restoreToolStripMenuItem_Click(sender,e);
		}

		private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			exitToolStripMenuItem_Click(sender,e);
		}
		//options menu handlers
		private void changePasswordToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// The options entries likewise forward to their existing handlers.
			changePasswordToolStripMenuItem_Click(sender,e);
		}

		private void registrationInfoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			registrationInformationToolStripMenuItem_Click(sender,e);
		}

		private void backgroundToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			setbkgrnd bkfrm=new setbkgrnd();
			bkfrm.MdiParent=this;
			bkfrm.StartPosition=FormStartPosition.CenterParent;
			// The "dbkey" control names the system value FR_BMPFILE, the same key loadmapfile
			// reads for the default background.
			bkfrm.Controls["dbkey"].Text="FR_BMPFILE";
			bkfrm.Show();
		}
		// Crop & Fields Menu Item Handlers
		private void metricConversionsToolStripMenuItem_Click(System.Object sender,System.EventArgs e)
		{
			// Placed like the pick list, but shifted 100 pixels left.
			selmero.CropandField.metric_convert mcfrm=new selmero.CropandField.metric_convert();
			mcfrm.MdiParent=this;
			mcfrm.StartPosition=FormStartPosition.Manual;
			mcfrm.Left=Form.ActiveForm.Width/2-mcfrm.Width/2-100;
			mcfrm.Top=Form.ActiveForm.Height/2-mcfrm.Height/2;
			mcfrm.Show();
		}
		/// <summary>
		/// Rebuilds the ranch list from lsmgr_ranch. It selects the first row, then the ranch whose
		/// sequence was saved under LSMGR_LSTRANCH_SEQ. The change handler stays detached until the
		/// end.
		/// </summary>
		public void fillranchcombo()
		{
			DataSet ds;
			string tblname="";
			string sqlstr ="";
			// Removing with a new delegate works because delegates compare equal by target and
			// method.
			ranchcombo.ValueChanged -=new EventHandler(ranchcombo_ValueChanged);
			ranchcombo.Clear();
			
			ranchcombo.DropDownList.Columns.Clear();
			ranchcombo.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True;
			ranchcombo.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeaders;
			dbutil db=new dbutil();
			db.logmessage("fillranchcombo 1");

			// A connection is opened for each fill and closed once the adapter has filled the
			// DataSet.
			OleDbConnection Conn=new OleDbConnection(db.getconnectionstring("selmero",false));
			Conn.Open();
			OleDbCommand cmdr;
			OleDbDataAdapter Adpt;
			cmdr=Conn.CreateCommand();
			Adpt=new OleDbDataAdapter();
			ds = new DataSet();
			tblname = "lsmgr_ranch";
			sqlstr="select RANCH,sequence,LEDGER from "+tblname+" ";
			cmdr.CommandText=sqlstr;
			Adpt.SelectCommand=cmdr;
			Adpt.Fill(ds, tblname);
			DataTable dt=ds.Tables[tblname];

			db.logmessage("fillranchcombo 2");
			ranchcombo.DataSource=ds.DefaultViewManager;
			ranchcombo.DataMember=tblname;
			db.logmessage("fillranchcombo 3");
			// RetrieveStructure builds the drop-down columns from the bound table, so the
			// visibility settings below must come after it.
			ranchcombo.DropDownList.RetrieveStructure();
	
			ranchcombo.DisplayMember="RANCH";
			ranchcombo.ValueMember="SEQUENCE";
	
			ranchcombo.DropDownList.Columns["RANCH"].Visible=true;
			ranchcombo.DropDownList.Columns["SEQUENCE"].Visible=false;
			ranchcombo.DropDownList.Columns["LEDGER"].Visible=false;
			db.logmessage("fillranchcombo 4");
			ranchcombo.DropDownList.AutoSizeColumns();
			Conn.Close();
			ranchcombo.Text="";
			// The selection is cleared, then set to the first row when there is one, before any
			// saved ranch replaces it.
			ranchcombo.SelectedIndex=-1;
			if (ranchcombo.DropDownList.RowCount>0)
			{
				ranchcombo.SelectedIndex=0;

			}
			// see if list exists - get the value (UNIQUE key - not name)
			string cv=db.getmiscvalue("LSMGR_LSTRANCH_SEQ");
			db.logmessage("fill ranch-"+cv);
			// An empty misc value means no ranch was saved, so the first row stays selected.
			if (cv!="")
			{
				ranchcombo.Value=cv;
			}
			ranchcombo.ValueChanged +=new EventHandler(ranchcombo_ValueChanged);
			// The handler then runs once for the ranch the box shows: it makes that ranch and its
			// ledger current and lists its herds.
			ranchcombo_ValueChanged(null,null);
		}

		/// <summary>
		/// Lists the herds of the selected ranch from lsmgr_herd. It selects the first one, then
		/// the herd saved under LSMGR_LSTHERD_SEQ.
		/// </summary>
		public void fillherdcombo()
		{
			DataSet ds;
			string tblname="";
			string sqlstr ="";
			// As in fillranchcombo, the change handler is detached while the list is rebuilt and
			// reselected, so choosing the first herd does not overwrite the saved one.
			herdcombo.ValueChanged -=new EventHandler(herdcombo_ValueChanged);


			
			herdcombo.Clear();
			
			herdcombo.DropDownList.Columns.Clear();
			herdcombo.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True;
			herdcombo.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeaders;

			dbutil db=new dbutil();

			OleDbConnection Conn=new OleDbConnection(db.getconnectionstring("selmero",false));
			Conn.Open();
			OleDbCommand cmdr;
			OleDbDataAdapter Adpt;
			cmdr=Conn.CreateCommand();
			Adpt=new OleDbDataAdapter();
			ds = new DataSet();
			tblname = "lsmgr_herd";
			// OleDb binds "?" placeholders by position, not by the name given to AddWithValue.
			// With no ranch selected, Convert.ToString(null) gives an empty string.
			sqlstr="select HERDNAME,sequence from "+tblname+" where ranch_seq=?";
			cmdr.CommandText=sqlstr;
			cmdr.Parameters.AddWithValue("ranch_seq", Convert.ToString(ranchcombo.Value));
			Adpt.SelectCommand=cmdr;
			Adpt.Fill(ds, tblname);
			DataTable dt=ds.Tables[tblname];

			herdcombo.DataSource=ds.DefaultViewManager;
			herdcombo.DataMember=tblname;
			herdcombo.DropDownList.RetrieveStructure();
	
			herdcombo.DisplayMember="HERDNAME";
			herdcombo.ValueMember="SEQUENCE";
	
			herdcombo.DropDownList.Columns["HERDNAME"].Visible=true;
			herdcombo.DropDownList.Columns["SEQUENCE"].Visible=false;
			herdcombo.DropDownList.AutoSizeColumns();
			Conn.Close();
			herdcombo.Text="";
			if (herdcombo.DropDownList.RowCount>0)
			{
				herdcombo.SelectedIndex=0;
			}
			// see if list exists - get the value (UNIQUE key - not name)
			string cv=db.getmiscvalue("LSMGR_LSTHERD_SEQ");
			// A saved herd sequence is selected, and the combo's resulting value is then written
			// back under the same key.
			if (cv!="")
			{
				herdcombo.Value=cv;
			db.setmiscvalue("LSMGR_LSTHERD_SEQ",herdcombo.Value.ToString());
			}
			herdcombo.ValueChanged +=new EventHandler(herdcombo_ValueChanged);
			// and then runs once, so the current herd is the one the box shows.
			herdcombo_ValueChanged(null,null);
		}

		/// <summary>
		/// Binds F_FARM with FARM as both display and value. Its columns are added by hand rather
		/// than by RetrieveStructure. The hidden LEDGER column is what farmcombo_ValueChanged reads
		/// for the farm's ledger.
		/// </summary>
		public void fillfarmcombo()
		{
			DataSet ds;
			string tblname="";
			string sqlstr ="";
			farmcombo.DropDownList.ClearStructure();
			farmcombo.DropDownList.Columns.Clear();
			farmcombo.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True;
			farmcombo.DropDownList.ColumnAutoResize=true;
			farmcombo.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.AllCellsAndHeader;

			dbutil db=new dbutil();
			OleDbConnection Conn=new OleDbConnection(db.getconnectionstring("selmero",false));
			Conn.Open();
			OleDbCommand cmdr;
			OleDbDataAdapter Adpt;
			cmdr=Conn.CreateCommand();
			Adpt=new OleDbDataAdapter();
			ds = new DataSet();
			tblname = "F_FARM";
			// UCASE upper-cases the farm names in the query, so every value in this list is upper
			// case.
			sqlstr="select UCASE(FARM) AS FARM,LEDGER from "+tblname;
			cmdr.CommandText=sqlstr;
			Adpt.SelectCommand=cmdr;
			Adpt.Fill(ds, tblname);
			DataTable dt=ds.Tables[tblname];

			farmcombo.DataSource=ds.DefaultViewManager;
			farmcombo.DataMember=tblname;
			farmcombo.SelectInDataSource=true;
			farmcombo.DisplayMember="FARM";
			farmcombo.ValueMember="FARM";
			farmcombo.DropDownList.Columns.Add("FARM", Janus.Windows.GridEX.ColumnType.Text);
			farmcombo.DropDownList.Columns["FARM"].Visible=true;
			farmcombo.DropDownList.Columns.Add("LEDGER", Janus.Windows.GridEX.ColumnType.Text);
			farmcombo.DropDownList.Columns["LEDGER"].Visible=false;
			Conn.Close();
			if (farmcombo.DropDownList.RowCount>0)
			{
				farmcombo.SelectedIndex=0;
			}
		}

		/// <summary>
		/// Lists the distinct years recorded for the chosen farm and field, newest first. Both
		/// sides are upper-cased, so the match ignores case, and the texts pass through db.cleanstr
		/// before going into the SQL. No row is selected here.
		/// </summary>
		public void fillcropyearcombo()
		{
			DataSet ds;
			string tblname="";
			string sqlstr ="";
			cropyearcombo.DropDownList.ClearStructure();
			cropyearcombo.DropDownList.Columns.Clear();
			cropyearcombo.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True;
			cropyearcombo.DropDownList.ColumnAutoResize=true;
			cropyearcombo.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.AllCellsAndHeader;

			dbutil db=new dbutil();
			OleDbConnection Conn=new OleDbConnection(db.getconnectionstring("selmero",false));
			Conn.Open();
			OleDbCommand cmdr;
			OleDbDataAdapter Adpt;
			cmdr=Conn.CreateCommand();
			Adpt=new OleDbDataAdapter();
			ds = new DataSet();
			tblname = "F_FLDATA";
			sqlstr="select DISTINCT YEAR from "+tblname+" WHERE UCASE(FARM)='"+db.cleanstr(farmcombo.Text.ToUpper())+"' AND UCASE(FIELD)='"+db.cleanstr(fieldcombo.Text.ToUpper())+"' ORDER BY YEAR DESC";
			cmdr.CommandText=sqlstr;
			Adpt.SelectCommand=cmdr;
			Adpt.Fill(ds, tblname);
			DataTable dt=ds.Tables[tblname];

			cropyearcombo.DataSource=ds.DefaultViewManager;
			cropyearcombo.DataMember=tblname;
			cropyearcombo.DisplayMember="YEAR";
			cropyearcombo.ValueMember="YEAR";
			cropyearcombo.DropDownList.Columns.Add("YEAR", Janus.Windows.GridEX.ColumnType.Text);
			cropyearcombo.DropDownList.Columns["YEAR"].Visible=true;
			cropyearcombo.SelectInDataSource=true;
			Conn.Close();

		}

		/// <summary>
		/// Lists the distinct upper-cased field names recorded for the chosen farm and selects the
		/// first one when there is any.
		/// </summary>
		public void fillfieldcombo()
		{
			DataSet ds;
			string tblname="";
			string sqlstr ="";

			fieldcombo.DropDownList.ClearStructure();
			fieldcombo.DropDownList.Columns.Clear();
			fieldcombo.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True;
			fieldcombo.DropDownList.ColumnAutoResize=true;
			fieldcombo.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.AllCellsAndHeader;

			dbutil db=new dbutil();
			OleDbConnection Conn=new OleDbConnection(db.getconnectionstring("selmero",false));
			Conn.Open();
			OleDbCommand cmdr;
			OleDbDataAdapter Adpt;
			cmdr=Conn.CreateCommand();
			Adpt=new OleDbDataAdapter();
			ds = new DataSet();
			tblname = "F_FLDATA";
			sqlstr="select DISTINCT UCASE(FIELD) AS FIELD from "+tblname+" WHERE UCASE(FARM)='"+db.cleanstr(farmcombo.Text.ToUpper())+"'";
			cmdr.CommandText=sqlstr;
			Adpt.SelectCommand=cmdr;
			Adpt.Fill(ds, tblname);
			DataTable dt=ds.Tables[tblname];

			fieldcombo.DataSource=ds.DefaultViewManager;
			fieldcombo.DataMember=tblname;
			fieldcombo.DisplayMember="FIELD";
			fieldcombo.ValueMember="FIELD";
			fieldcombo.DropDownList.Columns.Add("FIELD", Janus.Windows.GridEX.ColumnType.Text);
			fieldcombo.DropDownList.Columns["FIELD"].Visible=true;
			Conn.Close();
			if (fieldcombo.DropDownList.RowCount>0)
			{
				fieldcombo.SelectedIndex=0;
			}
		}

		/// <summary>
		/// Records the farm name and its ledger from the hidden LEDGER column of the selected row,
		/// then refills the fields.
		/// </summary>
		private void farmcombo_ValueChanged(object sender, EventArgs e)
		{
			dbutil db=new dbutil();
			//record the session info
			try
			{
				currentfarm=farmcombo.Text;
				currentfarmledger=farmcombo.DropDownList.GetValue("LEDGER").ToString();
				db.logmessage(currentfarm);
				db.logmessage(currentfarmledger);
				fillfieldcombo();
				
			}
			catch(Exception ex)
			{
				// Any exception is only logged. Session fields after the failing step keep their
				// earlier values.
				db.logmessage(ex.Message);
			}
			
		}

		private void cropyearcombo_ValueChanged(object sender, EventArgs e)
		{
			dbutil db=new dbutil();
			//record the session info
			currentcropyear=cropyearcombo.Text;
			db.logmessage(currentcropyear);
		}

		/// <summary>
		/// Records the field, then refills its crop years. Because fillcropyearcombo selects no
		/// row, loadmapfile looks up the map with currentcropyear as it already stands.
		/// </summary>
		private void fieldcombo_ValueChanged(object sender, EventArgs e)
		{
			dbutil db=new dbutil();
			//record the session info

			currentfield=fieldcombo.Text;
			db.logmessage(currentfield);
			//set the ag mgr
			fillcropyearcombo();
			//set the map
			loadmapfile();
		}
		//================MAP
		private void loadmapfile()
		{
			dbutil db=new dbutil();
		    string mapfile=db.getfielddatavalue(currentfarm,currentfield,currentcropyear,"MAPFILE");
		    if (mapfile.Length>0)
		    {
		        db.Change_BackgroundImage(mapfile);
		        if (Form.ActiveForm!=null) Form.ActiveForm.Refresh();
		    }
		    else
		    {
                try 
                {
                    string bmpstr = db.getsysdatavalue("FR_BMPFILE");
                    if (bmpstr.Length <= 0)
                    {
                        bmpstr = Application.StartupPath + "\\IMAGES\\BARN1.JPG";
                    }
                    else
                    {
                        // The name counts as bare when the file-name part equals the whole string,
                        // ignoring case. A value with any folder part is used as given.
                        if(Path.GetFileName(bmpstr).ToUpper()==bmpstr.ToUpper())
                        {
                            bmpstr = Application.StartupPath + "\\IMAGES\\" + bmpstr;
                        }
                    }
                    db.Change_BackgroundImage(bmpstr);
                    // In the fallback, this form's own BackgroundImage is also loaded from the
                    // file. Any failure here is logged.
                    this.BackgroundImage = Image.FromFile(bmpstr);
                }
                catch (Exception e)
                {
                    db.logmessage(e.Message);
                }
		    }
		}

		//menus
//pick lists and csv files
		private void vendorListToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			dbutil db=new dbutil();
			db.exportvendorcsv();
		}

		private void costCenterAllocationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			selmero.Reports.rptctl_costctr_tran rptfrm=new selmero.Reports.rptctl_costctr_tran();
			rptfrm.StartPosition=FormStartPosition.CenterParent;
			rptfrm.ShowDialog(this);
		}

		private void checkGroupIntegrityToolStripMenuItem_Click(object sender, EventArgs e)
		{
			dbutil db=new dbutil();
			// An empty result means no account has an invalid Group ID.
			string result=db.checkCOAgroupintegrity();
			if (result.Length>0)
			{
				MessageBox.Show("The following accounts have an invalid Group ID:\n\n"+ result+
					"\nPlease correct this before entering transactions","ALERT");
			}
			else MessageBox.Show("No problems were found");
		}


		//memos
		private void preDefinedMemosToolStripMenuItem_Click(object sender, EventArgs e)
		{
			import7memos memofrm=new import7memos();
			memofrm.StartPosition=FormStartPosition.CenterParent;
			memofrm.ShowDialog(this);
		}
		private void calendarDiaryEntriesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			import7diary diaryfrm=new import7diary();
			diaryfrm.StartPosition=FormStartPosition.CenterParent;
			diaryfrm.ShowDialog(this);
		}
		//migrate
		private void dataImportWizardToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			dbutil db=new dbutil();

			//create the migrate folder if it doesnt exist
			if (!Directory.Exists(db.getdatapath(null)+"\\Migrate"))
			{
				Directory.CreateDirectory(db.getdatapath(null)+"\\Migrate");
			}
			cf_importwiz miwfrm=new cf_importwiz();
			miwfrm.StartPosition=FormStartPosition.CenterParent;
			miwfrm.Width=300;
			miwfrm.Height=300;
			miwfrm.ShowDialog(Form.ActiveForm);
			return;
		}

		private void cleanTransactionDataToolStripMenuItem_Click(object sender,EventArgs e)
		{
			dbutil db=new dbutil();
			// The current ledger is cleaned at once, with no confirmation prompt.
			db.cleanledger(currentledger);
		}

		private void reconcileDateEditorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			reconciledate_maint miwfrm=new reconciledate_maint();
			miwfrm.StartPosition=FormStartPosition.CenterParent;
			miwfrm.ShowDialog(this);

		}


		//reports menu
		private void infoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// One report window serves many reports. The report is chosen by the text put in its
			// "reportname" control, and the caption is set separately.
			CropandField.Reports.rptctl rptfrm=new selmero.CropandField.Reports.rptctl();
			rptfrm.StartPosition=FormStartPosition.CenterParent;
			rptfrm.Text="Farm Information";
			rptfrm.Controls["reportname"].Text="farms_fields";
			rptfrm.ShowDialog(this);

		}

		private void allActivityToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CropandField.Reports.rptctl rptfrm=new selmero.CropandField.Reports.rptctl();
			rptfrm.StartPosition=FormStartPosition.CenterParent;
			rptfrm.Text="All Activity";
			rptfrm.Controls["reportname"].Text="all_activity";
			rptfrm.ShowDialog(this);
		}
		private void chemicalToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CropandField.Reports.rptctl rptfrm=new selmero.CropandField.Reports.rptctl();
			rptfrm.StartPosition=FormStartPosition.CenterParent;
			rptfrm.Text="Chemical Report";
			rptfrm.Controls["reportname"].Text="chemical";
			rptfrm.ShowDialog(this);
		}

		private void fertilizerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CropandField.Reports.rptctl rptfrm=new selmero.CropandField.Reports.rptctl();
			rptfrm.StartPosition=FormStartPosition.CenterParent;
			rptfrm.Text="Fertilizer Report";
			rptfrm.Controls["reportname"].Text="fertilizer";
			rptfrm.ShowDialog(this);
		}

		private void seedingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CropandField.Reports.rptctl rptfrm=new selmero.CropandField.Reports.rptctl();
			rptfrm.StartPosition=FormStartPosition.CenterParent;
			rptfrm.Text="Crop Planting Report";
			rptfrm.Controls["reportname"].Text="crop_planting";
			rptfrm.ShowDialog(this);
		}

		private void seedTreatmentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CropandField.Reports.rptctl rptfrm=new selmero.CropandField.Reports.rptctl();
			rptfrm.StartPosition=FormStartPosition.CenterParent;
			rptfrm.Text="Seed Treatment Report";
			rptfrm.Controls["reportname"].Text="seed_treatment";
			rptfrm.ShowDialog(this);
		}
		//settings menu


		private void removeCropYearToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CropandField.remove_cropyear rfrm=new selmero.CropandField.remove_cropyear();
			rfrm.StartPosition=FormStartPosition.CenterParent;
			rfrm.ShowDialog(this);
		}

		private void unitSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CropandField.unitsettings ufrm=new selmero.CropandField.unitsettings();
			ufrm.StartPosition=FormStartPosition.CenterParent;
			ufrm.ShowDialog(this);
		}

		private void overheadPercentageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CropandField.overheadpct ufrm=new selmero.CropandField.overheadpct();
			ufrm.StartPosition=FormStartPosition.CenterParent;
			ufrm.ShowDialog(this);
		}

		private void lDPToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Payment reports use the same window, chosen with upper-case report names.
			CropandField.Reports.rptctl rfrm=new selmero.CropandField.Reports.rptctl();
			rfrm.StartPosition=FormStartPosition.CenterParent;
			rfrm.Text="LDP Payment Report";
			rfrm.Controls["reportname"].Text="PAYMENT_LDP";
			rfrm.ShowDialog(this);
		}

		private void insuranceToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			CropandField.Reports.rptctl rfrm=new selmero.CropandField.Reports.rptctl();
			rfrm.StartPosition=FormStartPosition.CenterParent;
			rfrm.Text="Insurance Payment Report";
			rfrm.Controls["reportname"].Text="PAYMENT_INSURANCE";
			rfrm.ShowDialog(this);
		}
	}
}
