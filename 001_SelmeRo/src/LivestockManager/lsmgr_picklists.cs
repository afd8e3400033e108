/*
 * Lets the user pick one of several livestock lookup lists with radio buttons, shows that list's
 * rows in a grid, and adds, edits or deletes rows through modal editor forms. Each radio button
 * carries a list code in its Tag and a list name in its Text; the check handler copies these into
 * two hidden boxes, and the list name box's TextChanged reloads the grid. The list name picks the
 * database table and query when loading and deleting, and picks the editor form when adding or
 * editing. After every add, edit or delete the grid is rebuilt from the database, and the
 * previously current row is restored where possible.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Data.SQLite;

namespace selmero.LivestockManager
{
	/// <summary>
	/// Summary description for picklists.
	/// </summary>
	public class lsmgr_picklists : System.Windows.Forms.Form
	{
        /// <summary>
        /// Grid row index saved before an add or edit so the reload can return to it; reset to 0
        /// when the list changes or a row is deleted.
        /// </summary>
        private int lastselected = 0;
        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIGroupBox picklistbox;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton12;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton11;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton10;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton9;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton7;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton6;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton5;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton4;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton3;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton2;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton1;
        private Janus.Windows.GridEX.GridEX pickgrid;
        private Janus.Windows.EditControls.UIButton closebtn;
        private Janus.Windows.EditControls.UIButton deletebtn;
        private Janus.Windows.EditControls.UIButton editbtn;
        private Janus.Windows.EditControls.UIButton addbtn;
        /// <summary>
        /// Hidden box holding the current list name; changing its text is what triggers a grid
        /// reload, so it must be set after listcode.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox listname;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton8;
        /// <summary>
        /// Hidden box holding the current list code (the radio button's Tag), used as the ITEMTYPE
        /// filter for generic picklists.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox listcode;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton13;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton14;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton15;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton16;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton102;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton101;
        private Janus.Windows.EditControls.UIButton adminbtn;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton17;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton18;
        /// <summary>
        /// Multiline box that gets one "Name,Tag" line appended per radio button event; nothing
        /// here clears it.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox editBox1;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButton19;

		public lsmgr_picklists()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Shared CheckedChanged handler for every list radio button; it does not test Checked, so
		/// it runs for each event raised, whichever button sent it.
		/// </summary>
		private void picklisttype_CheckedChanged(object sender, System.EventArgs e)
		{
			Janus.Windows.EditControls.UIRadioButton x = (Janus.Windows.EditControls.UIRadioButton)sender;

			// Code is set before name because setting the name fires listname_TextChanged, and the
			// reload reads listcode.Text; in the other order the query would use the previous
			// list's code.
			listcode.Text = x.Tag.ToString();
			listname.Text = x.Text;
		    editBox1.Text += x.Text + "," + x.Tag.ToString() + System.Environment.NewLine;
		}

        private void picklists_Load(object sender, System.EventArgs e)
        {
            // Checking the first button at load raises CheckedChanged, which fills the hidden
            // boxes and so loads the Buyer/Seller list.
            uiRadioButton1.Checked = true;
        }

		private void addbtn_Click(object sender, System.EventArgs e)
		{
			// An empty id tells the editor form to create a new row; editbtn_Click passes the
			// row's SEQUENCE instead.
			addedititem(listname.Text,listcode.Text,"","");
		}

	    /// <summary>
	    /// Opens the editor form matching the list name, passing id, name and code through controls
	    /// found by name, so each editor form needs top-level controls named listid, listname and
	    /// listcode (and detailrequired for the generic editor).
	    /// </summary>
	    private void addedititem(string listname, string listcode, string listid, string other)
		{
            // Saved before the dialog because fillpickgrid rebuilds the grid and would otherwise
            // lose the position.
            lastselected = pickgrid.Row;

			switch(listname.ToUpper())
			{
				// Buyer/Seller, Vendor and Veterinarian open the same editor form; they differ
				// only in the name and code passed, which is how the rows end up with different
				// BUYSELL values.
				case "BUYER/SELLER":
					lsmgr_buyerseller frmbuyer = new lsmgr_buyerseller();
					frmbuyer.StartPosition = FormStartPosition.CenterParent;
					frmbuyer.Controls["listid"].Text = listid;
					frmbuyer.Controls["listname"].Text = listname;
					frmbuyer.Controls["listcode"].Text = listcode;
					frmbuyer.Text = listname + "...";
					frmbuyer.ShowDialog(ActiveForm);
					break;
				case "VENDOR":
					lsmgr_buyerseller frmvendor = new lsmgr_buyerseller();
					frmvendor.StartPosition = FormStartPosition.CenterParent;
					frmvendor.Controls["listid"].Text = listid;
					frmvendor.Controls["listname"].Text = listname;
					frmvendor.Controls["listcode"].Text = listcode;
					frmvendor.Text = listname + "...";
					frmvendor.ShowDialog(ActiveForm);
					break;
				case "VETERINARIAN":
					lsmgr_buyerseller frmvet = new lsmgr_buyerseller();
					frmvet.StartPosition = FormStartPosition.CenterParent;
					frmvet.Controls["listid"].Text = listid;
					frmvet.Controls["listname"].Text = listname;
					frmvet.Controls["listcode"].Text = listcode;
					frmvet.Text = listname + "...";
					frmvet.ShowDialog(ActiveForm);
					break;
				case "GROUP":
					lsmgr_picklist_group frmgroup = new lsmgr_picklist_group();
					frmgroup.StartPosition = FormStartPosition.CenterParent;
					frmgroup.Controls["listid"].Text = listid;
					frmgroup.Controls["listname"].Text = listname;
					frmgroup.Controls["listcode"].Text = listcode;
					frmgroup.Text = listname + "...";
					frmgroup.ShowDialog(ActiveForm);
					break;
				case "BRAND":
					lsmgr_picklist_brand frmbrand = new lsmgr_picklist_brand();
					frmbrand.StartPosition = FormStartPosition.CenterParent;
					frmbrand.Controls["listid"].Text = listid;
					frmbrand.Controls["listname"].Text = listname;
					frmbrand.Controls["listcode"].Text = listcode;
					frmbrand.Text = listname + "...";
					frmbrand.ShowDialog(ActiveForm);
					break;
				case "BREED":
					lsmgr_picklist_breed frmbreed = new lsmgr_picklist_breed();
					frmbreed.StartPosition = FormStartPosition.CenterParent;
					frmbreed.Controls["listid"].Text = listid;
					frmbreed.Controls["listname"].Text = listname;
					frmbreed.Controls["listcode"].Text = listcode;
					frmbreed.Text = listname + "...";
					frmbreed.ShowDialog(ActiveForm);
					break;
				case "OWNER":
					lsmgr_owner frmowner = new lsmgr_owner();
					frmowner.StartPosition = FormStartPosition.CenterParent;
					frmowner.Controls["listid"].Text = listid;
					frmowner.Controls["listname"].Text = listname;
					frmowner.Controls["listcode"].Text = listcode;
					frmowner.Text = listname + "...";
					frmowner.ShowDialog(ActiveForm);
					break;
				// Share agreements get only the id, with this form as owner; no name, code or
				// caption is passed.
				case "SHARE AGREEMENT":
					lsmgr_shareagreement frmshare = new lsmgr_shareagreement();
					frmshare.Controls["listid"].Text = listid;
					frmshare.StartPosition = FormStartPosition.CenterParent;
					frmshare.ShowDialog(this);
					break;
                case "VACCINE":
                    lsmgr_picklist_vaccine frmvaccine = new lsmgr_picklist_vaccine();
                    frmvaccine.StartPosition = FormStartPosition.CenterParent;
                    frmvaccine.Controls["listid"].Text = listid;
                    frmvaccine.Controls["listname"].Text = listname;
                    frmvaccine.Controls["listcode"].Text = listcode;
                    frmvaccine.Text = listname + "...";
                    frmvaccine.ShowDialog(ActiveForm);
					break;
				// Breeding Method uses the generic editor but with detailrequired set to "X";
				// every other unmatched list gets an empty detailrequired.
				case "BREEDING METHOD":
					lsmgr_picklist_addedit frmaddedit2 = new lsmgr_picklist_addedit();
					frmaddedit2.StartPosition = FormStartPosition.CenterParent;
					frmaddedit2.Controls["listid"].Text = listid;
					frmaddedit2.Controls["listname"].Text = listname;
					frmaddedit2.Controls["listcode"].Text = listcode;
					frmaddedit2.Text = listname + "...";
					frmaddedit2.Controls["detailrequired"].Text = "X";
					frmaddedit2.ShowDialog(ActiveForm);
					break;
				default:
					lsmgr_picklist_addedit frmaddedit = new lsmgr_picklist_addedit();
					frmaddedit.StartPosition = FormStartPosition.CenterParent;
					frmaddedit.Controls["listid"].Text = listid;
					frmaddedit.Controls["listname"].Text = listname;
					frmaddedit.Controls["listcode"].Text = listcode;
					frmaddedit.Text = listname + "...";
					frmaddedit.Controls["detailrequired"].Text = "";
					frmaddedit.ShowDialog(ActiveForm);
					break;
			}

			// ShowDialog blocks until the editor closes, so this reload always sees the saved
			// changes.
			fillpickgrid();
		}
		/// <summary>
		/// Rebuilds the grid for the current list: chooses table and query, fills a DataSet, binds
		/// the grid, hides SEQUENCE and restores the saved row.
		/// </summary>
		private void fillpickgrid() 
		{
            dbutil db = new dbutil();
            string strConnection = db.getconnectionstring("selmero", false);
            DataSet ds;
		    var tablename = "";
		    var sqlstmt = "";
            // Edit and Delete start disabled and are enabled again only when the loaded list has
            // at least one row.
            editbtn.Enabled = false;
            deletebtn.Enabled = false;
            OleDbCommand sqlselect;
            OleDbConnection conne;
            switch (listname.Text.ToUpper())
            {
                // No list chosen yet, so there is nothing to load and the buttons stay disabled.
                case "":
                    return;
                case "BUYER/SELLER":
                    strConnection = db.getconnectionstring("selmero", false);
                    tablename = "LSMGR_VENDOR";
			        // Buyer/Seller rows share LSMGR_VENDOR with vendors and vets; BUYSELL 1, 2 and
			        // 9 show as Buyer, Seller and Both, and rows with other values are left out.
			        sqlstmt = "SELECT [SEQUENCE],NAME AS [Name],"+
				        "iif(BUYSELL=1,'Buyer',iif(BUYSELL=2,'Seller',iif(BUYSELL=9,'Both',''))) AS [Type] FROM "+
				        tablename+" WHERE BUYSELL in (1,2,9)  ORDER BY NAME";
					break;
				case "VENDOR":
					strConnection = db.getconnectionstring("selmero", false);
					tablename = "LSMGR_VENDOR";
					sqlstmt = "SELECT [SEQUENCE],NAME AS [VENDOR] FROM "+tablename+" WHERE BUYSELL=3  ORDER BY NAME";
					break;
				case "VETERINARIAN" :
					strConnection = db.getconnectionstring("selmero", false);
					tablename = "LSMGR_VENDOR";
					sqlstmt = "SELECT [SEQUENCE],NAME AS [VET] FROM "+tablename+" WHERE BUYSELL=4 ORDER BY NAME";
					break;
				case "SHARE AGREEMENT" :
					tablename = "LSMGR_SHARE";
					sqlstmt = "SELECT [SEQUENCE],AGREE_NO AS [AGREEMENT #],DSCRPT AS [DESCRIPTION] FROM "+tablename+" ORDER BY AGREE_NO";
					break;
				case "OWNER":
					tablename = "LSMGR_OWNER";
					// Owner and Group queries have no ORDER BY, so rows appear in the order the
					// provider returns them.
					sqlstmt = "SELECT [SEQUENCE],NAME,TELEPHONE FROM " + tablename + " ";
					break;
				case "GROUP" :
					tablename = "LSMGR_GROUP";
					sqlstmt = "SELECT [SEQUENCE],NAME FROM " + tablename + " ";
					break;
				// Lists without their own case, including Breed, Vaccine, Brand and Breeding
				// Method, read LSMGR_PICKLIST filtered by list code; for example Breed (Tag "2")
				// gives WHERE ITEMTYPE=2 with the name column headed [Breed].
				default :
					tablename = "LSMGR_PICKLIST";
					sqlstmt = "SELECT [SEQUENCE],ITEMCODE as Code,ITEMNAME AS ["+listname.Text+"] FROM "+
						 tablename+" WHERE ITEMTYPE=" + listcode.Text + " ORDER BY ITEMCODE";
					break;
			}
            if (sqlstmt.Length == 0) {return;}
			db.debugmessage(sqlstmt); 
			// Clears the previous list's columns so RetrieveStructure below builds columns only
			// from the new table.
			pickgrid.ClearStructure();
            conne = new OleDbConnection(strConnection);
            conne.Open();
            sqlselect = conne.CreateCommand();
            OleDbDataAdapter custda = new OleDbDataAdapter();
            ds = new DataSet();

            sqlselect.CommandText = sqlstmt;
            custda.SelectCommand = sqlselect;
            // The DataTable is named after tablename so that DataMember below can find it.
            custda.Fill(ds,tablename);

            DataTable products = ds.Tables[tablename];
            pickgrid.DataSource = ds.DefaultViewManager;
            pickgrid.DataMember = tablename;
            pickgrid.RetrieveStructure();
            foreach (Janus.Windows.GridEX.GridEXColumn c in pickgrid.RootTable.Columns) 
            {
                // Columns are not selectable, so clicks select whole rows rather than cells.
                c.Selectable = false;
            }
            // Every query selects [SEQUENCE]; it is hidden but stays in each row, so edit and
            // delete can read it with GetValue.
            Janus.Windows.GridEX.GridEXColumn newcolumn = pickgrid.RootTable.Columns["SEQUENCE"];
            newcolumn.Visible = false;
            newcolumn.Caption = "Sequence";

            // The data is already copied into the DataSet, so the grid keeps its rows after the
            // connection closes.
            conne.Close();

			pickgrid.GroupByBoxVisible = false;
			pickgrid.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWidth;
			pickgrid.ColumnAutoResize=true;
			pickgrid.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
			pickgrid.GridLines = Janus.Windows.GridEX.GridLines.None;
			pickgrid.AlternatingColors = false;
			pickgrid.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
			pickgrid.AutoSizeColumns();

            // Copying the active selection colours to the inactive style keeps the current row
            // highlighted when the grid loses focus.
            pickgrid.SelectedInactiveFormatStyle.BackColor = pickgrid.SelectedFormatStyle.BackColor;
            pickgrid.SelectedInactiveFormatStyle.ForeColor = pickgrid.SelectedFormatStyle.ForeColor;

            if (pickgrid.RowCount > 0)
            {
                // Restores the row saved by addedititem, or the first row after a list change or
                // delete.
                pickgrid.Row = lastselected;
                editbtn.Enabled = true;
                deletebtn.Enabled = true;
            }
            
		}

		private void listname_TextChanged(object sender, System.EventArgs e)
		{
			// A new list starts at its first row rather than at the old list's index.
			lastselected = 0;
	
			fillpickgrid() ;
		}

		private void closebtn_Click(object sender, System.EventArgs e)
		{
			// The form has no control box, so this button is its way to close; it is hidden and
			// then disposed.
			Hide();
			Dispose();
		}

		private void editbtn_Click(object sender, System.EventArgs e)
		{
			//check for no results
			string addlparms = "";
			
			try
			{
				// GetValue reads SEQUENCE from the current row; an empty value or an exception (no
				// current row) both count as nothing selected.
				if (pickgrid.GetValue("SEQUENCE").ToString()=="")
				{
					MessageBox.Show("You Must Select an Item to Edit");
					return;
				}
			}
			catch (Exception)
			{
				MessageBox.Show("You Must Select an Item to Edit");
				return;
			}
			// Passing the SEQUENCE as the id puts the editor form in edit mode for that row.
			addedititem(listname.Text,listcode.Text,pickgrid.GetValue("SEQUENCE").ToString(),addlparms);


			
		}

		private void deletebtn_Click(object sender, System.EventArgs e)
		{
			// Deletion runs only after the user answers Yes.
			if (MessageBox.Show("Are you sure you want to delete this item?","Delete...",MessageBoxButtons.YesNo)==DialogResult.Yes)
			{
				deleteitem();
			}
		}

		/// <summary>
		/// Deletes the current row from the table that holds the current list, then reloads the
		/// grid at its first row.
		/// </summary>
		private void deleteitem ()
		{
			string sqlstmt = "";
			OleDbDataAdapter myCommand;
			string tablename="";
			string uidname="";
			string uidvalue="";
            dbutil db = new dbutil();
			string strConnection="";
			uidname = "SEQUENCE";
            strConnection = db.getconnectionstring("selmero", false);
            tablename = "lsmgr_picklist";
			uidvalue = pickgrid.GetValue("SEQUENCE").ToString();
			// Table choice mirrors fillpickgrid, so the row deleted comes from the same table the
			// grid was filled from.
			switch(listname.Text.ToUpper())
			{
				case "BUYER/SELLER" :
					tablename = "LSMGR_VENDOR";
					break;
				case "VENDOR" :
					tablename = "LSMGR_VENDOR";
					break;
				case "VETERINARIAN" :
					tablename = "LSMGR_VENDOR";
					break;
				case "OWNER" :
					tablename = "LSMGR_OWNER";
					break;
				case "GROUP" :
					tablename = "LSMGR_GROUP";
					break;
				case "SHARE AGREEMENT" :
					tablename = "LSMGR_SHARE";
					break;
				default :
					tablename = "LSMGR_PICKLIST";
					break;
			}

            OleDbConnection conne = new OleDbConnection(strConnection);
            conne.Open();
            OleDbCommand sqlselect = conne.CreateCommand();
            myCommand = new OleDbDataAdapter();

			// The subquery picks at most one row whose key equals the parameter, so one delete
			// removes a single row.
			sqlstmt = "delete " + tablename + " from (select top 1 * from " + tablename + " where [" + uidname + "]=?)";

			db.debugmessage(sqlstmt); 
            sqlselect.CommandText = sqlstmt;
            // OleDb binds parameters by position, so this value fills the single ? regardless of
            // its name.
            sqlselect.Parameters.AddWithValue("@" + uidname, uidvalue);
            myCommand.DeleteCommand = sqlselect;
            myCommand.DeleteCommand.ExecuteNonQuery();

			conne.Close();

			lastselected = 0;

			fillpickgrid() ;


		}

		private void adminbtn_Click(object sender, System.EventArgs e)
		{

		}

		private void listcode_TextChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Does nothing, so Edit and Delete are enabled or disabled only by fillpickgrid.
		/// </summary>
		private void pickgrid_SelectionChanged(object sender, System.EventArgs e)
		{
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when called from Dispose(), not from a
			// finalizer; the base call always runs.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
            this.uiRadioButton17 = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButton101 = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButton102 = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButton16 = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButton15 = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButton14 = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButton13 = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButton8 = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButton12 = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButton11 = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButton10 = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButton9 = new Janus.Windows.EditControls.UIRadioButton();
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
            this.listcode = new Janus.Windows.GridEX.EditControls.EditBox();
            this.adminbtn = new Janus.Windows.EditControls.UIButton();
            this.editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiRadioButton19 = new Janus.Windows.EditControls.UIRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.picklistbox)).BeginInit();
            this.picklistbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pickgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // picklistbox
            // 
            this.picklistbox.Controls.Add(this.uiRadioButton19);
            this.picklistbox.Controls.Add(this.uiRadioButton18);
            this.picklistbox.Controls.Add(this.uiRadioButton17);
            this.picklistbox.Controls.Add(this.uiRadioButton102);
            this.picklistbox.Controls.Add(this.uiRadioButton16);
            this.picklistbox.Controls.Add(this.uiRadioButton15);
            this.picklistbox.Controls.Add(this.uiRadioButton14);
            this.picklistbox.Controls.Add(this.uiRadioButton13);
            this.picklistbox.Controls.Add(this.uiRadioButton8);
            this.picklistbox.Controls.Add(this.uiRadioButton12);
            this.picklistbox.Controls.Add(this.uiRadioButton11);
            this.picklistbox.Controls.Add(this.uiRadioButton10);
            this.picklistbox.Controls.Add(this.uiRadioButton9);
            this.picklistbox.Controls.Add(this.uiRadioButton7);
            this.picklistbox.Controls.Add(this.uiRadioButton6);
            this.picklistbox.Controls.Add(this.uiRadioButton5);
            this.picklistbox.Controls.Add(this.uiRadioButton4);
            this.picklistbox.Controls.Add(this.uiRadioButton3);
            this.picklistbox.Controls.Add(this.uiRadioButton2);
            this.picklistbox.Controls.Add(this.uiRadioButton1);
            this.picklistbox.Controls.Add(this.uiRadioButton101);
            this.picklistbox.Location = new System.Drawing.Point(7, 8);
            this.picklistbox.Name = "picklistbox";
            this.picklistbox.Size = new System.Drawing.Size(249, 277);
            this.picklistbox.TabIndex = 0;
            // 
            // uiRadioButton18
            // 
            this.uiRadioButton18.Location = new System.Drawing.Point(139, 186);
            this.uiRadioButton18.Name = "uiRadioButton18";
            this.uiRadioButton18.Size = new System.Drawing.Size(104, 25);
            this.uiRadioButton18.TabIndex = 41;
            this.uiRadioButton18.Tag = "18";
            this.uiRadioButton18.Text = "Owner";
            this.uiRadioButton18.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton17
            // 
            this.uiRadioButton17.Location = new System.Drawing.Point(139, 162);
            this.uiRadioButton17.Name = "uiRadioButton17";
            this.uiRadioButton17.Size = new System.Drawing.Size(104, 25);
            this.uiRadioButton17.TabIndex = 40;
            this.uiRadioButton17.Tag = "17";
            this.uiRadioButton17.Text = "Docility Code";
            this.uiRadioButton17.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton101
            // 
            this.uiRadioButton101.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.uiRadioButton101.Location = new System.Drawing.Point(139, 230);
            this.uiRadioButton101.Name = "uiRadioButton101";
            this.uiRadioButton101.Size = new System.Drawing.Size(104, 25);
            this.uiRadioButton101.TabIndex = 38;
            this.uiRadioButton101.Tag = "101";
            this.uiRadioButton101.Text = "Status";
            this.uiRadioButton101.Visible = false;
            this.uiRadioButton101.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton102
            // 
            this.uiRadioButton102.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.uiRadioButton102.Location = new System.Drawing.Point(139, 248);
            this.uiRadioButton102.Name = "uiRadioButton102";
            this.uiRadioButton102.Size = new System.Drawing.Size(104, 25);
            this.uiRadioButton102.TabIndex = 39;
            this.uiRadioButton102.Tag = "102";
            this.uiRadioButton102.Text = "Sex";
            this.uiRadioButton102.Visible = false;
            this.uiRadioButton102.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton16
            // 
            this.uiRadioButton16.Location = new System.Drawing.Point(139, 136);
            this.uiRadioButton16.Name = "uiRadioButton16";
            this.uiRadioButton16.Size = new System.Drawing.Size(104, 25);
            this.uiRadioButton16.TabIndex = 37;
            this.uiRadioButton16.Tag = "16";
            this.uiRadioButton16.Text = "Conditions";
            this.uiRadioButton16.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton15
            // 
            this.uiRadioButton15.Location = new System.Drawing.Point(139, 111);
            this.uiRadioButton15.Name = "uiRadioButton15";
            this.uiRadioButton15.Size = new System.Drawing.Size(104, 25);
            this.uiRadioButton15.TabIndex = 36;
            this.uiRadioButton15.Tag = "15";
            this.uiRadioButton15.Text = "Group";
            this.uiRadioButton15.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton14
            // 
            this.uiRadioButton14.Location = new System.Drawing.Point(138, 86);
            this.uiRadioButton14.Name = "uiRadioButton14";
            this.uiRadioButton14.Size = new System.Drawing.Size(104, 25);
            this.uiRadioButton14.TabIndex = 34;
            this.uiRadioButton14.Tag = "14";
            this.uiRadioButton14.Text = "Brand";
            this.uiRadioButton14.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton13
            // 
            this.uiRadioButton13.Location = new System.Drawing.Point(138, 61);
            this.uiRadioButton13.Name = "uiRadioButton13";
            this.uiRadioButton13.Size = new System.Drawing.Size(104, 25);
            this.uiRadioButton13.TabIndex = 33;
            this.uiRadioButton13.Tag = "13";
            this.uiRadioButton13.Text = "Color";
            this.uiRadioButton13.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton8
            // 
            this.uiRadioButton8.Location = new System.Drawing.Point(6, 186);
            this.uiRadioButton8.Name = "uiRadioButton8";
            this.uiRadioButton8.Size = new System.Drawing.Size(118, 25);
            this.uiRadioButton8.TabIndex = 32;
            this.uiRadioButton8.Tag = "8";
            this.uiRadioButton8.Text = "Treatment";
            this.uiRadioButton8.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton12
            // 
            this.uiRadioButton12.Location = new System.Drawing.Point(138, 36);
            this.uiRadioButton12.Name = "uiRadioButton12";
            this.uiRadioButton12.Size = new System.Drawing.Size(104, 25);
            this.uiRadioButton12.TabIndex = 31;
            this.uiRadioButton12.Tag = "12";
            this.uiRadioButton12.Text = "Vendor";
            this.uiRadioButton12.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton11
            // 
            this.uiRadioButton11.Location = new System.Drawing.Point(138, 11);
            this.uiRadioButton11.Name = "uiRadioButton11";
            this.uiRadioButton11.Size = new System.Drawing.Size(104, 25);
            this.uiRadioButton11.TabIndex = 27;
            this.uiRadioButton11.Tag = "11";
            this.uiRadioButton11.Text = "Share Agreement";
            this.uiRadioButton11.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton10
            // 
            this.uiRadioButton10.Location = new System.Drawing.Point(6, 236);
            this.uiRadioButton10.Name = "uiRadioButton10";
            this.uiRadioButton10.Size = new System.Drawing.Size(118, 25);
            this.uiRadioButton10.TabIndex = 23;
            this.uiRadioButton10.Tag = "10";
            this.uiRadioButton10.Text = "Operators - Trucker";
            this.uiRadioButton10.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton9
            // 
            this.uiRadioButton9.Location = new System.Drawing.Point(6, 211);
            this.uiRadioButton9.Name = "uiRadioButton9";
            this.uiRadioButton9.Size = new System.Drawing.Size(118, 25);
            this.uiRadioButton9.TabIndex = 22;
            this.uiRadioButton9.Tag = "9";
            this.uiRadioButton9.Text = "Operators - Labor";
            this.uiRadioButton9.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton7
            // 
            this.uiRadioButton7.Location = new System.Drawing.Point(6, 161);
            this.uiRadioButton7.Name = "uiRadioButton7";
            this.uiRadioButton7.Size = new System.Drawing.Size(118, 25);
            this.uiRadioButton7.TabIndex = 6;
            this.uiRadioButton7.Tag = "7";
            this.uiRadioButton7.Text = "Veterinarian";
            this.uiRadioButton7.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton6
            // 
            this.uiRadioButton6.Location = new System.Drawing.Point(6, 136);
            this.uiRadioButton6.Name = "uiRadioButton6";
            this.uiRadioButton6.Size = new System.Drawing.Size(118, 25);
            this.uiRadioButton6.TabIndex = 5;
            this.uiRadioButton6.Tag = "6";
            this.uiRadioButton6.Text = "Birthing Method";
            this.uiRadioButton6.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton5
            // 
            this.uiRadioButton5.Location = new System.Drawing.Point(6, 111);
            this.uiRadioButton5.Name = "uiRadioButton5";
            this.uiRadioButton5.Size = new System.Drawing.Size(118, 25);
            this.uiRadioButton5.TabIndex = 4;
            this.uiRadioButton5.Tag = "5";
            this.uiRadioButton5.Text = "Loss/Death Code";
            this.uiRadioButton5.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton4
            // 
            this.uiRadioButton4.Location = new System.Drawing.Point(6, 86);
            this.uiRadioButton4.Name = "uiRadioButton4";
            this.uiRadioButton4.Size = new System.Drawing.Size(118, 25);
            this.uiRadioButton4.TabIndex = 3;
            this.uiRadioButton4.Tag = "4";
            this.uiRadioButton4.Text = "Ease of Birth";
            this.uiRadioButton4.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton3
            // 
            this.uiRadioButton3.Location = new System.Drawing.Point(6, 61);
            this.uiRadioButton3.Name = "uiRadioButton3";
            this.uiRadioButton3.Size = new System.Drawing.Size(118, 25);
            this.uiRadioButton3.TabIndex = 2;
            this.uiRadioButton3.Tag = "3";
            this.uiRadioButton3.Text = "Vaccine";
            this.uiRadioButton3.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton2
            // 
            this.uiRadioButton2.Location = new System.Drawing.Point(6, 36);
            this.uiRadioButton2.Name = "uiRadioButton2";
            this.uiRadioButton2.Size = new System.Drawing.Size(118, 25);
            this.uiRadioButton2.TabIndex = 1;
            this.uiRadioButton2.Tag = "2";
            this.uiRadioButton2.Text = "Breed";
            this.uiRadioButton2.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // uiRadioButton1
            // 
            this.uiRadioButton1.Location = new System.Drawing.Point(6, 11);
            this.uiRadioButton1.Name = "uiRadioButton1";
            this.uiRadioButton1.Size = new System.Drawing.Size(118, 25);
            this.uiRadioButton1.TabIndex = 0;
            this.uiRadioButton1.Tag = "1";
            this.uiRadioButton1.Text = "Buyer/Seller";
            this.uiRadioButton1.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // pickgrid
            // 
            this.pickgrid.AlternatingColors = true;
            this.pickgrid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sizable;
            this.pickgrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pickgrid.Location = new System.Drawing.Point(259, 12);
            this.pickgrid.Name = "pickgrid";
            this.pickgrid.SelectedFormatStyle.BackColorGradient = System.Drawing.SystemColors.Window;
            this.pickgrid.Size = new System.Drawing.Size(271, 273);
            this.pickgrid.TabIndex = 6;
            this.pickgrid.SelectionChanged += new System.EventHandler(this.pickgrid_SelectionChanged);
            // 
            // closebtn
            // 
            this.closebtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.closebtn.Location = new System.Drawing.Point(382, 325);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(96, 24);
            this.closebtn.TabIndex = 10;
            this.closebtn.Text = "&Close";
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // deletebtn
            // 
            this.deletebtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.deletebtn.Location = new System.Drawing.Point(272, 325);
            this.deletebtn.Name = "deletebtn";
            this.deletebtn.Size = new System.Drawing.Size(96, 24);
            this.deletebtn.TabIndex = 9;
            this.deletebtn.Text = "&Delete";
            this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
            // 
            // editbtn
            // 
            this.editbtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.editbtn.Location = new System.Drawing.Point(164, 325);
            this.editbtn.Name = "editbtn";
            this.editbtn.Size = new System.Drawing.Size(96, 24);
            this.editbtn.TabIndex = 8;
            this.editbtn.Text = "&Edit";
            this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
            // 
            // addbtn
            // 
            this.addbtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.addbtn.Location = new System.Drawing.Point(52, 325);
            this.addbtn.Name = "addbtn";
            this.addbtn.Size = new System.Drawing.Size(96, 24);
            this.addbtn.TabIndex = 7;
            this.addbtn.Text = "&Add";
            this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
            // 
            // listname
            // 
            this.listname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listname.Location = new System.Drawing.Point(223, 288);
            this.listname.Name = "listname";
            this.listname.Size = new System.Drawing.Size(181, 20);
            this.listname.TabIndex = 26;
            this.listname.Visible = false;
            this.listname.TextChanged += new System.EventHandler(this.listname_TextChanged);
            // 
            // listcode
            // 
            this.listcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listcode.Location = new System.Drawing.Point(148, 288);
            this.listcode.Name = "listcode";
            this.listcode.Size = new System.Drawing.Size(69, 20);
            this.listcode.TabIndex = 27;
            this.listcode.Visible = false;
            this.listcode.TextChanged += new System.EventHandler(this.listcode_TextChanged);
            // 
            // adminbtn
            // 
            this.adminbtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.adminbtn.Location = new System.Drawing.Point(216, 368);
            this.adminbtn.Name = "adminbtn";
            this.adminbtn.Size = new System.Drawing.Size(96, 24);
            this.adminbtn.TabIndex = 28;
            this.adminbtn.Text = "&z";
            this.adminbtn.Click += new System.EventHandler(this.adminbtn_Click);
            // 
            // editBox1
            // 
            this.editBox1.Location = new System.Drawing.Point(554, 17);
            this.editBox1.Multiline = true;
            this.editBox1.Name = "editBox1";
            this.editBox1.Size = new System.Drawing.Size(226, 264);
            this.editBox1.TabIndex = 29;
            // 
            // uiRadioButton19
            // 
            this.uiRadioButton19.Location = new System.Drawing.Point(139, 211);
            this.uiRadioButton19.Name = "uiRadioButton19";
            this.uiRadioButton19.Size = new System.Drawing.Size(107, 25);
            this.uiRadioButton19.TabIndex = 42;
            this.uiRadioButton19.Tag = "19";
            this.uiRadioButton19.Text = "Breeding Method";
            this.uiRadioButton19.CheckedChanged += new System.EventHandler(this.picklisttype_CheckedChanged);
            // 
            // lsmgr_picklists
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 364);
            this.ControlBox = false;
            this.Controls.Add(this.editBox1);
            this.Controls.Add(this.adminbtn);
            this.Controls.Add(this.listcode);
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
            this.Name = "lsmgr_picklists";
            this.Text = "Livestock Manager Picklists";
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
