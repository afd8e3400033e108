/*
 * Runs a farm-and-field setup dialog over an OleDb database. The left grid shows every f_farm row,
 * and the right grid shows the F_FLDATA rows for the selected farm and crop year; two group boxes
 * edit one farm and one field. On load the lookup combos are filled first, then the farm list.
 * Selecting a farm copies its columns into the farm editors, matches its ledger and refills the
 * year combo, whose change refills the field grid. Add clears an editor and enables it, while Edit
 * only enables it. Save inserts when the hidden farmid or fieldid box is empty and otherwise
 * updates by SEQUENCE, then reloads the grid. Each database method opens its own dbutil
 * connection, binds positional '?' parameters in the order they are added, and closes the
 * connection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using CompareLib;
using selmero.CropandField;
using System.Data;
using base1;
using System.Text;

using dbAccess;

namespace selmero
{
	/// <summary>
	/// Modal-style WinForms dialog. Its state lives in the controls themselves: the hidden farmid
	/// and fieldid boxes carry the SEQUENCE keys, the farm grid's current row supplies the FARM
	/// name, and cropyear.Text supplies the YEAR for all field queries.
	/// </summary>
	public class picklist_farm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Bound to every f_farm row. Its current row's FARM value keys the year query, the field
		/// query, field inserts, the crop-year dialog and farm deletion.
		/// </summary>
		private Janus.Windows.GridEX.GridEX farmlist;
		/// <summary>
		/// Holds the distinct YEAR values for the current farm. Its Text is passed as the YEAR
		/// parameter when selecting, inserting and deleting fields.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo cropyear;
		/// <summary>
		/// Shows F_FLDATA rows for the current farm and year. Only FIELD and ASCS are visible, but
		/// every column is read back by fieldlist_Click.
		/// </summary>
		private Janus.Windows.GridEX.GridEX fieldlist;
		private Janus.Windows.EditControls.UIButton copyaddbtn;
		private Janus.Windows.GridEX.EditControls.EditBox notes;
		/// <summary>
		/// DisplayMember is DBA and ValueMember is SEQUENCE. Saves and validation, however, read
		/// the DIRNAME cell of the drop-down's current row.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo ledgerlist;
		private Janus.Windows.GridEX.EditControls.EditBox farmidnum;
		private Janus.Windows.GridEX.EditControls.EditBox ascs;
		private Janus.Windows.GridEX.EditControls.EditBox location;
		private Janus.Windows.GridEX.EditControls.EditBox owner;
		private Janus.Windows.GridEX.EditControls.EditBox addr1;
		private Janus.Windows.GridEX.EditControls.EditBox addr2;
		private Janus.Windows.GridEX.EditControls.EditBox city;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo statelist;
		private Janus.Windows.GridEX.EditControls.EditBox zip;
		private Janus.Windows.GridEX.EditControls.EditBox county;
		private Janus.Windows.GridEX.EditControls.MaskedEditBox phone;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private Janus.Windows.EditControls.UIButton farmadd;
		private Janus.Windows.EditControls.UIButton farmedit;
		private Janus.Windows.EditControls.UIButton farmdelete;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton fielddelete;
		private Janus.Windows.EditControls.UIButton fieldedit;
		private Janus.Windows.EditControls.UIButton fieldadd;
		private Janus.Windows.EditControls.UIGroupBox farmbox;
		/// <summary>
		/// Hidden box holding the SEQUENCE of the farm being edited. When it is empty,
		/// farmsavebtn_Click inserts instead of updating.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox farmid;
		private Janus.Windows.EditControls.UIButton farmsavebtn;
		private Janus.Windows.EditControls.UIGroupBox fieldbox;
		/// <summary>
		/// Hidden box holding the SEQUENCE of the field being edited. When it is empty,
		/// fieldsavebtn_Click inserts a new field.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox fieldid;
		private Janus.Windows.EditControls.UIButton fieldsavebtn;
		private System.Windows.Forms.Label label15;
		private Janus.Windows.GridEX.EditControls.EditBox legal;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo tillagelist;
		private System.Windows.Forms.Label label14;
		private Janus.Windows.GridEX.EditControls.EditBox landlord;
		private System.Windows.Forms.Label label18;
		private Janus.Windows.GridEX.EditControls.EditBox fieldfsa;
		private System.Windows.Forms.Label label17;
		private Janus.Windows.GridEX.EditControls.EditBox fieldidnum;
		private System.Windows.Forms.Label label16;
		private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
		private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo shareagreementlist;
		/// <summary>
		/// The three land radio buttons map to SHRRNT codes "1" owned, "2" share rented and "3"
		/// cash rented, both when loading and when saving.
		/// </summary>
		private Janus.Windows.EditControls.UIRadioButton landcashrb;
		private Janus.Windows.EditControls.UIRadioButton landsharerb;
		private Janus.Windows.EditControls.UIRadioButton landownedrb;
		private System.Windows.Forms.Label label20;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo practicelist;
		private System.Windows.Forms.Label label19;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo soiltypelist;
		/// <summary>
		/// The three crop radio buttons map to DBL_CROP codes "1" single, "2" double and "3"
		/// pasture.
		/// </summary>
		private Janus.Windows.EditControls.UIRadioButton croppasturerb;
		private Janus.Windows.EditControls.UIRadioButton cropdoublerb;
		private Janus.Windows.EditControls.UIRadioButton cropsinglerb;
		private Janus.Windows.GridEX.EditControls.NumericEditBox landrent;
		private Janus.Windows.GridEX.EditControls.NumericEditBox hailinscost;
		private Janus.Windows.GridEX.EditControls.NumericEditBox cropinscost;
		private Janus.Windows.GridEX.EditControls.NumericEditBox errodibleacres;
		private Janus.Windows.GridEX.EditControls.NumericEditBox irrigatedacres;
		private Janus.Windows.GridEX.EditControls.NumericEditBox cropacres;
		private Janus.Windows.GridEX.EditControls.NumericEditBox fieldacres;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private Janus.Windows.GridEX.EditControls.EditBox insunitnum;
		private Janus.Windows.GridEX.EditControls.NumericEditBox irrigationcost;
		/// <summary>
		/// Contains the share agreement combo and the rent per acre. It is shown only when land is
		/// not owned.
		/// </summary>
		private Janus.Windows.EditControls.UIGroupBox landrentbox;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private Janus.Windows.EditControls.UIButton shareagreementadd;
		private Janus.Windows.EditControls.UIButton cropyearadd;
		private Janus.Windows.EditControls.UIButton farmcancelbtn;
		private Janus.Windows.EditControls.UIButton fieldcancelbtn;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		/// <summary>
		/// Holds the full path chosen in mapbrowse_Click, stored in the MAPFILE column.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox mapfile;
		private Janus.Windows.EditControls.UIButton mapbrowse;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		
		/// <summary>
		/// The designer builds the controls first, so the grids and combo exist before the handlers
		/// below are attached.
		/// </summary>
		public picklist_farm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			farmlist.SelectionChanged+=new EventHandler(farmlist_SelectionChanged);
			farmlist.DoubleClick+=new EventHandler(farmlist_DoubleClick);
			fieldlist.SelectionChanged+=new EventHandler(fieldlist_SelectionChanged);
			fieldlist.DoubleClick+=new EventHandler(fieldlist_DoubleClick);
			cropyear.ValueChanged+=new EventHandler(cropyear_ValueChanged);
			fieldlist.Click+=new EventHandler(fieldlist_Click);
		}

		
		/// <summary>
		/// Copies the field grid's current row into the field editors and locks the editor box.
		/// Text boxes get the column's string form, and numeric editors get the raw cell object.
		/// </summary>
		private void fieldlist_Click(object sender, System.EventArgs e)
		{
			// With an empty grid there is no current row to read, so the editors keep their
			// contents.
			if(fieldlist.RowCount<=0)
			{
				return;
			}
			legal.Text=fieldlist.GetValue("LEGAL").ToString();
			fieldidnum.Text=fieldlist.GetValue("FIELD").ToString();
			landlord.Text=fieldlist.GetValue("LANDLORD").ToString();
			tillagelist.Value=fieldlist.GetValue("TILLAGE").ToString();
			practicelist.Value=fieldlist.GetValue("TYPE").ToString();
			soiltypelist.Value=fieldlist.GetValue("SOIL").ToString();
			fieldfsa.Text=fieldlist.GetValue("ASCS").ToString();
			fieldacres.Value=fieldlist.GetValue("F_ACRES");
			cropacres.Value=fieldlist.GetValue("C_ACRES");
			errodibleacres.Value=fieldlist.GetValue("E_ACRES");
			irrigatedacres.Value=fieldlist.GetValue("I_ACRES");
			cropinscost.Value=fieldlist.GetValue("CINS_ACRE");
			hailinscost.Value=fieldlist.GetValue("HINS_ACRE");
			irrigationcost.Value=fieldlist.GetValue("IRR_ACRE");
			insunitnum.Text=fieldlist.GetValue("INS_UNIT").ToString();
			// The combo is matched on AGREE_NO, its ValueMember, so an agreement number missing
			// from F_SHARE leaves no visible selection.
			shareagreementlist.Value=fieldlist.GetValue("AGREE_NO");
			landrent.Value=fieldlist.GetValue("RENT_ACRE");
			mapfile.Text=fieldlist.GetValue("MAPFILE").ToString();

			// A code outside "1" to "3" matches no case, so the previously checked crop button
			// stays checked.
			switch(fieldlist.GetValue("DBL_CROP").ToString())
			{
				case "1":
					cropsinglerb.Checked=true;
					break;
				case "2":
					cropdoublerb.Checked=true;
					break;
				case "3":
					croppasturerb.Checked=true;
					break;
			}
			// Checking landownedrb here also runs landownedrb_CheckedChanged, which hides or shows
			// the rent box to match the stored code.
			switch(fieldlist.GetValue("SHRRNT").ToString())
			{
				case "1":
					landownedrb.Checked=true;
					break;
				case "2":
					landsharerb.Checked=true;
					break;
				case "3":
					landcashrb.Checked=true;
					break;
			}
			fieldfsa.Text=fieldlist.GetValue("ASCS").ToString();
			// Loading SEQUENCE into fieldid makes a later Save update this row rather than insert
			// a copy.
			fieldid.Text=fieldlist.GetValue("SEQUENCE").ToString();
			// The box stays disabled until the user presses Edit or Add, so a click never leaves
			// the editors writable.
			fieldbox.Enabled=false;
		}


		/// <summary>
		/// Double-clicking a field starts a new, empty field entry rather than editing the clicked
		/// one.
		/// </summary>
		private void fieldlist_DoubleClick(object sender, System.EventArgs e)
		{
			fieldadd_Click(null,null);
		}

		/// <summary>
		/// Double-clicking a farm unlocks its editors for editing, with the farm ID kept read-only.
		/// </summary>
		private void farmlist_DoubleClick(object sender, System.EventArgs e)
		{
			farmedit_Click(null,null);
		}

		
		private void fieldlist_SelectionChanged(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Loads the new current farm into the farm editors, selects its ledger, locks the farm box
		/// and refreshes the crop years, which in turn drives the field grid.
		/// </summary>
		private void farmlist_SelectionChanged(object sender, System.EventArgs e)
		{
			farmidnum.Text=farmlist.GetValue("FARM").ToString();
			ascs.Text=farmlist.GetValue("ASCS").ToString();
			owner.Text=farmlist.GetValue("OWNER").ToString();
			addr1.Text=farmlist.GetValue("ADDR1").ToString();
			addr2.Text=farmlist.GetValue("ADDR2").ToString();
			// Assigning STATE as the combo value relies on fillstatelist having already loaded the
			// ABBR rows.
			statelist.Value=farmlist.GetValue("STATE");
			city.Text=farmlist.GetValue("CITY").ToString();
			zip.Text=farmlist.GetValue("ZIP").ToString();
			county.Text=farmlist.GetValue("COUNTY").ToString();
			phone.Text=farmlist.GetValue("PHONE").ToString();
			notes.Text=farmlist.GetValue("NOTES").ToString();
			location.Text=farmlist.GetValue("LOCATION").ToString();
			// Keeps the farm's SEQUENCE so that farmsavebtn_Click takes the update path for this
			// farm.
			farmid.Text=farmlist.GetValue("SEQUENCE").ToString();
			
			
			foreach(Janus.Windows.GridEX.GridEXRow row in ledgerlist.DropDownList.GetRows())
			{


				
				// Both sides are upper-cased, so the case in which LEDGER was stored does not
				// matter. The loop does not stop at the first match, so the last
				// matching row wins. With no match, the ledger selection stays unchanged.
				if(row.Cells["DIRNAME"].Value.ToString().ToUpper()==farmlist.GetValue("LEDGER").ToString().ToUpper())
				{
					ledgerlist.SelectedIndex=row.Position;
					
				}
			}
			farmbox.Enabled=false;

			// fillyearcombo picks the newest year or falls back to the current year. The field
			// grid is then reloaded through cropyear_ValueChanged.
			fillyearcombo();
		}

		/// <summary>
		/// Every change of year re-queries the field grid for the current farm and the new year.
		/// </summary>
		private void cropyear_ValueChanged(object sender, System.EventArgs e)
		{
			fillfieldlist();
		}

		/// <summary>
		/// Clearing the editors also empties fieldid, so the next Save inserts a new field for the
		/// current farm and year.
		/// </summary>
		private void fieldadd_Click(object sender, System.EventArgs e)
		{
			clearfieldform();
			fieldbox.Enabled=true;
			legal.Focus();
		}

		/// <summary>
		/// Resets the field editors to blanks, zeros, Single Crop and Owned. Checking Owned hides
		/// the rent box. The map file, share agreement and rent per acre keep their values.
		/// </summary>
		private void clearfieldform()
		{
			fieldid.Text="";
			legal.Text="";
			fieldidnum.Text="";
			landlord.Text="";
			tillagelist.SelectedIndex=-1;
			practicelist.SelectedIndex=-1;
			soiltypelist.SelectedIndex=-1;
			fieldacres.Value=0;
			cropacres.Value=0;
			errodibleacres.Value=0;
			irrigatedacres.Value=0;
			cropinscost.Value=0;
			hailinscost.Value=0;
			irrigationcost.Value=0;
			insunitnum.Text="";
			cropsinglerb.Checked=true;
			landownedrb.Checked=true;
			fieldfsa.Text="";
		}

		/// <summary>
		/// Only unlocks the box. fieldid still holds the row's SEQUENCE, so Save updates that
		/// field.
		/// </summary>
		private void fieldedit_Click(object sender, System.EventArgs e)
		{
			fieldbox.Enabled=true;
		}

		/// <summary>
		/// Reloads every f_farm row into the farm grid and shows only the FARM, LOCATION and ASCS
		/// columns. Clearing farmid first means a later Save inserts unless a row selection fills
		/// it again.
		/// </summary>
		public void fillfarmlist()
		{
			
			DataSet ds;
			string tablename="", strsql = "";
			farmlist.ClearStructure();
			farmid.Text="";
				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				// The connection is opened here and closed after the grid has been bound, once the
				// adapter has filled the DataSet.
				mycon.Open();				
				OleDbCommand Mycommand = mycon.CreateCommand();
				OleDbDataAdapter Mydbadapter = new OleDbDataAdapter ();
				ds = new DataSet();

				tablename="f_farm";

				
				strsql = "select * from "+tablename;
				Mycommand.CommandText=strsql;
				Mydbadapter.SelectCommand=Mycommand;
				Mydbadapter.Fill(ds,tablename);

				System.Data.DataTable dt=ds.Tables[tablename];
				


				
				// Copying the active selection colours into the inactive style keeps the chosen
				// farm highlighted after focus moves to the editors.
				farmlist.HideSelection=Janus.Windows.GridEX.HideSelection.HighlightInactive;
				farmlist.SelectedInactiveFormatStyle.BackColor=farmlist.SelectedFormatStyle.BackColor;
				farmlist.SelectedInactiveFormatStyle.ForeColor=farmlist.SelectedFormatStyle.ForeColor;
				farmlist.GroupByBoxVisible=false;
				farmlist.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.None;
				farmlist.ColumnAutoResize=true;
				// Binding through DefaultViewManager with DataMember set to the table name lets
				// RetrieveStructure build one grid column per table column.
				farmlist.DataSource=ds.DefaultViewManager;
				farmlist.DataMember=tablename;
				farmlist.RetrieveStructure();
				mycon.Close();
				if(farmlist.RowCount > 0)
				{
					farmlist.Row=0;
					farmlist.Col=0;

				}
			
			// Every column is hidden and made unselectable first. Only the three columns named
			// below are brought back, so new table columns stay hidden.
			for(int colindx=0;colindx<farmlist.RootTable.Columns.Count;colindx++)
			{
				farmlist.RootTable.Columns[colindx].Visible=false;
				farmlist.RootTable.Columns[colindx].Selectable=false;
			}
			Janus.Windows.GridEX.GridEXColumn col;
			// Columns are looked up by name, so f_farm must contain FARM, LOCATION and ASCS.
			// Positions 1 to 3 fix their order.
			col=farmlist.RootTable.Columns["FARM"];
			col.Caption="Farm ID";
			col.Visible=true;
			col.Position=1;

			col=farmlist.RootTable.Columns["LOCATION"];
			col.Caption="Location";
			col.Visible=true;
			col.Position=2;


			col=farmlist.RootTable.Columns["ASCS"];
			col.Caption="FSA #";
			col.Visible=true;
			col.Position=3;
			

			farmlist.AutoSizeColumns();
			farmlist.RootTable.Columns["FARM"].AutoSize();
			farmlist.RootTable.Columns["LOCATION"].AutoSize();


			// Putting the first farm in the current row gives the field and year queries a FARM
			// value to read.
			if(farmlist.RowCount > 0)
			{
				farmlist.Row=0;
			}

		}

		/// <summary>
		/// The lookup combos are filled before the farm list. Selecting the first farm assigns
		/// statelist.Value, which needs the state rows already loaded, and selects the farm's
		/// ledger, which needs the ledger rows: fillledgerlist, which selects its own first row or
		/// the fixed ledger at the "CF" level, runs before fillfarmlist.
		/// </summary>
		private void picklist_farm_Load(object sender, System.EventArgs e)
		{
			// The lookup lists are loaded in the order given, and both edit boxes start locked
			// until Add or Edit is pressed.
			CompareLibfrm ccp=new CompareLibfrm();
			dbutil dbu=new dbutil();
			filltillagelist();
			fillsoiltypelist();
			fillpracticelist();
			fillshareagreementlist();
			fillstatelist();
			fillledgerlist();
			fillfarmlist();
			farmbox.Enabled=false;
			fieldbox.Enabled=false;
		}

		/// <summary>
		/// The form is hidden and then disposed, so it cannot be shown again after Close.
		/// </summary>
		private void closebtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}

		/// <summary>
		/// Clearing farmid makes the next Save insert. Focus goes to the farm ID, the first
		/// required entry.
		/// </summary>
		private void farmadd_Click(object sender, System.EventArgs e)
		{
			clearfarmform();
			farmbox.Enabled=true;
			farmidnum.Focus();
	
		}

		/// <summary>
		/// Re-running fillstatelist reloads the state list and drops the state selection. The
		/// ledger selection is left as it was.
		/// </summary>
		private void clearfarmform()
		{
			farmidnum.Text="";
			ascs.Text="";
			owner.Text="";
			addr1.Text="";
			addr2.Text="";
			fillstatelist();
			city.Text="";
			zip.Text="";
			county.Text="";
			phone.Text="";
			notes.Text="";
			location.Text="";
			farmid.Text="";
			// The ID is editable only for a new farm; farmedit_Click sets it back to read-only.
			farmidnum.ReadOnly=false;
		}

		/// <summary>
		/// Fills the state combo from the ABBR column of the states table. ABBR is both display and
		/// value, so the saved STATE equals the text shown.
		/// </summary>
		public void fillstatelist()
		{
			DataSet ds;
			string tablename="", strsql = "";
			statelist.DropDownList.ClearStructure();
			statelist.DropDownList.Columns.Clear();
			statelist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False;
			statelist.DropDownList.ColumnAutoResize=true;
			statelist.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeaderText;


				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				OleDbCommand Mycommand = mycon.CreateCommand();
				OleDbDataAdapter Mydbadapter = new OleDbDataAdapter ();
				ds = new DataSet();

				tablename="states";

				
				strsql = "select ABBR from "+tablename;
				Mycommand.CommandText=strsql;
				Mydbadapter.SelectCommand=Mycommand;
				Mydbadapter.Fill(ds,tablename);

				System.Data.DataTable dt=ds.Tables[tablename];
				statelist.DataSource=ds.DefaultViewManager;
				statelist.DataMember=tablename;
				statelist.DisplayMember="ABBR";
				statelist.ValueMember="ABBR";
				statelist.DropDownList.Columns.Add("ABBR",Janus.Windows.GridEX.ColumnType.Text);
				statelist.DropDownList.Columns["ABBR"].Visible=true;

				
				mycon.Close();

		}

		/// <summary>
		/// Locks the farm ID while other farm details are edited. updatefarm still writes the box's
		/// value back to FARM.
		/// </summary>
		private void farmedit_Click(object sender, System.EventArgs e)
		{
			farmbox.Enabled=true;
			farmidnum.ReadOnly=true;
	
		}

		/// <summary>
		/// Queries F_FLDATA for rows whose FARM matches the current farm case-insensitively and
		/// whose YEAR equals the combo's text, skipping rows with a null FIELD and ordering by
		/// FIELD.
		/// </summary>
		public void fillfieldlist()
		{
			
			DataSet ds;
			string tablename="", strsql = "";
			fieldlist.ClearStructure();
			fieldid.Text="";
			// Bound mode makes the grid read the DataSet set just below.
			fieldlist.BoundMode=Janus.Windows.GridEX.BoundMode.Bound;
				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				OleDbCommand Mycommand = mycon.CreateCommand();
				OleDbDataAdapter Mydbadapter = new OleDbDataAdapter ();
				ds = new DataSet();

				tablename="F_FLDATA";

				
				strsql = "select * from "+tablename+" WHERE FIELD IS NOT NULL AND ucase(FARM)=? AND YEAR=? order by field";
				Mycommand.CommandText=strsql;
				// The OleDb '?' markers are positional, so the farm must be added before the year
				// to match the WHERE clause.
				Mycommand.Parameters.AddWithValue("?",farmlist.GetValue("FARM").ToString().ToUpper());
				Mycommand.Parameters.AddWithValue("?",cropyear.Text);
				Mydbadapter.SelectCommand=Mycommand;
				Mydbadapter.Fill(ds,tablename);

				System.Data.DataTable dt=ds.Tables[tablename];
				fieldlist.DataSource=ds.DefaultViewManager;
				fieldlist.DataMember=tablename;
				fieldlist.RetrieveStructure();
				fieldlist.ColumnAutoResize=true;

				

				// Hides every column by position, then shows only FIELD and ASCS with captions.
				// All other columns remain readable through GetValue.
				for(int x=0;x<fieldlist.RootTable.Columns.Count;x++)
				{
					fieldlist.RootTable.Columns.GetColumnInPosition(x).Visible=false;
				}

				Janus.Windows.GridEX.GridEXColumn col=fieldlist.RootTable.Columns["FIELD"];
				col.Selectable=false;
				col.Visible=true;
			
				col.Caption="Field ID";

				col=fieldlist.RootTable.Columns["ASCS"];
				col.Selectable=false;
				col.Visible=true;
				col.Caption="FSA #";
				
				fieldlist.GroupByBoxVisible=false;
				fieldlist.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True;
				fieldlist.GridLines=Janus.Windows.GridEX.GridLines.Both;
				fieldlist.AlternatingColors=false;
				mycon.Close();

		}


		/// <summary>
		/// Loads the distinct years for the current farm without ordering and selects the first
		/// row. If there are none, the combo stays empty.
		/// </summary>
		public  void fillyearcombo2()
		{
			DataSet ds;
			string tablename="", strsql = "";
			cropyear.DropDownList.ClearStructure();
			cropyear.DropDownList.Columns.Clear();
			cropyear.Text="";
			cropyear.Value="";
			cropyear.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False;
			cropyear.DropDownList.ColumnAutoResize=true;
			cropyear.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeaderText;


				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				OleDbCommand Mycommand = mycon.CreateCommand();
				OleDbDataAdapter Mydbadapter = new OleDbDataAdapter ();
				ds = new DataSet();

				tablename="F_FLDATA";

				
				strsql = "select DISTINCT YEAR from "+tablename+" WHERE ucase(FARM)=?";
				Mycommand.CommandText=strsql;
				Mycommand.Parameters.AddWithValue("?",farmlist.GetValue("FARM").ToString().ToUpper());
				Mydbadapter.SelectCommand=Mycommand;
				Mydbadapter.Fill(ds,tablename);

				System.Data.DataTable dt=ds.Tables[tablename];
				cropyear.DataSource=ds.DefaultViewManager;
				cropyear.DataMember=tablename;
				cropyear.DisplayMember="YEAR";
				cropyear.ValueMember="YEAR";
				cropyear.DropDownList.Columns.Add("YEAR",Janus.Windows.GridEX.ColumnType.Text);
				cropyear.DropDownList.Columns["YEAR"].Visible=true;

				
				mycon.Close();
				
				if(cropyear.DropDownList.RowCount > 0)
				{
					cropyear.SelectedIndex=0;
				}


		}

		/// <summary>
		/// Rent and share agreement entries apply only to rented land, so the box is shown for
		/// share or cash renting.
		/// </summary>
		private void landownedrb_CheckedChanged(object sender, System.EventArgs e)
		{
			if(landownedrb.Checked)
			{
				landrentbox.Visible=false;
			}
			else
			{
				landrentbox.Visible=true;
			}
		}

		/// <summary>
		/// Loads the tillage choices from F_LIST rows with the given ITEMTYPE code. ITEMNAME is
		/// both display and value, so TILLAGE stores the item name.
		/// </summary>
		public void filltillagelist()
		{
			DataSet ds;
			string tablename="", strsql = "";
			tillagelist.DropDownList.ClearStructure();
			tillagelist.DropDownList.Columns.Clear();
			tillagelist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False;
			tillagelist.DropDownList.ColumnAutoResize=true;
			tillagelist.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeaderText;

				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				OleDbCommand Mycommand = mycon.CreateCommand();
				OleDbDataAdapter Mydbadapter = new OleDbDataAdapter ();
				ds = new DataSet();

				tablename="F_LIST";

				
				strsql = "select SEQUENCE,ITEMNAME from "+tablename+" WHERE ITEMTYPE=16";
				Mycommand.CommandText=strsql;
				Mydbadapter.SelectCommand=Mycommand;
				Mydbadapter.Fill(ds,tablename);

				System.Data.DataTable dt=ds.Tables[tablename];
				tillagelist.DataSource=ds.DefaultViewManager;
				tillagelist.DataMember=tablename;
				tillagelist.DisplayMember="ITEMNAME";
				tillagelist.ValueMember="ITEMNAME";
				tillagelist.DropDownList.Columns.Add("ITEMNAME",Janus.Windows.GridEX.ColumnType.Text);
				tillagelist.DropDownList.Columns["ITEMNAME"].Visible=true;


				tillagelist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text);
				tillagelist.DropDownList.Columns["SEQUENCE"].Visible=false;

				
				mycon.Close();

				// No tillage is preselected, so a new field starts with no tillage value.
				tillagelist.SelectedIndex=-1;

		}

		/// <summary>
		/// Loads soil choices from F_LIST rows of another ITEMTYPE code. The save methods write
		/// soiltypelist.Text, which is the ITEMNAME.
		/// </summary>
		public void fillsoiltypelist()
		{
			DataSet ds;
			string tablename="", strsql = "";
			soiltypelist.DropDownList.ClearStructure();
			soiltypelist.DropDownList.Columns.Clear();
			soiltypelist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False;
			soiltypelist.DropDownList.ColumnAutoResize=true;
			soiltypelist.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeaderText;

				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				OleDbCommand Mycommand = mycon.CreateCommand();
				OleDbDataAdapter Mydbadapter = new OleDbDataAdapter ();
				ds = new DataSet();

				tablename="F_LIST";

				
				strsql = "select SEQUENCE,ITEMNAME from "+tablename+" WHERE ITEMTYPE=7";
				Mycommand.CommandText=strsql;
				Mydbadapter.SelectCommand=Mycommand;
				Mydbadapter.Fill(ds,tablename);

				System.Data.DataTable dt=ds.Tables[tablename];
				soiltypelist.DataSource=ds.DefaultViewManager;
				soiltypelist.DataMember=tablename;
				soiltypelist.DisplayMember="ITEMNAME";
				soiltypelist.ValueMember="ITEMNAME";
				soiltypelist.DropDownList.Columns.Add("ITEMNAME",Janus.Windows.GridEX.ColumnType.Text);
				soiltypelist.DropDownList.Columns["ITEMNAME"].Visible=true;


				soiltypelist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text);
				soiltypelist.DropDownList.Columns["SEQUENCE"].Visible=false;

				
				mycon.Close();

				soiltypelist.SelectedIndex=-1;

		}

		/// <summary>
		/// Loads practices from F_PRAC. DEFINITION is displayed and PRACTICE is the value, so the
		/// TYPE column stores the PRACTICE code while the user sees the definition.
		/// </summary>
		public void fillpracticelist()
		{
			DataSet ds;
			string tablename="", strsql = "";
			practicelist.DropDownList.ClearStructure();
			practicelist.DropDownList.Columns.Clear();
			
			practicelist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False;
			practicelist.DropDownList.ColumnAutoResize=true;
			practicelist.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeaderText;

				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				OleDbCommand Mycommand = mycon.CreateCommand();
				OleDbDataAdapter Mydbadapter = new OleDbDataAdapter ();
				ds = new DataSet();

				tablename="F_PRAC";

				
				strsql = "select SEQUENCE,PRACTICE,DEFINITION from "+tablename;
				Mycommand.CommandText=strsql;
				Mydbadapter.SelectCommand=Mycommand;
				Mydbadapter.Fill(ds,tablename);

				System.Data.DataTable dt=ds.Tables[tablename];
				practicelist.DataSource=ds.DefaultViewManager;
				practicelist.DataMember=tablename;
				practicelist.DisplayMember="DEFINITION";
				practicelist.ValueMember="PRACTICE";
				// Automatic resizing is turned off so the PRACTICE column can size to its own data
				// before DEFINITION is added.
				practicelist.DropDownList.ColumnAutoResize=false;
				practicelist.DropDownList.Columns.Add("PRACTICE",Janus.Windows.GridEX.ColumnType.Text);
				practicelist.DropDownList.Columns["PRACTICE"].Visible=true;
				practicelist.DropDownList.Columns["PRACTICE"].Position=0;
				practicelist.DropDownList.Columns["PRACTICE"].AutoSize();
				practicelist.DropDownList.Columns.Add("DEFINITION",Janus.Windows.GridEX.ColumnType.Text);
				practicelist.DropDownList.Columns["DEFINITION"].Visible=true;
				practicelist.DropDownList.Columns["DEFINITION"].Position=1;
				practicelist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text);
				practicelist.DropDownList.Columns["SEQUENCE"].Visible=false;

				
				mycon.Close();
				practicelist.SelectedIndex=-1;
		}

		/// <summary>
		/// Loads all F_SHARE rows. DSCRPT is shown and AGREE_NO is the value, and the hidden
		/// SEQUENCE column is what shareagreementadd_Click passes to the agreement dialog.
		/// </summary>
		public void fillshareagreementlist()
		{
			DataSet ds;
			string tablename="", strsql = "";
			shareagreementlist.DropDownList.ClearStructure();
			shareagreementlist.DropDownList.Columns.Clear();
			shareagreementlist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False;
			shareagreementlist.DropDownList.ColumnAutoResize=true;
			shareagreementlist.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeaderText;

				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				OleDbCommand Mycommand = mycon.CreateCommand();
				OleDbDataAdapter Mydbadapter = new OleDbDataAdapter ();
				ds = new DataSet();

				tablename="F_SHARE";

				
				strsql = "select * from "+tablename;
				Mycommand.CommandText=strsql;
				Mydbadapter.SelectCommand=Mycommand;
				Mydbadapter.Fill(ds,tablename);

				System.Data.DataTable dt=ds.Tables[tablename];
				shareagreementlist.DataSource=ds.DefaultViewManager;
				shareagreementlist.DataMember=tablename;
				shareagreementlist.DisplayMember="DSCRPT";
				shareagreementlist.ValueMember="AGREE_NO";
				shareagreementlist.DropDownList.ColumnAutoResize=false;
				shareagreementlist.DropDownList.Columns.Add("DSCRPT",Janus.Windows.GridEX.ColumnType.Text);
				shareagreementlist.DropDownList.Columns["DSCRPT"].Visible=true;
				shareagreementlist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text);
				shareagreementlist.DropDownList.Columns["SEQUENCE"].Visible=false;
				shareagreementlist.DropDownList.Columns.Add("AGREE_NO",Janus.Windows.GridEX.ColumnType.Text);
				shareagreementlist.DropDownList.Columns["AGREE_NO"].Visible=false;

				mycon.Close();
				shareagreementlist.SelectInDataSource=true;
				shareagreementlist.SelectedIndex=-1;
		}

		/// <summary>
		/// Updates the f_farm row whose SEQUENCE is in farmid, writing every farm editor. Errors
		/// are not caught here and reach farmsavebtn_Click.
		/// </summary>
		private void updatefarm()
		{
			string strsql="";
			OleDbDataAdapter Mydbadapter;
			OleDbCommand Mycommand ;
			string comtablename="";
			comtablename="f_farm";
				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				Mycommand = mycon.CreateCommand();
				Mydbadapter = new OleDbDataAdapter ();
				strsql = "update "+comtablename+
					" SET  FARM=?"
			+ " ,LEDGER=?"
			+ " ,ASCS=?"
			+ " ,OWNER=?"
			+ " ,ADDR1=?"
			+ " ,ADDR2=?"
			+ " ,STATE=?"
			+ " ,CITY=?"
			+ " ,ZIP=?"
			+ " ,COUNTY=?"
			+ " ,PHONE=?"
			+ " ,NOTES=?"
			+ " ,LOCATION=?"
			+" where [SEQUENCE]=?";

				// The parameters follow the SET list exactly, with the SEQUENCE for the WHERE
				// clause added last. Reordering either side would write values into the wrong
				// columns.
				Mycommand.CommandText   = strsql;
				Mycommand.Parameters.AddWithValue("?",farmidnum.Text.ToUpper());
				// The ledger is stored as the DIRNAME of the ledger drop-down's current row, not
				// as the combo's SEQUENCE value.
				Mycommand.Parameters.AddWithValue("?",ledgerlist.DropDownList.GetValue("DIRNAME").ToString());
				Mycommand.Parameters.AddWithValue("?",ascs.Text);
				Mycommand.Parameters.AddWithValue("?",owner.Text);
				Mycommand.Parameters.AddWithValue("?",addr1.Text);
				Mycommand.Parameters.AddWithValue("?",addr2.Text);
				Mycommand.Parameters.AddWithValue("?",statelist.Text);
				Mycommand.Parameters.AddWithValue("?",city.Text);
				Mycommand.Parameters.AddWithValue("?",zip.Text);
				Mycommand.Parameters.AddWithValue("?",county.Text);
				Mycommand.Parameters.AddWithValue("?",phone.Text);
				Mycommand.Parameters.AddWithValue("?",notes.Text);
				Mycommand.Parameters.AddWithValue("?",location.Text);
				Mycommand.Parameters.AddWithValue("?",farmid.Text);
				Mydbadapter.UpdateCommand = Mycommand;
				Mydbadapter.UpdateCommand.ExecuteNonQuery();
				mycon.Close();
		}

		/// <summary>
		/// Inserts a new f_farm row. It first runs changeledgerwidth, then takes a new key from
		/// dbu.getnextsequence and writes it into farmid before the insert runs.
		/// </summary>
		private void insertfarm()
		{
			string strsql="";
			OleDbDataAdapter Mydbadapter;
			OleDbCommand Mycommand ;
			string comtablename="";
			changeledgerwidth();
			comtablename="f_farm";
				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				Mycommand = mycon.CreateCommand();
				Mydbadapter = new OleDbDataAdapter ();
				// farmid receives the new key even if the insert then fails, because the exception
				// is only reported.
				farmid.Text=dbu.getnextsequence();
				strsql = "insert into "+comtablename
					+" ([SEQUENCE],LEDGER,FARM,ASCS,OWNER,ADDR1,ADDR2,"+
			"STATE,CITY,ZIP,COUNTY,PHONE,NOTES,LOCATION) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
				Mycommand.CommandText   = strsql;
				// Parameter order follows the column list, starting with SEQUENCE, then LEDGER,
				// then FARM. farmidnum already upper-cases typed text through its CharacterCasing
				// setting.
				Mycommand.Parameters.AddWithValue("?",farmid.Text);
				Mycommand.Parameters.AddWithValue("?",ledgerlist.DropDownList.GetValue("DIRNAME").ToString());
				Mycommand.Parameters.AddWithValue("?",farmidnum.Text);
				Mycommand.Parameters.AddWithValue("?",ascs.Text);
				Mycommand.Parameters.AddWithValue("?",owner.Text);
				Mycommand.Parameters.AddWithValue("?",addr1.Text);
				Mycommand.Parameters.AddWithValue("?",addr2.Text);
				Mycommand.Parameters.AddWithValue("?",statelist.Text);
				Mycommand.Parameters.AddWithValue("?",city.Text);
				Mycommand.Parameters.AddWithValue("?",zip.Text);
				Mycommand.Parameters.AddWithValue("?",county.Text);
				Mycommand.Parameters.AddWithValue("?",phone.Text);
				Mycommand.Parameters.AddWithValue("?",notes.Text);
				Mycommand.Parameters.AddWithValue("?",location.Text);
				Mydbadapter.InsertCommand = Mycommand;
				try
				{
				Mydbadapter.InsertCommand.ExecuteNonQuery();
				}
				catch(Exception excep)
				{
					System.Windows.Forms.MessageBox.Show(excep.Message);
					
				}
				mycon.Close();
		}

		/// <summary>
		/// Updates the F_FLDATA row whose SEQUENCE is in fieldid from all field editors, converting
		/// the radio buttons to their stored codes.
		/// </summary>
		private void updatefield()
		{

			string strsql="";
			OleDbDataAdapter Mydbadapter;
			OleDbCommand Mycommand ;
			string comtablename="";
			comtablename="f_fldata";
				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				Mycommand = mycon.CreateCommand();
				Mydbadapter = new OleDbDataAdapter ();

			// Starts empty; the checked crop button sets "1", "2" or "3".
			string dblcrop="";
			if(cropsinglerb.Checked)
			{
				dblcrop="1";
			}
			if(cropdoublerb.Checked)
			{
				dblcrop="2";
			}
			if(croppasturerb.Checked)
			{
				dblcrop="3";
			}

			
			string landshare="";
			if(landownedrb.Checked)
			{
				landshare="1";
			}
			if(landsharerb.Checked)
			{
				landshare="2";
			}
			if(landcashrb.Checked)
			{
				landshare="3";
			}
			// The agreement number is written only for share-rented land. Owned and cash-rented
			// fields store an empty string.
			string agreeno="";
			if(!landownedrb.Checked && !landcashrb.Checked)
			{
				// fieldsavebtn_Click has already rejected an empty agreement combo for share
				// renting before this runs.
				agreeno=shareagreementlist.Value.ToString();
			}

			strsql = "update "+comtablename+
					" SET  LEGAL=?"
			+ " ,FIELD=?"
			+ " ,LANDLORD=?"
			+ " ,TILLAGE=?"
			+ " ,TYPE=?"
			+ " ,SOIL=?"
			+ " ,F_ACRES=?"+
			" ,C_ACRES=?"+
			" ,E_ACRES=?"+
			" ,I_ACRES=?"+
			" ,CINS_ACRE=?"+
			" ,HINS_ACRE=?"+
			" ,IRR_ACRE=?"+
			" ,INS_UNIT=?"+
			" ,ASCS=?"+
			" ,DBL_CROP=?"+
			" ,SHRRNT=?"+
			" ,AGREE_NO=?"+
			" ,MAPFILE=?"+
			" ,RENT_ACRE=?"+

			" where [SEQUENCE]=?";
				Mycommand.CommandText   = strsql;
				Mycommand.Parameters.AddWithValue("?",legal.Text);
				Mycommand.Parameters.AddWithValue("?",fieldidnum.Text.ToUpper());
				Mycommand.Parameters.AddWithValue("?",landlord.Text);
				Mycommand.Parameters.AddWithValue("?",Convert.ToString(tillagelist.Value));
				Mycommand.Parameters.AddWithValue("?",Convert.ToString(practicelist.Value));
				Mycommand.Parameters.AddWithValue("?",soiltypelist.Text);
				// An empty numeric editor yields null, and DBNull.Value sends a database NULL
				// instead.
				Mycommand.Parameters.AddWithValue("?",fieldacres.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",cropacres.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",errodibleacres.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",irrigatedacres.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",cropinscost.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",hailinscost.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",irrigationcost.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",insunitnum.Text);
				Mycommand.Parameters.AddWithValue("?",fieldfsa.Text);
				Mycommand.Parameters.AddWithValue("?",dblcrop);
				Mycommand.Parameters.AddWithValue("?",landshare);
				Mycommand.Parameters.AddWithValue("?",agreeno);
				Mycommand.Parameters.AddWithValue("?",mapfile.Text);
				Mycommand.Parameters.AddWithValue("?",landrent.Value ?? DBNull.Value);
				// SEQUENCE is the twenty-first parameter, matching the final '?' in the WHERE
				// clause.
				Mycommand.Parameters.AddWithValue("?",fieldid.Text);
				
				Mydbadapter.UpdateCommand = Mycommand;
				Mydbadapter.UpdateCommand.ExecuteNonQuery();
				mycon.Close();

		}

		/// <summary>
		/// Inserts a new F_FLDATA row for the current farm name and crop year with a fresh key from
		/// dbu.getnextsequence.
		/// </summary>
		private void insertfield()
		{
			string strsql="";
			OleDbDataAdapter Mydbadapter;
			OleDbCommand Mycommand ;
			string comtablename="";
			
			comtablename="f_fldata";
				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				Mycommand = mycon.CreateCommand();
				Mydbadapter = new OleDbDataAdapter ();
				string newsequence=dbu.getnextsequence();
				string dblcrop="";
				if(cropsinglerb.Checked)
				{
					dblcrop="1";
				}
				if(cropdoublerb.Checked)
				{
					dblcrop="2";
				}
				if(croppasturerb.Checked)
				{
					dblcrop="3";
				}

			
				string landshare="";
				if(landownedrb.Checked)
				{
					landshare="1";
				}
				if(landsharerb.Checked)
				{
					landshare="2";
				}
				if(landcashrb.Checked)
				{
					landshare="3";
				}
				string agreeno="";
				// Repeats the share agreement check so that this method also stops before
				// inserting when no agreement is chosen.
				if(!landownedrb.Checked && !landcashrb.Checked 
					&& shareagreementlist.Text=="")
				{
					System.Windows.Forms.MessageBox.Show("You must select a share agreement");
					return;
				}
				if(!landownedrb.Checked && !landcashrb.Checked)
				{
					agreeno=Convert.ToString(shareagreementlist.Value);
				}

				// The column order here differs from updatefield: RENT_ACRE comes before AGREE_NO,
				// then ASCS and MAPFILE. The parameters below follow this list.
				strsql = "insert into "+comtablename
					+" ([SEQUENCE],[YEAR],FARM,[LEGAL],[FIELD],LANDLORD,TILLAGE,[TYPE],"+
					"SOIL,F_ACRES,C_ACRES,E_ACRES, I_ACRES,CINS_ACRE,HINS_ACRE,IRR_ACRE,INS_UNIT,DBL_CROP,"+
					"SHRRNT,RENT_ACRE,AGREE_NO,ASCS,MAPFILE) "+
					" VALUES ( ?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
				Mycommand.CommandText   = strsql;
				Mycommand.Parameters.AddWithValue("?",newsequence);
				// The year comes from the combo text, so a farm with no years yet uses the current
				// year placed there by fillyearcombo.
				Mycommand.Parameters.AddWithValue("?",cropyear.Text);
				Mycommand.Parameters.AddWithValue("?",farmlist.GetValue("FARM").ToString());
				Mycommand.Parameters.AddWithValue("?",legal.Text);
				Mycommand.Parameters.AddWithValue("?",fieldidnum.Text);
				Mycommand.Parameters.AddWithValue("?",landlord.Text);
				Mycommand.Parameters.AddWithValue("?",Convert.ToString(tillagelist.Value));
				Mycommand.Parameters.AddWithValue("?",Convert.ToString(practicelist.Value));
				Mycommand.Parameters.AddWithValue("?",soiltypelist.Text);
				Mycommand.Parameters.AddWithValue("?",fieldacres.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",cropacres.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",errodibleacres.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",irrigatedacres.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",cropinscost.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",hailinscost.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",irrigationcost.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",insunitnum.Text);
				Mycommand.Parameters.AddWithValue("?",dblcrop);
				Mycommand.Parameters.AddWithValue("?",landshare);
				Mycommand.Parameters.AddWithValue("?",landrent.Value ?? DBNull.Value);
				Mycommand.Parameters.AddWithValue("?",agreeno);
				Mycommand.Parameters.AddWithValue("?",fieldfsa.Text);
				Mycommand.Parameters.AddWithValue("?",mapfile.Text);
				Mydbadapter.InsertCommand = Mycommand;
				try
				{
				Mydbadapter.InsertCommand.ExecuteNonQuery();
				// fieldid takes the new key only after a successful insert, so a failed insert
				// leaves it empty.
				fieldid.Text=newsequence;
				}
				catch(Exception excep)
				{
					System.Windows.Forms.MessageBox.Show(excep.Message);
					
				}
				mycon.Close();
		}

		/// <summary>
		/// Validates the farm ID and ledger, then updates when farmid holds a key and inserts
		/// otherwise, and finally reloads the farm grid.
		/// </summary>
		private void farmsavebtn_Click(object sender, System.EventArgs e)
		{
			if(farmidnum.Text.Length==0)
			{
				System.Windows.Forms.MessageBox.Show("Farm ID is required");
				farmidnum.Focus();
				return;
			}

			// Checks the DIRNAME of the ledger drop-down's current row, which is the value the
			// save methods store.
			if(ledgerlist.DropDownList.GetValue("DIRNAME").ToString().Length==0)
			{
				System.Windows.Forms.MessageBox.Show("Ledger is required");
				ledgerlist.Focus();
				return;
			}
	
			if(farmid.Text.Length>0)
			{
				updatefarm();
			}
			else
			{
				insertfarm();
			}
				
			// The reload clears farmid and reselects the first farm, so the editors reflect the
			// database afterward.
			fillfarmlist();
		}

		/// <summary>
		/// Validates the field ID and, for share renting, the agreement, then updates or inserts
		/// depending on fieldid. It refreshes the grid and runs the cancel handler to reload and
		/// lock the editors.
		/// </summary>
		private void fieldsavebtn_Click(object sender, System.EventArgs e)
		{
			if(fieldidnum.Text.Length==0)
			{
				System.Windows.Forms.MessageBox.Show("Field ID is required");
				fieldidnum.Focus();
				return;
			}

		
			// Share renting is the only case where neither landownedrb nor landcashrb is checked.
			if(!landownedrb.Checked && !landcashrb.Checked 
				&& shareagreementlist.Text=="")
			{
				System.Windows.Forms.MessageBox.Show("You must select a share agreement");
				return;
			}

	
			if(fieldid.Text.Length>0)
			{
				updatefield();
			}
			else
			{
				insertfield();
			}
				
			fillfieldlist();
			// Passing null arguments reuses the cancel logic, which reloads the editors from the
			// grid's current row.
			fieldcancelbtn_Click(null,null);
		}

		/// <summary>
		/// Opens the share agreement dialog for the selected agreement, or blank when none is
		/// selected, then reloads the list and restores the earlier selection.
		/// </summary>
		private void shareagreementadd_Click(object sender, System.EventArgs e)
		{
			string selval="";
			// Value can be null when nothing is selected, and calling ToString on it would throw,
			// so the failure simply leaves selval empty.
			try
			{
				selval=shareagreementlist.Value.ToString();
			}
			catch(Exception)
			{
				
			}

			picklist_shareagreements fm = new picklist_shareagreements();
			
			if(shareagreementlist.SelectedIndex>=0)
			{
				// The dialog is handed the agreement's SEQUENCE through its control named
				// "listid".
				fm.Controls["listid"].Text=shareagreementlist.DropDownList.GetValue("SEQUENCE").ToString();
			}
			else
			{
				fm.Controls["listid"].Text="";
			}
			fm.StartPosition=FormStartPosition.CenterParent;
			fm.ShowDialog(this);



			fillshareagreementlist();
			// Restoring by AGREE_NO keeps the user's choice after the reload; an empty selval
			// leaves nothing selected.
			shareagreementlist.Value=selval;
		}

		/// <summary>
		/// Opens the crop-year dialog with the current year and upper-cased farm in its "yearval"
		/// and "farmval" controls, then reloads the year list.
		/// </summary>
		private void cropyearadd_Click(object sender, System.EventArgs e)
		{
			cropyearfrm fm = new cropyearfrm();
			fm.StartPosition=FormStartPosition.CenterParent;
			fm.Controls["yearval"].Text=cropyear.Text;
			fm.Controls["farmval"].Text=farmlist.GetValue("FARM").ToString().ToUpper();
			fm.ShowDialog(this);
			
			fillyearcombo();
			
		}

		/// <summary>
		/// Loads the distinct years for the current farm in descending order and selects the first,
		/// which is the newest. For example, stored years 5, 7 and 6 appear as 7, 6, 5, and 7 is
		/// selected.
		/// </summary>
		public void fillyearcombo()
		{
			DataSet ds;
			string tablename="", strsql = "";
			
			
			// Text and Value are emptied before rebinding so no stale year remains if the farm has
			// no rows.
			cropyear.Text="";
			cropyear.Value="";
			cropyear.DropDownList.ClearStructure();
			cropyear.DropDownList.Columns.Clear();
			cropyear.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False;
			cropyear.DropDownList.ColumnAutoResize=true;
			cropyear.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeaderText;


				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				OleDbCommand Mycommand = mycon.CreateCommand();
				OleDbDataAdapter Mydbadapter = new OleDbDataAdapter ();
				ds = new DataSet();

				tablename="F_FLDATA";

				
				strsql = "select DISTINCT [YEAR] from "+tablename+" WHERE ucase(FARM)=?"
					+ " ORDER BY YEAR DESC ";
				// Passes the SQL text to dbutil's debug output before it runs.
				dbu.debugmessage( strsql);
				Mycommand.CommandText=strsql;
				Mycommand.Parameters.AddWithValue("?",farmlist.GetValue("FARM").ToString().ToUpper());
				Mydbadapter.SelectCommand=Mycommand;
				Mydbadapter.Fill(ds,tablename);

				System.Data.DataTable dt=ds.Tables[tablename];
				cropyear.DataSource=ds.DefaultViewManager;
				cropyear.DataMember=tablename;
				cropyear.DisplayMember="YEAR";
				cropyear.ValueMember="YEAR";
				cropyear.DropDownList.Columns.Add("YEAR",Janus.Windows.GridEX.ColumnType.Text);
				cropyear.DropDownList.Columns["YEAR"].Visible=true;

				
				mycon.Close();
				
				if(cropyear.DropDownList.RowCount > 0)
				{
					cropyear.SelectedIndex=0;
				} else
				{
					// A farm with no fields gets the current calendar year as text, which field
					// inserts then use as YEAR.
					cropyear.Text = DateTime.Now.Year.ToString();
				}
       
		}

		/// <summary>
		/// Loads ledgers from the ledger table, leaving out any whose DIRNAME is SAMPLE in any
		/// letter case, ordered by LASTUSED ascending, and selects the first one.
		/// </summary>
		public void fillledgerlist()
		{
			DataSet ds;
			string tablename="", strsql = "";
			
			ledgerlist.Clear();
			ledgerlist.DropDownList.Columns.Clear();
			ledgerlist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.False;
			ledgerlist.DropDownList.ColumnAutoSizeMode=
				Janus.Windows.GridEX.ColumnAutoSizeMode.AllCellsAndHeader;

				dbutil dbu=new dbutil();
				OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				OleDbCommand Mycommand = mycon.CreateCommand();
				OleDbDataAdapter Mydbadapter = new OleDbDataAdapter ();
				ds = new DataSet();

				tablename="ledger";

				
				strsql = "select DBA,DIRNAME,SEQUENCE,CASHACC,YEARTYPE,BEGDATE,ENDDATE from "+tablename
					+ " WHERE UCASE(DIRNAME)<>'SAMPLE' ORDER BY LASTUSED";
				Mycommand.CommandText=strsql;
				Mydbadapter.SelectCommand=Mycommand;
				Mydbadapter.Fill(ds,tablename);

				System.Data.DataTable dt=ds.Tables[tablename];
				ledgerlist.DataSource=ds.DefaultViewManager;
				ledgerlist.DataMember=tablename;
				// RetrieveStructure creates one column per selected field; all columns except DBA
				// are then hidden, though DIRNAME is still readable.
				ledgerlist.DropDownList.RetrieveStructure();

				ledgerlist.DisplayMember="DBA";
				ledgerlist.ValueMember="SEQUENCE";
				
				ledgerlist.DropDownList.Columns["DBA"].Visible=true;
				ledgerlist.DropDownList.Columns["DIRNAME"].Visible=false;
				ledgerlist.DropDownList.Columns["SEQUENCE"].Visible=false;
				ledgerlist.DropDownList.Columns["CASHACC"].Visible=false;
				ledgerlist.DropDownList.Columns["YEARTYPE"].Visible=false;
				ledgerlist.DropDownList.Columns["BEGDATE"].Visible=false;
				ledgerlist.DropDownList.Columns["ENDDATE"].Visible=false;
				ledgerlist.DropDownList.AutoSizeColumns();
				mycon.Close();
				ledgerlist.Text="";
			if(ledgerlist.DropDownList.RowCount > 0)
			{
				ledgerlist.SelectedIndex=0;
			}

			// At the "CF" application level the ledger is fixed to the one returned by
			// getledgerseq, and the combo is disabled so it cannot be changed.
			if(license.get_app_level() == "CF")
			{
				string dirname=dbu.getledgerseq("EZF8CROPANDFIELD");
				ledgerlist.Value=dirname;
				ledgerlist.Enabled=false;
			}

		}

		/// <summary>
		/// Clearing the form empties farmid, and the box is locked until Add or Edit is pressed.
		/// </summary>
		private void farmcancelbtn_Click(object sender, System.EventArgs e)
		{
			clearfarmform();
			farmbox.Enabled=false;
		}

		/// <summary>
		/// Clears the field editors, then reloads them from the grid's current row and locks the
		/// box.
		/// </summary>
		private void fieldcancelbtn_Click(object sender, System.EventArgs e)
		{
			clearfieldform();
			try
			{
				int rw=fieldlist.Row;
				// Moving to row 0 and back to the saved row reapplies the position before
				// fieldlist_Click reads it.
				fieldlist.Row=0;
				fieldlist.Row=rw;
				fieldlist_Click(null,null);
				fieldbox.Enabled=false;
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Asks for confirmation naming the farm and the current crop year, deletes the farm, and
		/// reloads the farm grid.
		/// </summary>
		private void farmdelete_Click(object sender, System.EventArgs e)
		{
			if(farmlist.RowCount<=0)
			{
				return;
			}
			if(MessageBox.Show("Do you want to delete "
				+ farmlist.GetValue("FARM").ToString() + " and all associated fields for "+
				cropyear.Text +"?","Are You Sure?",MessageBoxButtons.YesNo)
				==DialogResult.Yes)
			{
				deletefarm(farmlist.GetValue("SEQUENCE").ToString(),
					farmlist.GetValue("FARM").ToString());
				
				fillfarmlist();
			}
		}

		/// <summary>
		/// First deletes the f_farm row by SEQUENCE, then deletes the F_FLDATA rows whose FARM
		/// matches the name case-insensitively for the current crop year only. Field rows for other
		/// years remain.
		/// </summary>
		private void deletefarm(string farmseq,string farmname)
		{
			string strsql="";
			OleDbConnection mycon;

			OleDbCommand Mycommand ;
			OleDbDataAdapter Mydbadapter;
				dbutil dbu=new dbutil();
				mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				strsql="delete from F_FARM where [SEQUENCE]=?";

				Mycommand = mycon.CreateCommand();
				Mycommand.CommandText   = strsql;
				Mycommand.Parameters.AddWithValue("?",farmseq);
				Mydbadapter = new OleDbDataAdapter ();
				// The adapter only holds the command; ExecuteNonQuery on it runs the DELETE
				// directly on the open connection.
				Mydbadapter.UpdateCommand = Mycommand;
				Mydbadapter.UpdateCommand.ExecuteNonQuery();

				strsql="delete from F_FLDATA where ucase(FARM)=?"+
					" AND [YEAR]=?";

				Mycommand = mycon.CreateCommand();
				Mycommand.CommandText   = strsql;
				Mycommand.Parameters.AddWithValue("?",farmname.ToUpper());
				Mycommand.Parameters.AddWithValue("?",cropyear.Text);
				Mydbadapter = new OleDbDataAdapter ();
				Mydbadapter.UpdateCommand = Mycommand;
				Mydbadapter.UpdateCommand.ExecuteNonQuery();

				mycon.Close();

		}

		/// <summary>
		/// Deletes the F_FLDATA row with the given SEQUENCE and current YEAR through a TOP 1
		/// subquery, so at most one row is removed.
		/// </summary>
		private void deletefield(string fieldseq)
		{
			string strsql="";
			OleDbConnection mycon;

			OleDbCommand Mycommand ;
			OleDbDataAdapter Mydbadapter;
				dbutil dbu=new dbutil();
				mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
				mycon.Open();				
				string comtablename="F_FLDATA";
				strsql = "delete "+comtablename + " from (select top 1 * from "+ comtablename +" where [SEQUENCE]=?"+
					" AND [YEAR]=?)";


				Mycommand = mycon.CreateCommand();
				Mycommand.CommandText   = strsql;
				Mycommand.Parameters.AddWithValue("?",fieldseq);
				Mycommand.Parameters.AddWithValue("?",cropyear.Text);
				Mydbadapter = new OleDbDataAdapter ();
				Mydbadapter.UpdateCommand = Mycommand;
				Mydbadapter.UpdateCommand.ExecuteNonQuery();

				mycon.Close();
		
		}

		/// <summary>
		/// Deletes the selected field after confirmation and reloads the grid. It refuses rows with
		/// an empty SEQUENCE, since the delete matches on that key.
		/// </summary>
		private void fielddelete_Click(object sender, System.EventArgs e)
		{
			if(fieldlist.RowCount<=0)
			{
				return;
			}
			if(fieldlist.GetValue("SEQUENCE").ToString().Length>0)
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("This field cannot be deleted");
				return;
			}

			if(MessageBox.Show("Do you want to delete "
				+ fieldlist.GetValue("FIELD").ToString() + " for "+
				cropyear.Text +"?","Are You Sure?",MessageBoxButtons.YesNo)
				==DialogResult.Yes)
			{

				deletefield(fieldlist.GetValue("SEQUENCE").ToString());

				
				fillfieldlist();
			}

		}

		/// <summary>
		/// Sets the f_farm LEDGER column to TEXT(50) on every call. insertfarm calls it before each
		/// insert, and any failure is shown and logged without stopping that insert.
		/// </summary>
		public void changeledgerwidth()
		{
		dbutil dbu=new dbutil();
		OleDbConnection mycon=new OleDbConnection(dbu.getconnectionstring("selmero",false));
		mycon.Open();				
		
				
				try
				{

				OleDbCommand Mycommand = mycon.CreateCommand();
				string strsql="ALTER TABLE F_FARM ALTER COLUMN LEDGER TEXT(50)";
				Mycommand.CommandText=strsql;
				Mycommand.ExecuteNonQuery();
				}
				catch(Exception excepth)
				{
					MessageBox.Show(excepth.Message);
					dbu.debugmessage(excepth.Message);
				}

				mycon.Close();

		}


	/// <summary>
	/// Lets the user pick a JPG, GIF, BMP or PNG file, starting in the images folder under the
	/// application's startup path. The full chosen path goes into mapfile.
	/// </summary>
	private void mapbrowse_Click(object sender, System.EventArgs e)
	{
		dbutil dbu=new dbutil();
		try
		{
			openFileDialog1.Filter="Image Files|*.jpg;*.gif;*.bmp;*.png";
			openFileDialog1.FileName="";
			openFileDialog1.InitialDirectory=Application.StartupPath+"\\images";

			// Cancelling the dialog leaves the current map path unchanged.
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				mapfile.Text=openFileDialog1.FileName;

			}
		}
		catch(Exception excep)
		{
			MessageBox.Show(excep.Message);
		}


	}

private void fieldlist_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
{

}

private void copyaddbtn_Click(object sender, System.EventArgs e)
{

}

		/// <summary>
		/// Disposes the designer's component container, if one exists, before the base form
		/// releases its controls.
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
		/// Creates and places every control and wires the button, click and load handlers. The
		/// combo layouts come from resource strings. The crop radio buttons carry Tag values, but
		/// the code above reads only their Checked state.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout cropyear_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(picklist_farm));
			Janus.Windows.GridEX.GridEXLayout ledgerlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout statelist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout shareagreementlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout practicelist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout soiltypelist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout tillagelist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.farmlist = new Janus.Windows.GridEX.GridEX();
			this.cropyear = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.fieldlist = new Janus.Windows.GridEX.GridEX();
			this.copyaddbtn = new Janus.Windows.EditControls.UIButton();
			this.notes = new Janus.Windows.GridEX.EditControls.EditBox();
			this.ledgerlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.farmidnum = new Janus.Windows.GridEX.EditControls.EditBox();
			this.ascs = new Janus.Windows.GridEX.EditControls.EditBox();
			this.location = new Janus.Windows.GridEX.EditControls.EditBox();
			this.owner = new Janus.Windows.GridEX.EditControls.EditBox();
			this.addr1 = new Janus.Windows.GridEX.EditControls.EditBox();
			this.addr2 = new Janus.Windows.GridEX.EditControls.EditBox();
			this.city = new Janus.Windows.GridEX.EditControls.EditBox();
			this.statelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.zip = new Janus.Windows.GridEX.EditControls.EditBox();
			this.county = new Janus.Windows.GridEX.EditControls.EditBox();
			this.phone = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.farmadd = new Janus.Windows.EditControls.UIButton();
			this.farmedit = new Janus.Windows.EditControls.UIButton();
			this.farmdelete = new Janus.Windows.EditControls.UIButton();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			this.fielddelete = new Janus.Windows.EditControls.UIButton();
			this.fieldedit = new Janus.Windows.EditControls.UIButton();
			this.fieldadd = new Janus.Windows.EditControls.UIButton();
			this.farmbox = new Janus.Windows.EditControls.UIGroupBox();
			this.label30 = new System.Windows.Forms.Label();
			this.farmcancelbtn = new Janus.Windows.EditControls.UIButton();
			this.farmsavebtn = new Janus.Windows.EditControls.UIButton();
			this.farmid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.fieldbox = new Janus.Windows.EditControls.UIGroupBox();
			this.mapbrowse = new Janus.Windows.EditControls.UIButton();
			this.label32 = new System.Windows.Forms.Label();
			this.mapfile = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label31 = new System.Windows.Forms.Label();
			this.fieldcancelbtn = new Janus.Windows.EditControls.UIButton();
			this.label77 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.insunitnum = new Janus.Windows.GridEX.EditControls.EditBox();
			this.irrigationcost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.hailinscost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.cropinscost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.errodibleacres = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.irrigatedacres = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.cropacres = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.fieldacres = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
			this.croppasturerb = new Janus.Windows.EditControls.UIRadioButton();
			this.cropdoublerb = new Janus.Windows.EditControls.UIRadioButton();
			this.cropsinglerb = new Janus.Windows.EditControls.UIRadioButton();
			this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
			this.landrentbox = new Janus.Windows.EditControls.UIGroupBox();
			this.shareagreementadd = new Janus.Windows.EditControls.UIButton();
			this.shareagreementlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label29 = new System.Windows.Forms.Label();
			this.landrent = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label28 = new System.Windows.Forms.Label();
			this.landcashrb = new Janus.Windows.EditControls.UIRadioButton();
			this.landsharerb = new Janus.Windows.EditControls.UIRadioButton();
			this.landownedrb = new Janus.Windows.EditControls.UIRadioButton();
			this.label20 = new System.Windows.Forms.Label();
			this.practicelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label19 = new System.Windows.Forms.Label();
			this.soiltypelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.landlord = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label18 = new System.Windows.Forms.Label();
			this.fieldfsa = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label17 = new System.Windows.Forms.Label();
			this.fieldidnum = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.legal = new Janus.Windows.GridEX.EditControls.EditBox();
			this.tillagelist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label14 = new System.Windows.Forms.Label();
			this.fieldsavebtn = new Janus.Windows.EditControls.UIButton();
			this.fieldid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.cropyearadd = new Janus.Windows.EditControls.UIButton();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.farmlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cropyear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statelist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.farmbox)).BeginInit();
			this.farmbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fieldbox)).BeginInit();
			this.fieldbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
			this.uiGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
			this.uiGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.landrentbox)).BeginInit();
			this.landrentbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.shareagreementlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.practicelist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.soiltypelist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tillagelist)).BeginInit();
			this.SuspendLayout();
			// 
			// farmlist
			// 
			this.farmlist.Location = new System.Drawing.Point(5, 12);
			this.farmlist.Name = "farmlist";
			this.farmlist.Size = new System.Drawing.Size(292, 105);
			this.farmlist.TabIndex = 0;
			// 
			// cropyear
			// 
			cropyear_DesignTimeLayout.LayoutString = resources.GetString("cropyear_DesignTimeLayout.LayoutString");
			this.cropyear.DesignTimeLayout = cropyear_DesignTimeLayout;
			this.cropyear.Location = new System.Drawing.Point(306, 31);
			this.cropyear.Name = "cropyear";
			this.cropyear.SelectedIndex = -1;
			this.cropyear.SelectedItem = null;
			this.cropyear.Size = new System.Drawing.Size(80, 20);
			this.cropyear.TabIndex = 1;
			// 
			// fieldlist
			// 
			this.fieldlist.Location = new System.Drawing.Point(416, 9);
			this.fieldlist.Name = "fieldlist";
			this.fieldlist.Size = new System.Drawing.Size(197, 108);
			this.fieldlist.TabIndex = 2;
			this.fieldlist.Click += new System.EventHandler(this.fieldlist_Click);
			this.fieldlist.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.fieldlist_FormattingRow);
			// 
			// copyaddbtn
			// 
			this.copyaddbtn.Location = new System.Drawing.Point(421, 123);
			this.copyaddbtn.Name = "copyaddbtn";
			this.copyaddbtn.Size = new System.Drawing.Size(43, 27);
			this.copyaddbtn.TabIndex = 3;
			this.copyaddbtn.Text = "Copy";
			this.copyaddbtn.Click += new System.EventHandler(this.copyaddbtn_Click);
			// 
			// notes
			// 
			this.notes.Location = new System.Drawing.Point(62, 286);
			this.notes.MaxLength = 255;
			this.notes.Multiline = true;
			this.notes.Name = "notes";
			this.notes.Size = new System.Drawing.Size(183, 32);
			this.notes.TabIndex = 4;
			// 
			// ledgerlist
			// 
			ledgerlist_DesignTimeLayout.LayoutString = resources.GetString("ledgerlist_DesignTimeLayout.LayoutString");
			this.ledgerlist.DesignTimeLayout = ledgerlist_DesignTimeLayout;
			this.ledgerlist.Location = new System.Drawing.Point(63, 262);
			this.ledgerlist.Name = "ledgerlist";
			this.ledgerlist.SelectedIndex = -1;
			this.ledgerlist.SelectedItem = null;
			this.ledgerlist.Size = new System.Drawing.Size(119, 20);
			this.ledgerlist.TabIndex = 5;
			// 
			// farmidnum
			// 
			this.farmidnum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.farmidnum.Location = new System.Drawing.Point(63, 3);
			this.farmidnum.MaxLength = 50;
			this.farmidnum.Name = "farmidnum";
			this.farmidnum.Size = new System.Drawing.Size(208, 20);
			this.farmidnum.TabIndex = 6;
			// 
			// ascs
			// 
			this.ascs.Location = new System.Drawing.Point(63, 29);
			this.ascs.MaxLength = 15;
			this.ascs.Name = "ascs";
			this.ascs.Size = new System.Drawing.Size(182, 20);
			this.ascs.TabIndex = 7;
			// 
			// location
			// 
			this.location.Location = new System.Drawing.Point(63, 55);
			this.location.MaxLength = 20;
			this.location.Name = "location";
			this.location.Size = new System.Drawing.Size(208, 20);
			this.location.TabIndex = 8;
			// 
			// owner
			// 
			this.owner.Location = new System.Drawing.Point(63, 81);
			this.owner.MaxLength = 25;
			this.owner.Name = "owner";
			this.owner.Size = new System.Drawing.Size(182, 20);
			this.owner.TabIndex = 9;
			// 
			// addr1
			// 
			this.addr1.Location = new System.Drawing.Point(63, 107);
			this.addr1.MaxLength = 25;
			this.addr1.Name = "addr1";
			this.addr1.Size = new System.Drawing.Size(182, 20);
			this.addr1.TabIndex = 10;
			// 
			// addr2
			// 
			this.addr2.Location = new System.Drawing.Point(63, 133);
			this.addr2.MaxLength = 25;
			this.addr2.Name = "addr2";
			this.addr2.Size = new System.Drawing.Size(182, 20);
			this.addr2.TabIndex = 11;
			// 
			// city
			// 
			this.city.Location = new System.Drawing.Point(63, 159);
			this.city.MaxLength = 25;
			this.city.Name = "city";
			this.city.Size = new System.Drawing.Size(182, 20);
			this.city.TabIndex = 12;
			// 
			// statelist
			// 
			statelist_DesignTimeLayout.LayoutString = resources.GetString("statelist_DesignTimeLayout.LayoutString");
			this.statelist.DesignTimeLayout = statelist_DesignTimeLayout;
			this.statelist.Location = new System.Drawing.Point(63, 185);
			this.statelist.MaxLength = 2;
			this.statelist.Name = "statelist";
			this.statelist.SelectedIndex = -1;
			this.statelist.SelectedItem = null;
			this.statelist.Size = new System.Drawing.Size(57, 20);
			this.statelist.TabIndex = 13;
			// 
			// zip
			// 
			this.zip.Location = new System.Drawing.Point(158, 185);
			this.zip.MaxLength = 10;
			this.zip.Name = "zip";
			this.zip.Size = new System.Drawing.Size(87, 20);
			this.zip.TabIndex = 14;
			// 
			// county
			// 
			this.county.Location = new System.Drawing.Point(63, 211);
			this.county.MaxLength = 15;
			this.county.Name = "county";
			this.county.Size = new System.Drawing.Size(182, 20);
			this.county.TabIndex = 15;
			// 
			// phone
			// 
			this.phone.Location = new System.Drawing.Point(63, 237);
			this.phone.Mask = "!(###) 000-0000";
			this.phone.MaxLength = 15;
			this.phone.Name = "phone";
			this.phone.Size = new System.Drawing.Size(94, 20);
			this.phone.TabIndex = 16;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(303, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 13);
			this.label1.TabIndex = 17;
			this.label1.Text = "Crop Year:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Blue;
			this.label2.Location = new System.Drawing.Point(9, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(47, 13);
			this.label2.TabIndex = 18;
			this.label2.Text = "Farm ID:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(13, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 13);
			this.label3.TabIndex = 19;
			this.label3.Text = "FSA #:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(5, 58);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(51, 13);
			this.label4.TabIndex = 20;
			this.label4.Text = "Location:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(15, 84);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 13);
			this.label5.TabIndex = 21;
			this.label5.Text = "Owner:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 110);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 13);
			this.label6.TabIndex = 22;
			this.label6.Text = "Address:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(29, 162);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(27, 13);
			this.label7.TabIndex = 23;
			this.label7.Text = "City:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(21, 188);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(35, 13);
			this.label8.TabIndex = 24;
			this.label8.Text = "State:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(127, 188);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(25, 13);
			this.label9.TabIndex = 25;
			this.label9.Text = "Zip:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(13, 214);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(43, 13);
			this.label10.TabIndex = 26;
			this.label10.Text = "County:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(15, 240);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(41, 13);
			this.label11.TabIndex = 27;
			this.label11.Text = "Phone:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(18, 286);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(38, 13);
			this.label12.TabIndex = 28;
			this.label12.Text = "Notes:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.ForeColor = System.Drawing.Color.Blue;
			this.label13.Location = new System.Drawing.Point(13, 264);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(43, 13);
			this.label13.TabIndex = 29;
			this.label13.Text = "Ledger:";
			// 
			// farmadd
			// 
			this.farmadd.Location = new System.Drawing.Point(33, 123);
			this.farmadd.Name = "farmadd";
			this.farmadd.Size = new System.Drawing.Size(51, 27);
			this.farmadd.TabIndex = 30;
			this.farmadd.Text = "Add";
			this.farmadd.Click += new System.EventHandler(this.farmadd_Click);
			// 
			// farmedit
			// 
			this.farmedit.Location = new System.Drawing.Point(97, 123);
			this.farmedit.Name = "farmedit";
			this.farmedit.Size = new System.Drawing.Size(51, 27);
			this.farmedit.TabIndex = 31;
			this.farmedit.Text = "Edit";
			this.farmedit.Click += new System.EventHandler(this.farmedit_Click);
			// 
			// farmdelete
			// 
			this.farmdelete.Location = new System.Drawing.Point(158, 123);
			this.farmdelete.Name = "farmdelete";
			this.farmdelete.Size = new System.Drawing.Size(51, 27);
			this.farmdelete.TabIndex = 32;
			this.farmdelete.Text = "Delete";
			this.farmdelete.Click += new System.EventHandler(this.farmdelete_Click);
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(222, 123);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(51, 27);
			this.closebtn.TabIndex = 33;
			this.closebtn.Text = "Close";
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// fielddelete
			// 
			this.fielddelete.Location = new System.Drawing.Point(568, 123);
			this.fielddelete.Name = "fielddelete";
			this.fielddelete.Size = new System.Drawing.Size(43, 27);
			this.fielddelete.TabIndex = 36;
			this.fielddelete.Text = "Delete";
			this.fielddelete.Click += new System.EventHandler(this.fielddelete_Click);
			// 
			// fieldedit
			// 
			this.fieldedit.Location = new System.Drawing.Point(519, 123);
			this.fieldedit.Name = "fieldedit";
			this.fieldedit.Size = new System.Drawing.Size(43, 27);
			this.fieldedit.TabIndex = 35;
			this.fieldedit.Text = "Edit";
			this.fieldedit.Click += new System.EventHandler(this.fieldedit_Click);
			// 
			// fieldadd
			// 
			this.fieldadd.Location = new System.Drawing.Point(470, 123);
			this.fieldadd.Name = "fieldadd";
			this.fieldadd.Size = new System.Drawing.Size(43, 27);
			this.fieldadd.TabIndex = 34;
			this.fieldadd.Text = "Add";
			this.fieldadd.Click += new System.EventHandler(this.fieldadd_Click);
			// 
			// farmbox
			// 
			this.farmbox.Controls.Add(this.label30);
			this.farmbox.Controls.Add(this.farmcancelbtn);
			this.farmbox.Controls.Add(this.farmsavebtn);
			this.farmbox.Controls.Add(this.addr1);
			this.farmbox.Controls.Add(this.farmidnum);
			this.farmbox.Controls.Add(this.ascs);
			this.farmbox.Controls.Add(this.location);
			this.farmbox.Controls.Add(this.owner);
			this.farmbox.Controls.Add(this.addr2);
			this.farmbox.Controls.Add(this.city);
			this.farmbox.Controls.Add(this.statelist);
			this.farmbox.Controls.Add(this.label13);
			this.farmbox.Controls.Add(this.ledgerlist);
			this.farmbox.Controls.Add(this.zip);
			this.farmbox.Controls.Add(this.label12);
			this.farmbox.Controls.Add(this.county);
			this.farmbox.Controls.Add(this.phone);
			this.farmbox.Controls.Add(this.label11);
			this.farmbox.Controls.Add(this.notes);
			this.farmbox.Controls.Add(this.label2);
			this.farmbox.Controls.Add(this.label10);
			this.farmbox.Controls.Add(this.label3);
			this.farmbox.Controls.Add(this.label9);
			this.farmbox.Controls.Add(this.label4);
			this.farmbox.Controls.Add(this.label8);
			this.farmbox.Controls.Add(this.label5);
			this.farmbox.Controls.Add(this.label7);
			this.farmbox.Controls.Add(this.label6);
			this.farmbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this.farmbox.Location = new System.Drawing.Point(3, 156);
			this.farmbox.Name = "farmbox";
			this.farmbox.Size = new System.Drawing.Size(269, 366);
			this.farmbox.TabIndex = 38;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.ForeColor = System.Drawing.Color.Blue;
			this.label30.Location = new System.Drawing.Point(15, 349);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(92, 13);
			this.label30.TabIndex = 123;
			this.label30.Text = "* Required Entries";
			// 
			// farmcancelbtn
			// 
			this.farmcancelbtn.Location = new System.Drawing.Point(187, 344);
			this.farmcancelbtn.Name = "farmcancelbtn";
			this.farmcancelbtn.Size = new System.Drawing.Size(58, 22);
			this.farmcancelbtn.TabIndex = 41;
			this.farmcancelbtn.Text = "&Cancel";
			this.farmcancelbtn.Click += new System.EventHandler(this.farmcancelbtn_Click);
			// 
			// farmsavebtn
			// 
			this.farmsavebtn.Location = new System.Drawing.Point(124, 341);
			this.farmsavebtn.Name = "farmsavebtn";
			this.farmsavebtn.Size = new System.Drawing.Size(58, 22);
			this.farmsavebtn.TabIndex = 40;
			this.farmsavebtn.Text = "&Save";
			this.farmsavebtn.Click += new System.EventHandler(this.farmsavebtn_Click);
			// 
			// farmid
			// 
			this.farmid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.farmid.Location = new System.Drawing.Point(306, 57);
			this.farmid.Name = "farmid";
			this.farmid.Size = new System.Drawing.Size(82, 20);
			this.farmid.TabIndex = 39;
			this.farmid.Visible = false;
			// 
			// fieldbox
			// 
			this.fieldbox.Controls.Add(this.mapbrowse);
			this.fieldbox.Controls.Add(this.label32);
			this.fieldbox.Controls.Add(this.mapfile);
			this.fieldbox.Controls.Add(this.label31);
			this.fieldbox.Controls.Add(this.fieldcancelbtn);
			this.fieldbox.Controls.Add(this.label77);
			this.fieldbox.Controls.Add(this.label27);
			this.fieldbox.Controls.Add(this.label26);
			this.fieldbox.Controls.Add(this.label25);
			this.fieldbox.Controls.Add(this.label24);
			this.fieldbox.Controls.Add(this.label23);
			this.fieldbox.Controls.Add(this.label22);
			this.fieldbox.Controls.Add(this.label21);
			this.fieldbox.Controls.Add(this.insunitnum);
			this.fieldbox.Controls.Add(this.irrigationcost);
			this.fieldbox.Controls.Add(this.hailinscost);
			this.fieldbox.Controls.Add(this.cropinscost);
			this.fieldbox.Controls.Add(this.errodibleacres);
			this.fieldbox.Controls.Add(this.irrigatedacres);
			this.fieldbox.Controls.Add(this.cropacres);
			this.fieldbox.Controls.Add(this.fieldacres);
			this.fieldbox.Controls.Add(this.uiGroupBox2);
			this.fieldbox.Controls.Add(this.uiGroupBox1);
			this.fieldbox.Controls.Add(this.label20);
			this.fieldbox.Controls.Add(this.practicelist);
			this.fieldbox.Controls.Add(this.label19);
			this.fieldbox.Controls.Add(this.soiltypelist);
			this.fieldbox.Controls.Add(this.landlord);
			this.fieldbox.Controls.Add(this.label18);
			this.fieldbox.Controls.Add(this.fieldfsa);
			this.fieldbox.Controls.Add(this.label17);
			this.fieldbox.Controls.Add(this.fieldidnum);
			this.fieldbox.Controls.Add(this.label16);
			this.fieldbox.Controls.Add(this.label15);
			this.fieldbox.Controls.Add(this.legal);
			this.fieldbox.Controls.Add(this.tillagelist);
			this.fieldbox.Controls.Add(this.label14);
			this.fieldbox.Controls.Add(this.fieldsavebtn);
			this.fieldbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this.fieldbox.Location = new System.Drawing.Point(278, 156);
			this.fieldbox.Name = "fieldbox";
			this.fieldbox.Size = new System.Drawing.Size(348, 366);
			this.fieldbox.TabIndex = 40;
			// 
			// mapbrowse
			// 
			this.mapbrowse.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.mapbrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mapbrowse.Location = new System.Drawing.Point(318, 180);
			this.mapbrowse.Name = "mapbrowse";
			this.mapbrowse.Size = new System.Drawing.Size(22, 22);
			this.mapbrowse.TabIndex = 407;
			this.mapbrowse.TabStop = false;
			this.mapbrowse.Text = "...";
			this.mapbrowse.Click += new System.EventHandler(this.mapbrowse_Click);
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(34, 186);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(31, 13);
			this.label32.TabIndex = 126;
			this.label32.Text = "Map:";
			// 
			// mapfile
			// 
			this.mapfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mapfile.Location = new System.Drawing.Point(72, 182);
			this.mapfile.Name = "mapfile";
			this.mapfile.Size = new System.Drawing.Size(240, 20);
			this.mapfile.TabIndex = 125;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.ForeColor = System.Drawing.Color.Blue;
			this.label31.Location = new System.Drawing.Point(17, 350);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(92, 13);
			this.label31.TabIndex = 124;
			this.label31.Text = "* Required Entries";
			// 
			// fieldcancelbtn
			// 
			this.fieldcancelbtn.Location = new System.Drawing.Point(283, 344);
			this.fieldcancelbtn.Name = "fieldcancelbtn";
			this.fieldcancelbtn.Size = new System.Drawing.Size(58, 22);
			this.fieldcancelbtn.TabIndex = 18;
			this.fieldcancelbtn.Text = "&Cancel";
			this.fieldcancelbtn.Click += new System.EventHandler(this.fieldcancelbtn_Click);
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point(189, 139);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(101, 13);
			this.label77.TabIndex = 71;
			this.label77.Text = "Irrigation Cost/Acre:";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(194, 117);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(96, 13);
			this.label27.TabIndex = 70;
			this.label27.Text = "Hail Ins Cost/Acre:";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(190, 94);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(100, 13);
			this.label26.TabIndex = 69;
			this.label26.Text = "Crop Ins Cost/Acre:";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(177, 73);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(110, 13);
			this.label25.TabIndex = 68;
			this.label25.Text = "Highly Erodible Acres:";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(212, 50);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(78, 13);
			this.label24.TabIndex = 67;
			this.label24.Text = "Irrigated Acres:";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.ForeColor = System.Drawing.Color.Blue;
			this.label23.Location = new System.Drawing.Point(228, 28);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(62, 13);
			this.label23.TabIndex = 66;
			this.label23.Text = "Crop Acres:";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(228, 5);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(62, 13);
			this.label22.TabIndex = 65;
			this.label22.Text = "Field Acres:";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(10, 162);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(56, 13);
			this.label21.TabIndex = 64;
			this.label21.Text = "Ins Unit #:";
			// 
			// insunitnum
			// 
			this.insunitnum.Location = new System.Drawing.Point(72, 159);
			this.insunitnum.Name = "insunitnum";
			this.insunitnum.Size = new System.Drawing.Size(104, 20);
			this.insunitnum.TabIndex = 7;
			// 
			// irrigationcost
			// 
			this.irrigationcost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.irrigationcost.FormatString = "N2";
			this.irrigationcost.Location = new System.Drawing.Point(290, 136);
			this.irrigationcost.Name = "irrigationcost";
			this.irrigationcost.Size = new System.Drawing.Size(51, 20);
			this.irrigationcost.TabIndex = 14;
			this.irrigationcost.Text = "0.00";
			this.irrigationcost.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// hailinscost
			// 
			this.hailinscost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hailinscost.FormatString = "N2";
			this.hailinscost.Location = new System.Drawing.Point(290, 114);
			this.hailinscost.Name = "hailinscost";
			this.hailinscost.Size = new System.Drawing.Size(51, 20);
			this.hailinscost.TabIndex = 13;
			this.hailinscost.Text = "0.00";
			this.hailinscost.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// cropinscost
			// 
			this.cropinscost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cropinscost.FormatString = "N2";
			this.cropinscost.Location = new System.Drawing.Point(290, 91);
			this.cropinscost.Name = "cropinscost";
			this.cropinscost.Size = new System.Drawing.Size(51, 20);
			this.cropinscost.TabIndex = 12;
			this.cropinscost.Text = "0.00";
			this.cropinscost.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// errodibleacres
			// 
			this.errodibleacres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.errodibleacres.FormatString = "N2";
			this.errodibleacres.Location = new System.Drawing.Point(290, 70);
			this.errodibleacres.Name = "errodibleacres";
			this.errodibleacres.Size = new System.Drawing.Size(51, 20);
			this.errodibleacres.TabIndex = 11;
			this.errodibleacres.Text = "0.00";
			this.errodibleacres.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// irrigatedacres
			// 
			this.irrigatedacres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.irrigatedacres.FormatString = "N2";
			this.irrigatedacres.Location = new System.Drawing.Point(290, 47);
			this.irrigatedacres.Name = "irrigatedacres";
			this.irrigatedacres.Size = new System.Drawing.Size(51, 20);
			this.irrigatedacres.TabIndex = 10;
			this.irrigatedacres.Text = "0.00";
			this.irrigatedacres.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// cropacres
			// 
			this.cropacres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cropacres.FormatString = "N2";
			this.cropacres.Location = new System.Drawing.Point(290, 25);
			this.cropacres.Name = "cropacres";
			this.cropacres.Size = new System.Drawing.Size(51, 20);
			this.cropacres.TabIndex = 9;
			this.cropacres.Text = "0.00";
			this.cropacres.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// fieldacres
			// 
			this.fieldacres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fieldacres.FormatString = "N2";
			this.fieldacres.Location = new System.Drawing.Point(290, 2);
			this.fieldacres.Name = "fieldacres";
			this.fieldacres.Size = new System.Drawing.Size(51, 20);
			this.fieldacres.TabIndex = 8;
			this.fieldacres.Text = "0.00";
			this.fieldacres.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// uiGroupBox2
			// 
			this.uiGroupBox2.Controls.Add(this.croppasturerb);
			this.uiGroupBox2.Controls.Add(this.cropdoublerb);
			this.uiGroupBox2.Controls.Add(this.cropsinglerb);
			this.uiGroupBox2.Location = new System.Drawing.Point(246, 203);
			this.uiGroupBox2.Name = "uiGroupBox2";
			this.uiGroupBox2.Size = new System.Drawing.Size(99, 137);
			this.uiGroupBox2.TabIndex = 16;
			this.uiGroupBox2.Text = "Crop";
			// 
			// croppasturerb
			// 
			this.croppasturerb.Location = new System.Drawing.Point(10, 71);
			this.croppasturerb.Name = "croppasturerb";
			this.croppasturerb.Size = new System.Drawing.Size(77, 28);
			this.croppasturerb.TabIndex = 5;
			this.croppasturerb.Tag = "3";
			this.croppasturerb.Text = "Pasture";
			// 
			// cropdoublerb
			// 
			this.cropdoublerb.Location = new System.Drawing.Point(10, 54);
			this.cropdoublerb.Name = "cropdoublerb";
			this.cropdoublerb.Size = new System.Drawing.Size(77, 21);
			this.cropdoublerb.TabIndex = 4;
			this.cropdoublerb.Tag = "2";
			this.cropdoublerb.Text = "Double Crop";
			// 
			// cropsinglerb
			// 
			this.cropsinglerb.Location = new System.Drawing.Point(10, 36);
			this.cropsinglerb.Name = "cropsinglerb";
			this.cropsinglerb.Size = new System.Drawing.Size(77, 18);
			this.cropsinglerb.TabIndex = 3;
			this.cropsinglerb.Tag = "1";
			this.cropsinglerb.Text = "Single Crop";
			// 
			// uiGroupBox1
			// 
			this.uiGroupBox1.Controls.Add(this.landrentbox);
			this.uiGroupBox1.Controls.Add(this.landcashrb);
			this.uiGroupBox1.Controls.Add(this.landsharerb);
			this.uiGroupBox1.Controls.Add(this.landownedrb);
			this.uiGroupBox1.Location = new System.Drawing.Point(17, 203);
			this.uiGroupBox1.Name = "uiGroupBox1";
			this.uiGroupBox1.Size = new System.Drawing.Size(223, 137);
			this.uiGroupBox1.TabIndex = 15;
			this.uiGroupBox1.Text = "Land";
			// 
			// landrentbox
			// 
			this.landrentbox.Controls.Add(this.shareagreementadd);
			this.landrentbox.Controls.Add(this.shareagreementlist);
			this.landrentbox.Controls.Add(this.label29);
			this.landrentbox.Controls.Add(this.landrent);
			this.landrentbox.Controls.Add(this.label28);
			this.landrentbox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
			this.landrentbox.Location = new System.Drawing.Point(3, 70);
			this.landrentbox.Name = "landrentbox";
			this.landrentbox.Size = new System.Drawing.Size(212, 64);
			this.landrentbox.TabIndex = 111;
			// 
			// shareagreementadd
			// 
			this.shareagreementadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.shareagreementadd.Location = new System.Drawing.Point(183, 13);
			this.shareagreementadd.Name = "shareagreementadd";
			this.shareagreementadd.ShowFocusRectangle = false;
			this.shareagreementadd.Size = new System.Drawing.Size(25, 17);
			this.shareagreementadd.TabIndex = 112;
			this.shareagreementadd.TabStop = false;
			this.shareagreementadd.Click += new System.EventHandler(this.shareagreementadd_Click);
			// 
			// shareagreementlist
			// 
			shareagreementlist_DesignTimeLayout.LayoutString = resources.GetString("shareagreementlist_DesignTimeLayout.LayoutString");
			this.shareagreementlist.DesignTimeLayout = shareagreementlist_DesignTimeLayout;
			this.shareagreementlist.Location = new System.Drawing.Point(85, 11);
			this.shareagreementlist.Name = "shareagreementlist";
			this.shareagreementlist.SelectedIndex = -1;
			this.shareagreementlist.SelectedItem = null;
			this.shareagreementlist.Size = new System.Drawing.Size(92, 20);
			this.shareagreementlist.TabIndex = 51;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(1, 40);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(84, 13);
			this.label29.TabIndex = 110;
			this.label29.Text = "Land Rent/Acre";
			// 
			// landrent
			// 
			this.landrent.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
			this.landrent.Location = new System.Drawing.Point(85, 37);
			this.landrent.Name = "landrent";
			this.landrent.Size = new System.Drawing.Size(79, 20);
			this.landrent.TabIndex = 52;
			this.landrent.Text = "$0.00";
			this.landrent.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(-3, 14);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(89, 13);
			this.label28.TabIndex = 109;
			this.label28.Text = "Share Agreement";
			// 
			// landcashrb
			// 
			this.landcashrb.Location = new System.Drawing.Point(56, 54);
			this.landcashrb.Name = "landcashrb";
			this.landcashrb.Size = new System.Drawing.Size(131, 13);
			this.landcashrb.TabIndex = 2;
			this.landcashrb.Text = "Cash Rented";
			// 
			// landsharerb
			// 
			this.landsharerb.Location = new System.Drawing.Point(56, 35);
			this.landsharerb.Name = "landsharerb";
			this.landsharerb.Size = new System.Drawing.Size(131, 13);
			this.landsharerb.TabIndex = 1;
			this.landsharerb.Text = "Share Rented";
			// 
			// landownedrb
			// 
			this.landownedrb.Location = new System.Drawing.Point(56, 16);
			this.landownedrb.Name = "landownedrb";
			this.landownedrb.Size = new System.Drawing.Size(131, 13);
			this.landownedrb.TabIndex = 0;
			this.landownedrb.Text = "Owned";
			this.landownedrb.CheckedChanged += new System.EventHandler(this.landownedrb_CheckedChanged);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(16, 139);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(49, 13);
			this.label20.TabIndex = 53;
			this.label20.Text = "Practice:";
			// 
			// practicelist
			// 
			this.practicelist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			practicelist_DesignTimeLayout.LayoutString = resources.GetString("practicelist_DesignTimeLayout.LayoutString");
			this.practicelist.DesignTimeLayout = practicelist_DesignTimeLayout;
			this.practicelist.Location = new System.Drawing.Point(72, 136);
			this.practicelist.Name = "practicelist";
			this.practicelist.SelectedIndex = -1;
			this.practicelist.SelectedItem = null;
			this.practicelist.Size = new System.Drawing.Size(104, 20);
			this.practicelist.TabIndex = 6;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(10, 117);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(56, 13);
			this.label19.TabIndex = 51;
			this.label19.Text = "Major Soil:";
			// 
			// soiltypelist
			// 
			this.soiltypelist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			soiltypelist_DesignTimeLayout.LayoutString = resources.GetString("soiltypelist_DesignTimeLayout.LayoutString");
			this.soiltypelist.DesignTimeLayout = soiltypelist_DesignTimeLayout;
			this.soiltypelist.Location = new System.Drawing.Point(72, 114);
			this.soiltypelist.Name = "soiltypelist";
			this.soiltypelist.SelectedIndex = -1;
			this.soiltypelist.SelectedItem = null;
			this.soiltypelist.Size = new System.Drawing.Size(104, 20);
			this.soiltypelist.TabIndex = 5;
			// 
			// landlord
			// 
			this.landlord.Location = new System.Drawing.Point(72, 92);
			this.landlord.Name = "landlord";
			this.landlord.Size = new System.Drawing.Size(104, 20);
			this.landlord.TabIndex = 4;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(14, 95);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(51, 13);
			this.label18.TabIndex = 49;
			this.label18.Text = "Landlord:";
			// 
			// fieldfsa
			// 
			this.fieldfsa.Location = new System.Drawing.Point(72, 70);
			this.fieldfsa.Name = "fieldfsa";
			this.fieldfsa.Size = new System.Drawing.Size(104, 20);
			this.fieldfsa.TabIndex = 3;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(26, 73);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(40, 13);
			this.label17.TabIndex = 47;
			this.label17.Text = "FSA #:";
			// 
			// fieldidnum
			// 
			this.fieldidnum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.fieldidnum.Location = new System.Drawing.Point(72, 25);
			this.fieldidnum.MaxLength = 30;
			this.fieldidnum.Name = "fieldidnum";
			this.fieldidnum.Size = new System.Drawing.Size(104, 20);
			this.fieldidnum.TabIndex = 1;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.ForeColor = System.Drawing.Color.Blue;
			this.label16.Location = new System.Drawing.Point(18, 28);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(46, 13);
			this.label16.TabIndex = 45;
			this.label16.Text = "Field ID:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(27, 51);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(39, 13);
			this.label15.TabIndex = 42;
			this.label15.Text = "Tilage:";
			// 
			// legal
			// 
			this.legal.Location = new System.Drawing.Point(72, 3);
			this.legal.Name = "legal";
			this.legal.Size = new System.Drawing.Size(122, 20);
			this.legal.TabIndex = 0;
			// 
			// tillagelist
			// 
			this.tillagelist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			tillagelist_DesignTimeLayout.LayoutString = resources.GetString("tillagelist_DesignTimeLayout.LayoutString");
			this.tillagelist.DesignTimeLayout = tillagelist_DesignTimeLayout;
			this.tillagelist.Location = new System.Drawing.Point(72, 47);
			this.tillagelist.Name = "tillagelist";
			this.tillagelist.SelectedIndex = -1;
			this.tillagelist.SelectedItem = null;
			this.tillagelist.Size = new System.Drawing.Size(104, 20);
			this.tillagelist.TabIndex = 2;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(2, 5);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(64, 13);
			this.label14.TabIndex = 43;
			this.label14.Text = "Legal Desc:";
			// 
			// fieldsavebtn
			// 
			this.fieldsavebtn.Location = new System.Drawing.Point(219, 343);
			this.fieldsavebtn.Name = "fieldsavebtn";
			this.fieldsavebtn.Size = new System.Drawing.Size(58, 22);
			this.fieldsavebtn.TabIndex = 17;
			this.fieldsavebtn.Text = "&Save";
			this.fieldsavebtn.Click += new System.EventHandler(this.fieldsavebtn_Click);
			// 
			// fieldid
			// 
			this.fieldid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.fieldid.Location = new System.Drawing.Point(306, 83);
			this.fieldid.Name = "fieldid";
			this.fieldid.Size = new System.Drawing.Size(82, 20);
			this.fieldid.TabIndex = 41;
			this.fieldid.Visible = false;
			// 
			// cropyearadd
			// 
			this.cropyearadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.cropyearadd.Location = new System.Drawing.Point(387, 31);
			this.cropyearadd.Name = "cropyearadd";
			this.cropyearadd.Size = new System.Drawing.Size(25, 20);
			this.cropyearadd.TabIndex = 122;
			this.cropyearadd.Click += new System.EventHandler(this.cropyearadd_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// picklist_farm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(630, 524);
			this.Controls.Add(this.cropyearadd);
			this.Controls.Add(this.fieldid);
			this.Controls.Add(this.fieldbox);
			this.Controls.Add(this.farmid);
			this.Controls.Add(this.farmbox);
			this.Controls.Add(this.fielddelete);
			this.Controls.Add(this.fieldedit);
			this.Controls.Add(this.fieldadd);
			this.Controls.Add(this.closebtn);
			this.Controls.Add(this.farmdelete);
			this.Controls.Add(this.farmedit);
			this.Controls.Add(this.farmadd);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.copyaddbtn);
			this.Controls.Add(this.fieldlist);
			this.Controls.Add(this.cropyear);
			this.Controls.Add(this.farmlist);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "picklist_farm";
			this.Text = "Farm Setup";
			this.Load += new System.EventHandler(this.picklist_farm_Load);
			((System.ComponentModel.ISupportInitialize)(this.farmlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cropyear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ledgerlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statelist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.farmbox)).EndInit();
			this.farmbox.ResumeLayout(false);
			this.farmbox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fieldbox)).EndInit();
			this.fieldbox.ResumeLayout(false);
			this.fieldbox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
			this.uiGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
			this.uiGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.landrentbox)).EndInit();
			this.landrentbox.ResumeLayout(false);
			this.landrentbox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.shareagreementlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.practicelist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.soiltypelist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tillagelist)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
