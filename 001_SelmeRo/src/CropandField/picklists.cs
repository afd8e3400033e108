/*
 * A Windows Forms dialog for maintaining crop-and-field reference lists. The user picks a list
 * with a radio button, sees that list's rows from an OLE DB database in a grid, and can add, edit
 * or delete entries. Choosing a radio button copies its caption into a hidden edit box, and that
 * box's TextChanged handler reloads the grid. So the box's upper-cased text is the shared state
 * that fillpickgrid, addedititem, editbtn_Click and deleteitem all switch on. Every list query
 * returns a hidden SEQUENCE column, which edit and delete read to identify the selected row, and
 * each add, edit or delete ends by refilling the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;

namespace selmero.CropandField
{
	/// <summary>
	/// The list names in the three switch statements must match the radio captions once
	/// upper-cased, so renaming a caption means renaming the matching case in each switch.
	/// </summary>
	public class picklists : System.Windows.Forms.Form
	{
		/// <summary>
		/// Designer component container, released in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Grid whose columns are rebuilt on every fill from whatever the current list's query
		/// returns, so column names come from the SQL aliases.
		/// </summary>
		private Janus.Windows.GridEX.GridEX pickgrid;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton deletebtn;
		private Janus.Windows.EditControls.UIButton editbtn;
		private Janus.Windows.EditControls.UIButton addbtn;
		/// <summary>
		/// Hidden edit box (Visible is false in InitializeComponent) that holds the current list
		/// name; its TextChanged event is what drives fillpickgrid.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listname;
		/// <summary>
		/// Group box holding all the radio buttons, which sit in two columns of seventeen.
		/// </summary>
		private Janus.Windows.EditControls.UIGroupBox picklistbox;
		/// <summary>
		/// Each radio button's Text is a list name, and every one routes CheckedChanged to
		/// picklisttype_CheckedChanged.
		/// </summary>
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton18;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton19;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton20;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton21;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton22;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton23;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton24;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton25;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton26;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton27;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton28;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton29;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton30;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton31;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton32;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton33;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton34;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton17;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton16;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton15;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton14;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton13;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton12;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton11;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton10;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton9;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton8;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton7;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton6;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton5;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton4;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton3;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton2;
		private Janus.Windows.EditControls.UIRadioButton uiRadioButton1;

		/// <summary>
		/// Only builds the controls; the grid is first filled when the Load handler checks the
		/// first radio button.
		/// </summary>
		public picklists()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Copies the caption of the radio button that raised the event into listname, which
		/// triggers a reload; for example "Operators - Truckers" becomes the list name that later
		/// matches "OPERATORS - TRUCKERS".
		/// </summary>
		private void picklisttype_CheckedChanged(object sender, System.EventArgs e)
		{
			Janus.Windows.EditControls.UIRadioButton myRadio;
			// The cast assumes the sender is a UIRadioButton, which holds because only radio
			// buttons are wired to this handler.
			myRadio = (Janus.Windows.EditControls.UIRadioButton) sender;
			listname.Text=myRadio.Text;
		}

		private void picklists_Load(object sender, System.EventArgs e)
		{
			// Checking the first button sets listname to "Crops", and the TextChanged chain then
			// loads F_CROP into the grid when the dialog opens.
			uiRadioButton1.Checked=true;
		}

		private void addbtn_Click(object sender, System.EventArgs e)
		{
			// An empty id and empty extra value reach the editor dialog, which receives the id in
			// its listid (or cropid) control.
			addedititem(listname.Text.ToUpper(),"","");
		}

		/// <summary>
		/// Opens the editor dialog for the named list. listval is the upper-cased list name, listid
		/// is the selected row's SEQUENCE as text (empty for an add), and other is the mix name for
		/// the two mix lists. Each case centres the dialog on its parent, writes values into its
		/// controls by name, and shows it modally with the active form as owner. ShowDialog blocks,
		/// so the refill at the end runs only after the dialog closes.
		/// </summary>
		private void addedititem(String listval,String listid,String other) 
		{
			switch (listval) 
			{
				case "CROPS":
					picklist_crop obj_picklist_crop=new picklist_crop();
					obj_picklist_crop.StartPosition=FormStartPosition.CenterParent;
					// The crops editor takes the id in a control named "cropid", unlike the
					// others; Controls[key] searches only the dialog's direct children, so the
					// named control must sit at that level.
					obj_picklist_crop.Controls["cropid"].Text =listid;
					obj_picklist_crop.ShowDialog(Form.ActiveForm);
					break;
				case "CROP TYPE":
					picklist_croptype obj_picklist_croptype=new picklist_croptype();
					obj_picklist_croptype.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_croptype.Controls["listid"].Text =listid;
					obj_picklist_croptype.ShowDialog(Form.ActiveForm);
					break;
				case "PLANTING PRACTICE":
					picklist_plantprac obj_picklist_plantprac=new picklist_plantprac();
					obj_picklist_plantprac.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_plantprac.Controls["listid"].Text =listid;
					obj_picklist_plantprac.ShowDialog(Form.ActiveForm);
					break;
				case "CHEMICAL APP METHOD":
					picklist_chemappmeth obj_picklist_chemappmeth=new picklist_chemappmeth();
					obj_picklist_chemappmeth.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_chemappmeth.Controls["listid"].Text =listid;
					obj_picklist_chemappmeth.ShowDialog(Form.ActiveForm);
					break;
				case "CHEMICAL TANK MIX":
					picklist_chemtankmix obj_picklist_chemtankmix=new picklist_chemtankmix();
					obj_picklist_chemtankmix.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_chemtankmix.Controls["listid"].Text =listid;
					// Tank mixes are listed with a blank SEQUENCE, so the mix name passed in other
					// is what identifies the mix to the editor.
					obj_picklist_chemtankmix.Controls["mixname"].Text =other;
					obj_picklist_chemtankmix.ShowDialog(Form.ActiveForm);
					break;
				case "CROP STAGES":
					picklist_cropstages obj_picklist_cropstages=new picklist_cropstages();
					obj_picklist_cropstages.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_cropstages.Controls["listid"].Text =listid;
					obj_picklist_cropstages.ShowDialog(Form.ActiveForm);
					break;
				case "DISEASES":
					picklist_diseases obj_picklist_diseases=new picklist_diseases();
					obj_picklist_diseases.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_diseases.Controls["listid"].Text =listid;
					obj_picklist_diseases.ShowDialog(Form.ActiveForm);
					break;
				case "FERTILIZER APP METHOD":
					picklist_fertappmeth obj_picklist_fertappmeth=new picklist_fertappmeth();
					obj_picklist_fertappmeth.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_fertappmeth.Controls["listid"].Text =listid;
					obj_picklist_fertappmeth.ShowDialog(Form.ActiveForm);
					break;
				case "FERTILIZER BATCH":
					picklist_fertbatch obj_picklist_fertbatch=new picklist_fertbatch();
					obj_picklist_fertbatch.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_fertbatch.Controls["listid"].Text =listid;
					// As with tank mixes, a fertilizer batch is identified by the name in other
					// rather than by listid.
					obj_picklist_fertbatch.Controls["mixname"].Text =other;
					obj_picklist_fertbatch.ShowDialog(Form.ActiveForm);
					break;
				case "FERTILIZER":
					picklist_fertilizers obj_picklist_fertilizers=new picklist_fertilizers();
					obj_picklist_fertilizers.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_fertilizers.Controls["listid"].Text =listid;
					obj_picklist_fertilizers.ShowDialog(Form.ActiveForm);
					break;
				case "FIELD WORK":
					picklist_fieldwork obj_picklist_fieldwork=new picklist_fieldwork();
					obj_picklist_fieldwork.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_fieldwork.Controls["listid"].Text =listid;
					obj_picklist_fieldwork.ShowDialog(Form.ActiveForm);
					break;
				case "FUNGICIDES":
					picklist_fungicides obj_picklist_fungicides=new picklist_fungicides();
					obj_picklist_fungicides.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_fungicides.Controls["listid"].Text =listid;
					obj_picklist_fungicides.ShowDialog(Form.ActiveForm);
					break;
				case "HERBICIDES":
					picklist_herbicides obj_picklist_herbicides=new picklist_herbicides();
					obj_picklist_herbicides.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_herbicides.Controls["listid"].Text =listid;
					obj_picklist_herbicides.ShowDialog(Form.ActiveForm);
					break;
				case "INSECTICIDES":
					picklist_insecticides obj_picklist_insecticides=new picklist_insecticides();
					obj_picklist_insecticides.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_insecticides.Controls["listid"].Text =listid;
					obj_picklist_insecticides.ShowDialog(Form.ActiveForm);
					break;
				case "INSECTS":
					picklist_insects obj_picklist_insects=new picklist_insects();
					obj_picklist_insects.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_insects.Controls["listid"].Text =listid;
					obj_picklist_insects.ShowDialog(Form.ActiveForm);
					break;
				case "MODE OF ACTION":
					picklist_modeofaction obj_picklist_modeofaction=new picklist_modeofaction();
					obj_picklist_modeofaction.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_modeofaction.Controls["listid"].Text =listid;
					obj_picklist_modeofaction.ShowDialog(Form.ActiveForm);
					break;
				case "OPERATORS - CUSTOM":
					// The three operator lists share one editor; the oper_type values "1", "2" and
					// "3" match the OPER_TYPE filters in fillpickgrid for custom, labor and
					// truckers.
					picklist_operator obj_picklist_operator1=new picklist_operator();
					obj_picklist_operator1.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_operator1.Controls["listid"].Text =listid;
					obj_picklist_operator1.Controls["oper_type"].Text ="1";
					obj_picklist_operator1.ShowDialog(Form.ActiveForm);
					break;
				case "OPERATORS - LABOR":
					picklist_operator obj_picklist_operator2=new picklist_operator();
					obj_picklist_operator2.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_operator2.Controls["listid"].Text =listid;
					obj_picklist_operator2.Controls["oper_type"].Text ="2";
					obj_picklist_operator2.ShowDialog(Form.ActiveForm);
					break;
				case "OPERATORS - TRUCKERS":
					picklist_operator obj_picklist_operator3=new picklist_operator();
					obj_picklist_operator3.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_operator3.Controls["listid"].Text =listid;
					obj_picklist_operator3.Controls["oper_type"].Text ="3";
					obj_picklist_operator3.ShowDialog(Form.ActiveForm);
					break;
				case "POWER EQUIPMENT":
					picklist_powerequip obj_picklist_powerequip=new picklist_powerequip();
					obj_picklist_powerequip.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_powerequip.Controls["listid"].Text =listid;
					obj_picklist_powerequip.ShowDialog(Form.ActiveForm);
					break;
				case "PULL EQUIPMENT":
					picklist_pullequip obj_picklist_pullequip=new picklist_pullequip();
					obj_picklist_pullequip.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_pullequip.Controls["listid"].Text =listid;
					obj_picklist_pullequip.ShowDialog(Form.ActiveForm);
					break;
				case "SCOUTING PROBLEMS":
					picklist_scoutingprob obj_picklist_scoutingprob=new picklist_scoutingprob();
					obj_picklist_scoutingprob.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_scoutingprob.Controls["listid"].Text =listid;
					obj_picklist_scoutingprob.ShowDialog(Form.ActiveForm);
					break;
				case "SEASONS":
					picklist_seasons obj_picklist_seasons=new picklist_seasons();
					obj_picklist_seasons.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_seasons.Controls["listid"].Text =listid;
					obj_picklist_seasons.ShowDialog(Form.ActiveForm);
					break;
				case "SEED TREATMENT":
					picklist_seedtreat obj_picklist_seedtreat=new picklist_seedtreat();
					obj_picklist_seedtreat.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_seedtreat.Controls["listid"].Text =listid;
					obj_picklist_seedtreat.ShowDialog(Form.ActiveForm);
					break;
				case "SHARE AGREEMENTS":
					picklist_shareagreements obj_picklist_shareagreements=new picklist_shareagreements();
					obj_picklist_shareagreements.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_shareagreements.Controls["listid"].Text =listid;
					obj_picklist_shareagreements.ShowDialog(Form.ActiveForm);
					break;
				case "SOIL CONDITIONS":
					picklist_soilcond obj_picklist_soilcond=new picklist_soilcond();
					obj_picklist_soilcond.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_soilcond.Controls["listid"].Text =listid;
					obj_picklist_soilcond.ShowDialog(Form.ActiveForm);
					break;
				case "SOIL TREATMENT":
					picklist_soiltreatment obj_picklist_soiltreatment=new picklist_soiltreatment();
					obj_picklist_soiltreatment.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_soiltreatment.Controls["listid"].Text =listid;
					obj_picklist_soiltreatment.ShowDialog(Form.ActiveForm);
					break;
				case "STORAGE":
					picklist_storage obj_picklist_storage=new picklist_storage();
					obj_picklist_storage.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_storage.Controls["listid"].Text =listid;
					obj_picklist_storage.ShowDialog(Form.ActiveForm);
					break;
				case "TILLAGE":
					picklist_tillage obj_picklist_tillage=new picklist_tillage();
					obj_picklist_tillage.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_tillage.Controls["listid"].Text =listid;
					obj_picklist_tillage.ShowDialog(Form.ActiveForm);
					break;
				case "WEEDS":
					picklist_weeds obj_picklist_weeds=new picklist_weeds();
					obj_picklist_weeds.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_weeds.Controls["listid"].Text =listid;
					obj_picklist_weeds.ShowDialog(Form.ActiveForm);
					break;
				case "WIND DIRECTION":
					picklist_winddir obj_picklist_winddir=new picklist_winddir();
					obj_picklist_winddir.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_winddir.Controls["listid"].Text =listid;
					obj_picklist_winddir.ShowDialog(Form.ActiveForm);
					break;
				case "WIND SPEED":
					picklist_windspeed obj_picklist_windspeed=new picklist_windspeed();
					obj_picklist_windspeed.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_windspeed.Controls["listid"].Text =listid;
					obj_picklist_windspeed.ShowDialog(Form.ActiveForm);
					break;
				case "ELEVATORS":
					picklist_elevator obj_picklist_elevator=new picklist_elevator();
					obj_picklist_elevator.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_elevator.Controls["listid"].Text =listid;
					obj_picklist_elevator.ShowDialog(Form.ActiveForm);
					break;
				case "VENDORS":
					picklist_vendor obj_picklist_vendor=new picklist_vendor();
					obj_picklist_vendor.StartPosition=FormStartPosition.CenterParent;
					obj_picklist_vendor.Controls["listid"].Text =listid;
					obj_picklist_vendor.ShowDialog(Form.ActiveForm);
					break;
			}

			// Runs after every dialog closes, and also after an unmatched list name, so whatever
			// the editor saved shows up in the grid.
			fillpickgrid();
			
		}
		/// <summary>
		/// Chooses the table and SELECT for the current list, reads it into a DataSet and rebinds
		/// the grid. Most lists use the "selmero" connection. Lists stored in the shared tables
		/// F_LIST and F_CHEM are separated by ITEMTYPE, and the same number means different lists
		/// in each table: ITEMTYPE=1 is Crop Type in F_LIST but Herbicides in F_CHEM. The column
		/// aliases become grid column keys, and editbtn_Click and deleteitem read some of them by
		/// name, such as "TANK MIX" and "BATCH".
		/// </summary>
		private void fillpickgrid() 
		{
			dbutil db_selmero=new dbutil();
			// The second argument is false here and true for the vendors connection; only the
			// VENDORS case replaces this string.
			String sqlConnection = db_selmero.getconnectionstring("selmero",false);
			DataSet ds=new DataSet(); 
			String tablename="";
			String sqlStatement="";
			OleDbCommand myCommand;
			OleDbConnection myConnection;
			
			// Upper-casing lets the mixed-case radio captions match the upper-case case labels.
			switch (listname.Text.ToUpper())  
			{
				case "CROPS":
					tablename="F_CROP";
					// Crops are shown with their variety and sorted by crop, then by variety
					// within each crop.
					sqlStatement="SELECT [SEQUENCE],CROP,VARIETY FROM " + tablename + " " + "ORDER BY CROP,VARIETY";
					break;

				case "CROP TYPE":
					tablename="F_LIST";
					// F_LIST rows for this list carry ITEMTYPE 1; the other F_LIST lists below use
					// types 2 to 16, each filtered the same way.
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [CROP TYPE] FROM " + tablename + " " + "WHERE ITEMTYPE=1 ORDER BY ITEMNAME";
					break;

				case "PLANTING PRACTICE":
					tablename="F_PRAC";
					sqlStatement="SELECT [SEQUENCE],DEFINITION,PRACTICE FROM " + tablename + " " + "ORDER BY DEFINITION";
					break;

				case "SEED TREATMENT":
					tablename="F_CHEM";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [TREATMENT] FROM " + tablename + " " + "WHERE ITEMTYPE=5 ORDER BY ITEMNAME";
					break;

				case "FERTILIZER":
					tablename="F_CHEM";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [FERTILIZER] FROM " + tablename + " " + "WHERE ITEMTYPE=4 ORDER BY ITEMNAME";
					break;

				case "FERTILIZER APP METHOD":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [APPLICATION METHOD] FROM " + tablename + " " + "WHERE ITEMTYPE=2 ORDER BY ITEMNAME";
					break;

				case "WEEDS":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [WEED] FROM " + tablename + " " + "WHERE ITEMTYPE=3 ORDER BY ITEMNAME";
					break;

				case "HERBICIDES":
					tablename="F_CHEM";
					// Unlike the other lists, herbicides sort on UCASE(ITEMNAME) rather than on
					// the raw column.
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [HERBICIDE] FROM " + tablename + " " + "WHERE ITEMTYPE=1 ORDER BY UCASE(ITEMNAME)";
					break;

				case "CHEMICAL APP METHOD":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [APPLICATION METHOD] FROM " + tablename + " " + "WHERE ITEMTYPE=4 ORDER BY ITEMNAME";
					break;

				case "INSECTS":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [INSECT] FROM " + tablename + " " + "WHERE ITEMTYPE=5 ORDER BY ITEMNAME";
					break;

				case "INSECTICIDES":
					tablename="F_CHEM";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [INSECTICIDE] FROM " + tablename + " " + "WHERE ITEMTYPE=2 ORDER BY ITEMNAME";
					break;

				case "DISEASES":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [DISEASE] FROM " + tablename + " " + "WHERE ITEMTYPE=6 ORDER BY ITEMNAME";
					break;

				case "FUNGICIDES":
					tablename="F_CHEM";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [FUNGICIDE] FROM " + tablename + " " + "WHERE ITEMTYPE=3 ORDER BY ITEMNAME";
					break;

				case "SOIL CONDITIONS":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [SOIL CONDITION] FROM " + tablename + " " + "WHERE ITEMTYPE=7 ORDER BY ITEMNAME";
					break;

				case "CROP STAGES":
					tablename="F_CROPST";
					// Access-style & concatenation builds one display column; for example NO 3 and
					// STAGE "V3" give "3 - V3", and rows are ordered by the number.
					sqlStatement="SELECT [SEQUENCE],[NO] & ' - ' & STAGE AS [CROP STAGE] FROM " + tablename + " " + "ORDER BY [NO]";
					break;

				case "SCOUTING PROBLEMS":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [PROBLEM] FROM " + tablename + " " + "WHERE ITEMTYPE=8 ORDER BY ITEMNAME";
					break;

				case "TILLAGE":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [TILLAGE] FROM " + tablename + " " + "WHERE ITEMTYPE=16 ORDER BY ITEMNAME";
					break;

				case "WIND DIRECTION":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [WIND DIRECTION] FROM " + tablename + " " + "WHERE ITEMTYPE=9 ORDER BY ITEMNAME";
					break;

				case "WIND SPEED":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [WIND SPEED] FROM " + tablename + " " + "WHERE ITEMTYPE=10 ORDER BY ITEMNAME";
					break;

				case "POWER EQUIPMENT":
					tablename="F_POWER";
					sqlStatement="SELECT [SEQUENCE],POWER_EQIP AS EQUIPMENT FROM " + tablename + " " + "ORDER BY POWER_EQIP";
					break;

				case "PULL EQUIPMENT":
					tablename="F_EQUIP";
					sqlStatement="SELECT [SEQUENCE],PULL_EQUIP AS EQUIPMENT FROM " + tablename + " " + "ORDER BY PULL_EQUIP";
					break;

				case "OPERATORS - CUSTOM":
					tablename="F_EMPL";
					// All three operator lists read F_EMPL and differ only in the OPER_TYPE
					// filter; WAGE_HOUR is shown under the caption WAGE.
					sqlStatement="SELECT [SEQUENCE],[OPERATOR], WAGE_HOUR AS [WAGE] FROM " + tablename + " " + "WHERE OPER_TYPE=1 ORDER BY [OPERATOR]";
					break;

				case "OPERATORS - LABOR":
					tablename="F_EMPL";
					sqlStatement="SELECT [SEQUENCE],[OPERATOR], WAGE_HOUR AS [WAGE] FROM " + tablename + " " + "WHERE OPER_TYPE=2 ORDER BY [OPERATOR]";
					break;

				case "OPERATORS - TRUCKERS":
					tablename="F_EMPL";
					sqlStatement="SELECT [SEQUENCE],[OPERATOR], WAGE_HOUR AS [WAGE] FROM " + tablename + " " + "WHERE OPER_TYPE=3 ORDER BY [OPERATOR]";
					break;

				case "FIELD WORK":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [FIELD WORK] FROM " + tablename + " " + "WHERE ITEMTYPE=11 ORDER BY ITEMNAME";
					break;

				case "SEASONS":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [SEASON] FROM " + tablename + " " + "WHERE ITEMTYPE=12 ORDER BY ITEMNAME";
					break;

				case "ELEVATORS":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [ELEVATOR] FROM " + tablename + " " + "WHERE ITEMTYPE=13 ORDER BY ITEMNAME";
					break;

				case "SHARE AGREEMENTS":
					tablename="F_SHARE";
					sqlStatement="SELECT [SEQUENCE],AGREE_NO AS [AGREEMENT #],DSCRPT AS [DESCRIPTION] FROM " + tablename + " " + "ORDER BY AGREE_NO";
					break;

				case "STORAGE":
					tablename="F_STORAG";
					// The SEQUENCE column is unbracketed here, but the result column is still
					// named SEQUENCE, which the hidden-column setup below needs.
					sqlStatement="select SEQUENCE,[NAME] AS [STORAGE NAME] from " + tablename + " " + "ORDER BY NAME";
					break;

				case "CHEMICAL TANK MIX":
					tablename="F_CHEM";
					// A mix is stored as several F_CHEM rows sharing MIX_NAME. DISTINCT over a
					// constant blank SEQUENCE and the name collapses them to one row per mix, so
					// edit and delete identify a mix by its name.
					sqlStatement="SELECT DISTINCT '' AS [SEQUENCE],MIX_NAME AS [TANK MIX] FROM " + tablename + " " + "WHERE ITEMTYPE=6 ORDER BY MIX_NAME";
					break;

				case "FERTILIZER BATCH":
					tablename="F_CHEM";
					// Fertilizer batches use the same one-row-per-name scheme as tank mixes, under
					// ITEMTYPE 7.
					sqlStatement="SELECT DISTINCT '' AS [SEQUENCE],MIX_NAME AS [BATCH] FROM " + tablename + " " + "WHERE ITEMTYPE=7 ORDER BY MIX_NAME";
					break;

				// Vendors live in the current ledger's database rather than the "selmero" one.
				// deleteitem switches connection the same way, and the two must stay in step.
				case "VENDORS":
					sqlConnection = db_selmero.getconnectionstring(mainfrm.currentledger,true);
					tablename="VENDOR";
					sqlStatement="SELECT [SEQUENCE],NAME AS [VENDOR] FROM " + tablename + " " + "ORDER BY NAME";
					break;

				case "MODE OF ACTION":
					tablename="F_LIST";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [MODE OF ACTION] FROM " + tablename + " " + "WHERE ITEMTYPE=14 ORDER BY ITEMNAME";
					break;

				case "SOIL TREATMENT":
					tablename="F_CHEM";
					sqlStatement="SELECT [SEQUENCE],ITEMNAME AS [TREATMENT] FROM " + tablename + " " + "WHERE ITEMTYPE=8 ORDER BY ITEMNAME";
					break;
			}

			// An unmatched list name leaves the grid as it was and opens no connection.
			if (sqlStatement.Length==0) 
			{
				return;
			}
			
			// Clearing the structure first stops columns from the previous list from staying on
			// the grid; RetrieveStructure below rebuilds them from the new table.
			pickgrid.ClearStructure();
			
			myConnection = new OleDbConnection(sqlConnection);
			myConnection.Open();
			myCommand = myConnection.CreateCommand();
			OleDbDataAdapter pickAdapter=new OleDbDataAdapter();

			ds=new System.Data.DataSet();
			myCommand.CommandText=sqlStatement; 
			pickAdapter.SelectCommand=myCommand;
	
			// The DataTable is named after tablename, and the grid's DataMember below must use
			// that same name to find it.
			pickAdapter.Fill(ds,tablename);
			DataTable myTable = ds.Tables[tablename];

			// Binding goes through the DataSet's DefaultViewManager, with DataMember selecting the
			// table.
			pickgrid.DataSource=ds.DefaultViewManager;
			pickgrid.DataMember=tablename;
			
			pickgrid.RetrieveStructure();
			// Every column is made non-selectable, which leaves the single-row selection set below
			// as the way an item is picked.
			foreach (Janus.Windows.GridEX.GridEXColumn column in pickgrid.RootTable.Columns)
			{
					column.Selectable=false;
			}
			
			//
			// setup sequence column
			//
			Janus.Windows.GridEX.GridEXColumn col = pickgrid.RootTable.Columns["SEQUENCE"];
			// Hidden but still readable through GetValue("SEQUENCE"), which edit and delete rely
			// on; every query above returns this column, so the lookup finds it.
			col.Visible=false;
			col.Caption="Sequence";
			// The connection is closed once the data and structure are in the grid; the DataSet
			// keeps the rows.
			myConnection.Close();			
			pickgrid.GroupByBoxVisible=false;
			// These settings are applied after RetrieveStructure on each fill; AlternatingColors
			// set here replaces the designer's true.
			pickgrid.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataCellWidth;
			pickgrid.ColumnAutoResize=true;
			pickgrid.SelectionMode=Janus.Windows.GridEX.SelectionMode.SingleSelection;
			pickgrid.GridLines=Janus.Windows.GridEX.GridLines.None;
			pickgrid.AlternatingColors=false;
			pickgrid.HideSelection=Janus.Windows.GridEX.HideSelection.HighlightInactive;
			pickgrid.AutoSizeColumns();
			// Copying the active selection colours into the inactive style keeps the chosen row
			// visibly highlighted while the buttons have focus.
			pickgrid.SelectedInactiveFormatStyle.BackColor = pickgrid.SelectedFormatStyle.BackColor;
			pickgrid.SelectedInactiveFormatStyle.ForeColor = pickgrid.SelectedFormatStyle.ForeColor;
			// Making the first row current right after loading gives Edit and Delete a row to act
			// on; an empty list has no row 0, so the step is skipped.
			if(pickgrid.RowCount>0) 
			{
				pickgrid.Row=0;
			}
		}

		/// <summary>
		/// Runs whenever listname's text changes, whether from a radio button or from code.
		/// </summary>
		private void listname_TextChanged(object sender, System.EventArgs e)
		{
			fillpickgrid();
		}

		/// <summary>
		/// The form has no control box, so this button is its way to close.
		/// </summary>
		private void closebtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}

		/// <summary>
		/// Edits the selected row by passing its SEQUENCE, plus the mix name for the two mix lists,
		/// to addedititem.
		/// </summary>
		private void editbtn_Click(object sender, System.EventArgs e)
		{
			String addarg="";
			// Any exception while reading the mix name column is reported as no selection and
			// stops the edit.
			try 
			{
				if ((listname.Text.ToUpper()=="CHEMICAL TANK MIX")) 
				{
					
					addarg=pickgrid.GetValue("TANK MIX").ToString();
				}
				if ((listname.Text.ToUpper()=="FERTILIZER BATCH")) 
				{
					
					addarg=pickgrid.GetValue("BATCH").ToString();
				}
			} 
			catch (Exception) 
			{
				MessageBox.Show("You Must Select an Item to Edit");
				return;
			}
			// A null SEQUENCE means no row is current, so nothing is opened.
			if (pickgrid.GetValue("SEQUENCE")==null) 
			{
				MessageBox.Show("You Must Select an Item to Edit");
				return;
			}
			// For mix lists SEQUENCE is the blank string from the DISTINCT query, which is not
			// null, so the edit goes on and addarg carries the identity.
			addedititem(listname.Text.ToUpper(),pickgrid.GetValue("SEQUENCE").ToString(),addarg);
		}

		private void deletebtn_Click(object sender, System.EventArgs e)
		{
			// Only a Yes answer deletes; No leaves the data untouched.
			if (MessageBox.Show("Are you sure you want to delete this item?",
				"Delete...",MessageBoxButtons.YesNo)==DialogResult.Yes) 
			{
				deleteitem();
			}
		}

		/// <summary>
		/// Deletes the selected item from the table behind the current list. Table names repeat
		/// fillpickgrid's mapping, and the two switches must list the same names. By default the
		/// row is matched on SEQUENCE; the two mix lists switch both the column and the value to
		/// MIX_NAME and the mix name.
		/// </summary>
		private void deleteitem() 
		{

			String deleteSQLString="";
			OleDbDataAdapter myAdapter;
			OleDbCommand myCommand;
			String tablename="";
			if (pickgrid.GetValue("SEQUENCE")==null) 
			{
				MessageBox.Show("You Must Select an Item to Delete");
				return;
			}
			String valuestr=pickgrid.GetValue("SEQUENCE").ToString();
			String delsequence="SEQUENCE";
			String sqlConnection="";
			dbutil db_selmero=new dbutil();
			sqlConnection = db_selmero.getconnectionstring("selmero",false);
			// Fallback table when no case below matches the list name.
			tablename="f_list";
			
			switch (listname.Text.ToUpper())  
			{
				case "CROPS":
					tablename="F_CROP";
					break;
				case "CROP TYPE":
					tablename="F_LIST";
					break;
				case "PLANTING PRACTICE":
					tablename="F_PRAC";
					break;
				case "SEED TREATMENT":
					tablename="F_CHEM";
					break;
				case "FERTILIZER":
					tablename="F_CHEM";
					break;
				case "FERTILIZER APP METHOD":
					tablename="F_LIST";
					break;
				case "WEEDS":
					tablename="F_LIST";
					break;
				case "HERBICIDES":
					tablename="F_CHEM";
					break;
				case "CHEMICAL APP METHOD":
					tablename="F_LIST";
					break;
				case "INSECTS":
					tablename="F_LIST";
					break;
				case "INSECTICIDES":
					tablename="F_CHEM";
					break;
				case "DISEASES":
					tablename="F_LIST";
					break;
				case "FUNGICIDES":
					tablename="F_CHEM";
					break;
				case "SOIL CONDITIONS":
					tablename="F_LIST";
					break;
				case "CROP STAGES":
					tablename="F_CROPST";
					break;
				case "SCOUTING PROBLEMS":
					tablename="F_LIST";
					break;
				case "TILLAGE":
					tablename="F_LIST";
					break;
				case "WIND DIRECTION":
					tablename="F_LIST";
					break;
				case "WIND SPEED":
					tablename="F_LIST";
					break;
				case "POWER EQUIPMENT":
					tablename="F_POWER";
					break;
				case "PULL EQUIPMENT":
					tablename="F_EQUIP";
					break;
				case "OPERATORS - CUSTOM":
					tablename="F_EMPL";
					break;
				case "OPERATORS - LABOR":
					tablename="F_EMPL";
					break;
				case "OPERATORS - TRUCKERS":
					tablename="F_EMPL";
					break;
				case "FIELD WORK":
					tablename="F_LIST";
					break;
				case "SEASONS":
					tablename="F_LIST";
					break;
				case "ELEVATORS":
					tablename="F_LIST";
					break;
				case "SHARE AGREEMENTS":
					tablename="F_SHARE";
					break;
				case "STORAGE":
					tablename="F_STORAG";
					break;
				case "CHEMICAL TANK MIX":
					tablename="F_CHEM";
					// The value becomes the mix name from the grid's TANK MIX column, because the
					// mix's SEQUENCE cell is blank.
					valuestr=pickgrid.GetValue("TANK MIX").ToString();
					delsequence="MIX_NAME";
					break;
				case "FERTILIZER BATCH":
					tablename="F_CHEM";
					// Same name-based switch as the tank mix, reading the BATCH column.
					valuestr=pickgrid.GetValue("BATCH").ToString();
					delsequence="MIX_NAME";
					break;
				case "VENDORS":
					sqlConnection = db_selmero.getconnectionstring(mainfrm.currentledger,true);
					tablename="VENDOR";
					break;
				case "MODE OF ACTION":
					tablename="F_LIST";
					break;
				case "SOIL TREATMENT":
					tablename="F_CHEM";
					break;
			}

			OleDbConnection myConnection = new OleDbConnection(sqlConnection);
			myConnection.Open();
			myCommand = myConnection.CreateCommand();
			myAdapter=new OleDbDataAdapter();
			
			// A single row is picked by a TOP 1 subquery on the key column, while a mix removes
			// every row that shares its name. Table and column
			// names come only from the fixed strings above. The selected value is the one piece
			// supplied at run time.
			deleteSQLString="delete " + tablename  + 
							" from " + "(select top 1 * from " +
							tablename + " where [" + delsequence + "]=" +
							"?)";
			if (delsequence=="MIX_NAME") 
			{
				deleteSQLString="delete from " + tablename + " where [" + delsequence + "]=?";
			}

			myCommand.CommandText=deleteSQLString; 
			// OLE DB fills ? placeholders by position, so the name "@value" does not matter; this
			// single parameter fills the statement's single ?.
			myCommand.Parameters.AddWithValue("@value", valuestr);
			myAdapter.DeleteCommand=myCommand;
			// The command runs directly; the adapter only holds it as its DeleteCommand.
			myAdapter.DeleteCommand.ExecuteNonQuery(); 
			
			myConnection.Close();

			// Reloads the grid so the deleted item disappears and the first remaining row becomes
			// current.
			fillpickgrid();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.picklistbox = new Janus.Windows.EditControls.UIGroupBox();
			this.uiRadioButton18 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton19 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton20 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton21 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton22 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton23 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton24 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton25 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton26 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton27 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton28 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton29 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton30 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton31 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton32 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton33 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton34 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton17 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton16 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton15 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton14 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton13 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton12 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton11 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton10 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton9 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton8 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton7 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton6 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton5 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton4 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton3 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton2 = new Janus.Windows.EditControls.UIRadioButton();
			this.uiRadioButton1 = new Janus.Windows.EditControls.UIRadioButton();
			this.pickgrid = new Janus.Windows.GridEX.GridEX();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			this.deletebtn = new Janus.Windows.EditControls.UIButton();
			this.editbtn = new Janus.Windows.EditControls.UIButton();
			this.addbtn = new Janus.Windows.EditControls.UIButton();
			this.listname = new Janus.Windows.GridEX.EditControls.EditBox();
			((System.ComponentModel.ISupportInitialize)(this.picklistbox)).BeginInit();
			this.picklistbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pickgrid)).BeginInit();
			this.SuspendLayout();
			// 
			// picklistbox
			// 
			this.picklistbox.Controls.Add(this.uiRadioButton18);
			this.picklistbox.Controls.Add(this.uiRadioButton19);
			this.picklistbox.Controls.Add(this.uiRadioButton20);
			this.picklistbox.Controls.Add(this.uiRadioButton21);
			this.picklistbox.Controls.Add(this.uiRadioButton22);
			this.picklistbox.Controls.Add(this.uiRadioButton23);
			this.picklistbox.Controls.Add(this.uiRadioButton24);
			this.picklistbox.Controls.Add(this.uiRadioButton25);
			this.picklistbox.Controls.Add(this.uiRadioButton26);
			this.picklistbox.Controls.Add(this.uiRadioButton27);
			this.picklistbox.Controls.Add(this.uiRadioButton28);
			this.picklistbox.Controls.Add(this.uiRadioButton29);
			this.picklistbox.Controls.Add(this.uiRadioButton30);
			this.picklistbox.Controls.Add(this.uiRadioButton31);
			this.picklistbox.Controls.Add(this.uiRadioButton32);
			this.picklistbox.Controls.Add(this.uiRadioButton33);
			this.picklistbox.Controls.Add(this.uiRadioButton34);
			this.picklistbox.Controls.Add(this.uiRadioButton17);
			this.picklistbox.Controls.Add(this.uiRadioButton16);
			this.picklistbox.Controls.Add(this.uiRadioButton15);
			this.picklistbox.Controls.Add(this.uiRadioButton14);
			this.picklistbox.Controls.Add(this.uiRadioButton13);
			this.picklistbox.Controls.Add(this.uiRadioButton12);
			this.picklistbox.Controls.Add(this.uiRadioButton11);
			this.picklistbox.Controls.Add(this.uiRadioButton10);
			this.picklistbox.Controls.Add(this.uiRadioButton9);
			this.picklistbox.Controls.Add(this.uiRadioButton8);
			this.picklistbox.Controls.Add(this.uiRadioButton7);
			this.picklistbox.Controls.Add(this.uiRadioButton6);
			this.picklistbox.Controls.Add(this.uiRadioButton5);
			this.picklistbox.Controls.Add(this.uiRadioButton4);
			this.picklistbox.Controls.Add(this.uiRadioButton3);
			this.picklistbox.Controls.Add(this.uiRadioButton2);
			this.picklistbox.Controls.Add(this.uiRadioButton1);
			this.picklistbox.Location = new System.Drawing.Point(280, 5);
			this.picklistbox.Name = "picklistbox";
			this.picklistbox.Size = new System.Drawing.Size(282, 313);
			this.picklistbox.TabIndex = 0;
			// 
			// uiRadioButton18
			// 
			this.uiRadioButton18.Location = new System.Drawing.Point(139, 283);
			this.uiRadioButton18.Name = "uiRadioButton18";
			this.uiRadioButton18.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton18.TabIndex = 33;
			this.uiRadioButton18.Text = "Soil Treatment";
			this.uiRadioButton18.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton19
			// 
			this.uiRadioButton19.Location = new System.Drawing.Point(139, 266);
			this.uiRadioButton19.Name = "uiRadioButton19";
			this.uiRadioButton19.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton19.TabIndex = 32;
			this.uiRadioButton19.Text = "Mode of Action";
			this.uiRadioButton19.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton20
			// 
			this.uiRadioButton20.Location = new System.Drawing.Point(139, 249);
			this.uiRadioButton20.Name = "uiRadioButton20";
			this.uiRadioButton20.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton20.TabIndex = 31;
			this.uiRadioButton20.Text = "Vendors";
			this.uiRadioButton20.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton21
			// 
			this.uiRadioButton21.Location = new System.Drawing.Point(139, 232);
			this.uiRadioButton21.Name = "uiRadioButton21";
			this.uiRadioButton21.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton21.TabIndex = 30;
			this.uiRadioButton21.Text = "Fertilizer Batch";
			this.uiRadioButton21.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton22
			// 
			this.uiRadioButton22.Location = new System.Drawing.Point(139, 215);
			this.uiRadioButton22.Name = "uiRadioButton22";
			this.uiRadioButton22.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton22.TabIndex = 29;
			this.uiRadioButton22.Text = "Chemical Tank Mix";
			this.uiRadioButton22.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton23
			// 
			this.uiRadioButton23.Location = new System.Drawing.Point(139, 198);
			this.uiRadioButton23.Name = "uiRadioButton23";
			this.uiRadioButton23.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton23.TabIndex = 28;
			this.uiRadioButton23.Text = "Storage";
			this.uiRadioButton23.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton24
			// 
			this.uiRadioButton24.Location = new System.Drawing.Point(139, 181);
			this.uiRadioButton24.Name = "uiRadioButton24";
			this.uiRadioButton24.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton24.TabIndex = 27;
			this.uiRadioButton24.Text = "Share Agreements";
			this.uiRadioButton24.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton25
			// 
			this.uiRadioButton25.Location = new System.Drawing.Point(139, 164);
			this.uiRadioButton25.Name = "uiRadioButton25";
			this.uiRadioButton25.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton25.TabIndex = 26;
			this.uiRadioButton25.Text = "Elevators";
			this.uiRadioButton25.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton26
			// 
			this.uiRadioButton26.Location = new System.Drawing.Point(139, 147);
			this.uiRadioButton26.Name = "uiRadioButton26";
			this.uiRadioButton26.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton26.TabIndex = 25;
			this.uiRadioButton26.Text = "Seasons";
			this.uiRadioButton26.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton27
			// 
			this.uiRadioButton27.Location = new System.Drawing.Point(139, 130);
			this.uiRadioButton27.Name = "uiRadioButton27";
			this.uiRadioButton27.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton27.TabIndex = 24;
			this.uiRadioButton27.Text = "Field Work";
			this.uiRadioButton27.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton28
			// 
			this.uiRadioButton28.Location = new System.Drawing.Point(139, 113);
			this.uiRadioButton28.Name = "uiRadioButton28";
			this.uiRadioButton28.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton28.TabIndex = 23;
			this.uiRadioButton28.Text = "Operators - Truckers";
			this.uiRadioButton28.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton29
			// 
			this.uiRadioButton29.Location = new System.Drawing.Point(139, 96);
			this.uiRadioButton29.Name = "uiRadioButton29";
			this.uiRadioButton29.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton29.TabIndex = 22;
			this.uiRadioButton29.Text = "Operators - Labor";
			this.uiRadioButton29.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton30
			// 
			this.uiRadioButton30.Location = new System.Drawing.Point(139, 79);
			this.uiRadioButton30.Name = "uiRadioButton30";
			this.uiRadioButton30.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton30.TabIndex = 21;
			this.uiRadioButton30.Text = "Operators - Custom";
			this.uiRadioButton30.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton31
			// 
			this.uiRadioButton31.Location = new System.Drawing.Point(139, 62);
			this.uiRadioButton31.Name = "uiRadioButton31";
			this.uiRadioButton31.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton31.TabIndex = 20;
			this.uiRadioButton31.Text = "Pull Equipment";
			this.uiRadioButton31.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton32
			// 
			this.uiRadioButton32.Location = new System.Drawing.Point(139, 45);
			this.uiRadioButton32.Name = "uiRadioButton32";
			this.uiRadioButton32.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton32.TabIndex = 19;
			this.uiRadioButton32.Text = "Power Equipment";
			this.uiRadioButton32.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton33
			// 
			this.uiRadioButton33.Location = new System.Drawing.Point(139, 28);
			this.uiRadioButton33.Name = "uiRadioButton33";
			this.uiRadioButton33.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton33.TabIndex = 18;
			this.uiRadioButton33.Text = "Wind Speed";
			this.uiRadioButton33.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton34
			// 
			this.uiRadioButton34.Location = new System.Drawing.Point(139, 11);
			this.uiRadioButton34.Name = "uiRadioButton34";
			this.uiRadioButton34.Size = new System.Drawing.Size(141, 25);
			this.uiRadioButton34.TabIndex = 17;
			this.uiRadioButton34.Text = "Wind Direction";
			this.uiRadioButton34.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton17
			// 
			this.uiRadioButton17.Location = new System.Drawing.Point(6, 283);
			this.uiRadioButton17.Name = "uiRadioButton17";
			this.uiRadioButton17.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton17.TabIndex = 16;
			this.uiRadioButton17.Text = "Tillage";
			this.uiRadioButton17.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton16
			// 
			this.uiRadioButton16.Location = new System.Drawing.Point(6, 266);
			this.uiRadioButton16.Name = "uiRadioButton16";
			this.uiRadioButton16.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton16.TabIndex = 15;
			this.uiRadioButton16.Text = "Scouting Problems";
			this.uiRadioButton16.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton15
			// 
			this.uiRadioButton15.Location = new System.Drawing.Point(6, 249);
			this.uiRadioButton15.Name = "uiRadioButton15";
			this.uiRadioButton15.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton15.TabIndex = 14;
			this.uiRadioButton15.Text = "Crop Stages";
			this.uiRadioButton15.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton14
			// 
			this.uiRadioButton14.Location = new System.Drawing.Point(6, 232);
			this.uiRadioButton14.Name = "uiRadioButton14";
			this.uiRadioButton14.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton14.TabIndex = 13;
			this.uiRadioButton14.Text = "Soil Conditions";
			this.uiRadioButton14.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton13
			// 
			this.uiRadioButton13.Location = new System.Drawing.Point(6, 215);
			this.uiRadioButton13.Name = "uiRadioButton13";
			this.uiRadioButton13.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton13.TabIndex = 12;
			this.uiRadioButton13.Text = "Fungicides";
			this.uiRadioButton13.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton12
			// 
			this.uiRadioButton12.Location = new System.Drawing.Point(6, 198);
			this.uiRadioButton12.Name = "uiRadioButton12";
			this.uiRadioButton12.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton12.TabIndex = 11;
			this.uiRadioButton12.Text = "Diseases";
			this.uiRadioButton12.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton11
			// 
			this.uiRadioButton11.Location = new System.Drawing.Point(6, 181);
			this.uiRadioButton11.Name = "uiRadioButton11";
			this.uiRadioButton11.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton11.TabIndex = 10;
			this.uiRadioButton11.Text = "Insecticides";
			this.uiRadioButton11.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton10
			// 
			this.uiRadioButton10.Location = new System.Drawing.Point(6, 164);
			this.uiRadioButton10.Name = "uiRadioButton10";
			this.uiRadioButton10.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton10.TabIndex = 9;
			this.uiRadioButton10.Text = "Insects";
			this.uiRadioButton10.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton9
			// 
			this.uiRadioButton9.Location = new System.Drawing.Point(6, 147);
			this.uiRadioButton9.Name = "uiRadioButton9";
			this.uiRadioButton9.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton9.TabIndex = 8;
			this.uiRadioButton9.Text = "Chemical App Method";
			this.uiRadioButton9.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton8
			// 
			this.uiRadioButton8.Location = new System.Drawing.Point(6, 130);
			this.uiRadioButton8.Name = "uiRadioButton8";
			this.uiRadioButton8.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton8.TabIndex = 7;
			this.uiRadioButton8.Text = "Herbicides";
			this.uiRadioButton8.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton7
			// 
			this.uiRadioButton7.Location = new System.Drawing.Point(6, 113);
			this.uiRadioButton7.Name = "uiRadioButton7";
			this.uiRadioButton7.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton7.TabIndex = 6;
			this.uiRadioButton7.Text = "Weeds";
			this.uiRadioButton7.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton6
			// 
			this.uiRadioButton6.Location = new System.Drawing.Point(6, 96);
			this.uiRadioButton6.Name = "uiRadioButton6";
			this.uiRadioButton6.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton6.TabIndex = 5;
			this.uiRadioButton6.Text = "Fertilizer App Method";
			this.uiRadioButton6.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton5
			// 
			this.uiRadioButton5.Location = new System.Drawing.Point(6, 79);
			this.uiRadioButton5.Name = "uiRadioButton5";
			this.uiRadioButton5.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton5.TabIndex = 4;
			this.uiRadioButton5.Text = "Fertilizer";
			this.uiRadioButton5.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton4
			// 
			this.uiRadioButton4.Location = new System.Drawing.Point(6, 62);
			this.uiRadioButton4.Name = "uiRadioButton4";
			this.uiRadioButton4.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton4.TabIndex = 3;
			this.uiRadioButton4.Text = "Seed Treatment";
			this.uiRadioButton4.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton3
			// 
			this.uiRadioButton3.Location = new System.Drawing.Point(6, 45);
			this.uiRadioButton3.Name = "uiRadioButton3";
			this.uiRadioButton3.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton3.TabIndex = 2;
			this.uiRadioButton3.Text = "Planting Practice";
			this.uiRadioButton3.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton2
			// 
			this.uiRadioButton2.Location = new System.Drawing.Point(6, 28);
			this.uiRadioButton2.Name = "uiRadioButton2";
			this.uiRadioButton2.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton2.TabIndex = 1;
			this.uiRadioButton2.Text = "Crop Type";
			this.uiRadioButton2.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// uiRadioButton1
			// 
			this.uiRadioButton1.Location = new System.Drawing.Point(6, 11);
			this.uiRadioButton1.Name = "uiRadioButton1";
			this.uiRadioButton1.Size = new System.Drawing.Size(170, 25);
			this.uiRadioButton1.TabIndex = 0;
			this.uiRadioButton1.Text = "Crops";
			this.uiRadioButton1.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
			// 
			// pickgrid
			// 
			this.pickgrid.AlternatingColors = true;
			this.pickgrid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			this.pickgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pickgrid.Location = new System.Drawing.Point(3, 9);
			this.pickgrid.Name = "pickgrid";
			this.pickgrid.SelectedFormatStyle.BackColorGradient = System.Drawing.SystemColors.Window;
			this.pickgrid.Size = new System.Drawing.Size(271, 309);
			this.pickgrid.TabIndex = 6;
			// 
			// closebtn
			// 
			this.closebtn.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.closebtn.Location = new System.Drawing.Point(430, 341);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(96, 24);
			this.closebtn.TabIndex = 10;
			this.closebtn.Text = "&Close";
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// deletebtn
			// 
			this.deletebtn.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.deletebtn.Location = new System.Drawing.Point(301, 341);
			this.deletebtn.Name = "deletebtn";
			this.deletebtn.Size = new System.Drawing.Size(96, 24);
			this.deletebtn.TabIndex = 9;
			this.deletebtn.Text = "&Delete";
			this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
			// 
			// editbtn
			// 
			this.editbtn.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.editbtn.Location = new System.Drawing.Point(179, 341);
			this.editbtn.Name = "editbtn";
			this.editbtn.Size = new System.Drawing.Size(96, 24);
			this.editbtn.TabIndex = 8;
			this.editbtn.Text = "&Edit";
			this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
			// 
			// addbtn
			// 
			this.addbtn.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.addbtn.Location = new System.Drawing.Point(53, 341);
			this.addbtn.Name = "addbtn";
			this.addbtn.Size = new System.Drawing.Size(96, 24);
			this.addbtn.TabIndex = 7;
			this.addbtn.Text = "&Add";
			this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
			// 
			// listname
			// 
			this.listname.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.listname.Location = new System.Drawing.Point(356, 319);
			this.listname.Name = "listname";
			this.listname.Size = new System.Drawing.Size(181, 20);
			this.listname.TabIndex = 26;
			this.listname.TabStop = false;
			this.listname.Visible = false;
			this.listname.TextChanged += new System.EventHandler(this.listname_TextChanged);
			// 
			// picklists
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(564, 380);
			this.ControlBox = false;
			this.Controls.Add(this.listname);
			this.Controls.Add(this.closebtn);
			this.Controls.Add(this.deletebtn);
			this.Controls.Add(this.editbtn);
			this.Controls.Add(this.addbtn);
			this.Controls.Add(this.pickgrid);
			this.Controls.Add(this.picklistbox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "picklists";
			this.Text = "Crop and Field Picklists";
			this.Load += new System.EventHandler(this.picklists_Load);
			((System.ComponentModel.ISupportInitialize)(this.picklistbox)).EndInit();
			this.picklistbox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pickgrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
