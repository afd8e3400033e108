/*
 * Loads the transaction-register preferences from the UIprefs table into three drop-downs and
 * several check boxes, and writes them back when the user saves. The Load handler first fills each
 * drop-down with fixed (text, id) pairs. It then reads UIprefs through an OleDb adapter into a
 * hidden grid, `info`, and copies the grid's current-row values into the controls. Save runs one
 * positional-parameter UPDATE with no WHERE clause, so the values go to every row of UIprefs. The
 * auto-clean flag is kept apart, through dbutil's misc-value calls. Save and Cancel both hide the
 * form and then dispose it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SQLite;
using Npgsql;

namespace selmero
{
	/// <summary>
	/// Summary description for pref_tran.
	/// </summary>
	public class pref_tran : System.Windows.Forms.Form
	{
		private Janus.Windows.EditControls.UICheckBox showacctnums;
		private Janus.Windows.EditControls.UICheckBox searchbyname;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		/// <summary>
		/// The id held in TRNDISPREG: "1" shows Running Balance and "2" shows Memo.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo dispinreg;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo setcursoron;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Never shown (Visible is false); it only holds the fetched UIprefs data so that GetValue
		/// can read columns by name in the Load handler.
		/// </summary>
		private Janus.Windows.GridEX.GridEX info;
		private Janus.Windows.EditControls.UICheckBox showtooltips;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo sortbylist;
		/// <summary>
		/// Not stored in UIprefs; it is read and written through the "AUTOCLEAN" misc value.
		/// </summary>
		private Janus.Windows.EditControls.UICheckBox autoclean;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public pref_tran()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout dispinreg_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pref_tran));
            Janus.Windows.GridEX.GridEXLayout setcursoron_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout sortbylist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.showacctnums = new Janus.Windows.EditControls.UICheckBox();
            this.searchbyname = new Janus.Windows.EditControls.UICheckBox();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.dispinreg = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.setcursoron = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.info = new Janus.Windows.GridEX.GridEX();
            this.showtooltips = new Janus.Windows.EditControls.UICheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.sortbylist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.autoclean = new Janus.Windows.EditControls.UICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dispinreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setcursoron)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortbylist)).BeginInit();
            this.SuspendLayout();
            // 
            // showacctnums
            // 
            this.showacctnums.Location = new System.Drawing.Point(54, 113);
            this.showacctnums.Name = "showacctnums";
            this.showacctnums.Size = new System.Drawing.Size(149, 16);
            this.showacctnums.TabIndex = 3;
            this.showacctnums.Text = "Show Account Numbers";
            // 
            // searchbyname
            // 
            this.searchbyname.Location = new System.Drawing.Point(54, 135);
            this.searchbyname.Name = "searchbyname";
            this.searchbyname.Size = new System.Drawing.Size(149, 15);
            this.searchbyname.TabIndex = 4;
            this.searchbyname.Text = "Search By Account Name";
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(64, 213);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(51, 23);
            this.savebtn.TabIndex = 5;
            this.savebtn.Text = "&Save";
            this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(136, 213);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(51, 23);
            this.cancelbtn.TabIndex = 6;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // dispinreg
            // 
            dispinreg_DesignTimeLayout.LayoutString = resources.GetString("dispinreg_DesignTimeLayout.LayoutString");
            this.dispinreg.DesignTimeLayout = dispinreg_DesignTimeLayout;
            this.dispinreg.Location = new System.Drawing.Point(109, 25);
            this.dispinreg.Name = "dispinreg";
            this.dispinreg.SelectedIndex = -1;
            this.dispinreg.SelectedItem = null;
            this.dispinreg.Size = new System.Drawing.Size(123, 20);
            this.dispinreg.TabIndex = 1;
            // 
            // setcursoron
            // 
            setcursoron_DesignTimeLayout.LayoutString = resources.GetString("setcursoron_DesignTimeLayout.LayoutString");
            this.setcursoron.DesignTimeLayout = setcursoron_DesignTimeLayout;
            this.setcursoron.Location = new System.Drawing.Point(109, 51);
            this.setcursoron.Name = "setcursoron";
            this.setcursoron.SelectedIndex = -1;
            this.setcursoron.SelectedItem = null;
            this.setcursoron.Size = new System.Drawing.Size(123, 20);
            this.setcursoron.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Display in Register";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Set Curson On";
            // 
            // info
            // 
            this.info.CardWidth = 185;
            this.info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.info.Location = new System.Drawing.Point(233, 12);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(211, 148);
            this.info.TabIndex = 13;
            this.info.View = Janus.Windows.GridEX.View.TableView;
            this.info.Visible = false;
            // 
            // showtooltips
            // 
            this.showtooltips.Location = new System.Drawing.Point(54, 156);
            this.showtooltips.Name = "showtooltips";
            this.showtooltips.Size = new System.Drawing.Size(149, 15);
            this.showtooltips.TabIndex = 14;
            this.showtooltips.Text = "Show ToolTips";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "Sort Register By";
            // 
            // sortbylist
            // 
            sortbylist_DesignTimeLayout.LayoutString = resources.GetString("sortbylist_DesignTimeLayout.LayoutString");
            this.sortbylist.DesignTimeLayout = sortbylist_DesignTimeLayout;
            this.sortbylist.Location = new System.Drawing.Point(109, 77);
            this.sortbylist.Name = "sortbylist";
            this.sortbylist.SelectedIndex = -1;
            this.sortbylist.SelectedItem = null;
            this.sortbylist.Size = new System.Drawing.Size(123, 20);
            this.sortbylist.TabIndex = 15;
            // 
            // autoclean
            // 
            this.autoclean.Checked = true;
            this.autoclean.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoclean.Location = new System.Drawing.Point(54, 177);
            this.autoclean.Name = "autoclean";
            this.autoclean.Size = new System.Drawing.Size(149, 15);
            this.autoclean.TabIndex = 17;
            this.autoclean.Text = "Auto-Clean Ledgers";
            // 
            // pref_tran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 241);
            this.Controls.Add(this.autoclean);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.sortbylist);
            this.Controls.Add(this.showtooltips);
            this.Controls.Add(this.info);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.setcursoron);
            this.Controls.Add(this.dispinreg);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.searchbyname);
            this.Controls.Add(this.showacctnums);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pref_tran";
            this.Text = "Transaction Preferences";
            this.Load += new System.EventHandler(this.pref_tran_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dispinreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setcursoron)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortbylist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Writes nothing, so all edits are lost; after Dispose this instance cannot be shown
		/// again.
		/// </summary>
		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
		this.Hide();
		this.Dispose();
		}

		/// <summary>
		/// The lists are built before the Value assignments at the end, so each stored id can match
		/// an item that already exists.
		/// </summary>
		private void pref_tran_Load(object sender, System.EventArgs e)
		{
			dispinreg.DropDownList.BoundMode=Janus.Windows.GridEX.BoundMode.Bound;
			dispinreg.DropDownList.ClearItems();
			dispinreg.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True;
			dispinreg.DropDownList.ColumnAutoResize=true;
			dispinreg.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAfterHeader ;
			// Value is the second array element and the text shown is the first; for example,
			// picking "Memo" sets Value to "2".
			dispinreg.ValueMember="id";
			dispinreg.DisplayMember="item";
			string[] column_item11=new string[] {"Running Balance","1"};
			dispinreg.DropDownList.AddItem(column_item11);
			string[] column_item12=new string[] {"Memo","2"};
			dispinreg.DropDownList.AddItem(column_item12);

			setcursoron.DropDownList.BoundMode=Janus.Windows.GridEX.BoundMode.Bound;
			setcursoron.DropDownList.ClearItems();
			setcursoron.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True;
			setcursoron.DropDownList.ColumnAutoResize=true;
			setcursoron.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAfterHeader ;
			setcursoron.ValueMember="id";
			setcursoron.DisplayMember="item";
			string[] column_item21=new string[] {"Date","1"};
			string[] column_item22=new string[] {"Transaction Number","2"};
			setcursoron.DropDownList.AddItem(column_item21);
			setcursoron.DropDownList.AddItem(column_item22);

			sortbylist.DropDownList.BoundMode=Janus.Windows.GridEX.BoundMode.Bound;
			sortbylist.DropDownList.ClearItems();
			sortbylist.DropDownList.ColumnHeaders=Janus.Windows.GridEX.InheritableBoolean.True;
			sortbylist.DropDownList.ColumnAutoResize=true;
			sortbylist.DropDownList.ColumnAutoSizeMode=Janus.Windows.GridEX.ColumnAutoSizeMode.DataAfterHeader ;
			sortbylist.ValueMember="id";
			sortbylist.DisplayMember="item";
			string[] column_item31=new string[] {"Transaction Date","1"};
			string[] column_item32=new string[] {"Transaction Number","2"};
			string[] column_item33=new string[] {"Order Entered (Natural)","3"};
			sortbylist.DropDownList.AddItem(column_item31);
			sortbylist.DropDownList.AddItem(column_item32);
			sortbylist.DropDownList.AddItem(column_item33);

		DataSet myPrefDataSet;
		string mySelectQuery = "";
		string SQLpref = "";
		SQLpref="UIprefs";



	// Drops the old columns so that RetrieveStructure below rebuilds them from the UIprefs columns
	// just selected.
	info.ClearStructure();
	dbutil myutil = new dbutil();
OleDbConnection PrefConnection = new OleDbConnection( myutil.getconnectionstring("selmero",false));
PrefConnection.Open();
OleDbCommand PrefCommand = PrefConnection.CreateCommand();


OleDbDataAdapter myPrefDataAdapter = new OleDbDataAdapter();
myPrefDataSet = new DataSet();


mySelectQuery = "select TRNDISPREG,TRNCURLOC,TRNACCTNUMS,TRNSRCHACCT,TRNTOOLTIPS,TRNSORTBY from "+SQLpref;
PrefCommand.CommandText = mySelectQuery;
myPrefDataAdapter.SelectCommand = PrefCommand;
// The DataSet table is named UIprefs, and the DataMember set below must use the same name for the
// grid to bind.
myPrefDataAdapter.Fill(myPrefDataSet, SQLpref);
DataTable myPrefDataTable = myPrefDataSet.Tables[SQLpref];
info.DataSource=myPrefDataSet.DefaultViewManager;
info.DataMember=SQLpref;
info.RetrieveStructure();
// The grid now reads from the in-memory DataSet, so closing the connection here does not affect
// the reads that follow.
PrefConnection.Close();


dispinreg.Value=info.GetValue("TRNDISPREG").ToString();
setcursoron.Value=info.GetValue("TRNCURLOC").ToString();
sortbylist.Value=info.GetValue("TRNSORTBY").ToString();
// A DBNull TRNSORTBY turns into "" through ToString; the code then falls back to "1" (Transaction
// Date). TRNDISPREG and TRNCURLOC get no such fallback.
if (info.GetValue("TRNSORTBY").ToString().Length <= 0)
{
sortbylist.Value="1"; //set sortby to transaction date to prevent null value error
}

// These are direct unboxing casts, so the columns must hold booleans; a DBNull value makes the
// cast throw InvalidCastException.
showacctnums.Checked=(bool)info.GetValue("TRNACCTNUMS");
searchbyname.Checked=(bool)info.GetValue("TRNSRCHACCT");
showtooltips.Checked=(bool)info.GetValue("TRNTOOLTIPS");

//autoclean setting
if (myutil.getmiscvalue("AUTOCLEAN").ToUpper()=="FALSE"){autoclean.Checked=false;} else {autoclean.Checked=true;}

		}

		/// <summary>
		/// If updaterecord throws, Hide and Dispose are never reached and the form stays open.
		/// </summary>
		private void savebtn_Click(object sender, System.EventArgs e)
		{
		updaterecord();
		this.Hide();
		this.Dispose();
		}
		private void updaterecord()
		{
			string mySQLQuery = "";
			OleDbDataAdapter myAcctDataAdapter;
			OleDbCommand AcctCommand;


			string SQLacct;
			SQLacct="UIprefs";


			dbutil myutil = new dbutil();
			OleDbConnection AcctConnection = new OleDbConnection( myutil.getconnectionstring("selmero",false));
			AcctConnection.Open();
			AcctCommand = AcctConnection.CreateCommand();
			myAcctDataAdapter = new OleDbDataAdapter();

			// OleDb binds each ? by position, so the AddWithValue calls below must follow this
			// column order; their names are ignored. Swapping the TRNACCTNUMS and TRNTOOLTIPS
			// lines would store each flag in the other column.
			mySQLQuery = "update "+SQLacct+" set "+"TRNDISPREG=?,"+"TRNCURLOC=?,"+"TRNACCTNUMS=?,"+"TRNTOOLTIPS=?,"+"TRNSORTBY=?,"+"TRNSRCHACCT=?";

			AcctCommand.CommandText = mySQLQuery;
			// A combo with no selection has a null Value; DBNull lets the parameter still send a
			// value.
			AcctCommand.Parameters.AddWithValue("TRNDISPREG", dispinreg.Value ?? DBNull.Value);
			AcctCommand.Parameters.AddWithValue("TRNCURLOC", setcursoron.Value ?? DBNull.Value);
			AcctCommand.Parameters.AddWithValue("TRNACCTNUMS", showacctnums.Checked);
			AcctCommand.Parameters.AddWithValue("TRNTOOLTIPS", showtooltips.Checked);
			AcctCommand.Parameters.AddWithValue("TRNSORTBY", sortbylist.Value ?? DBNull.Value);
			AcctCommand.Parameters.AddWithValue("TRNSRCHACCT", searchbyname.Checked);
			myAcctDataAdapter.UpdateCommand = AcctCommand;
			myAcctDataAdapter.UpdateCommand.ExecuteNonQuery();
			// After this, the auto-clean flag is saved as "TRUE" or "FALSE". Load checks it in
			// upper case, so only a stored false in any casing clears the box, and any other value
			// checks it.
			AcctConnection.Close();

			//set autoclean checkbox value //////////////////////
			myutil.setmiscvalue("AUTOCLEAN",autoclean.Checked.ToString().ToUpper());
			

	     }

	}
}
