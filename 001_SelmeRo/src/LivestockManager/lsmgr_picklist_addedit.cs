/*
 * Adds or edits one row of the LSMGR_PICKLIST table through a small dialog. The hidden boxes
 * listid, listcode and detailrequired are never set by this form, so they must be filled before
 * the form loads. A non-empty listid means edit mode: Load reads that row by SEQUENCE into a
 * hidden grid and copies its values into the edit boxes, and Save runs an UPDATE. An empty listid
 * means add mode: Load fetches the next item code for the listcode group, and Save gets a new
 * sequence and runs an INSERT. After saving or cancelling, the form hides and disposes itself.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Janus.Data;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.UI.Tab;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Janus.Data.OleDb;

namespace selmero.LivestockManager {
	/// <summary>
	///  The Form represents an screen to add or edit a pick list item.
	/// </summary>
	public class lsmgr_picklist_addedit : System.Windows.Forms.Form
	{
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.GridEX.EditControls.EditBox listvalue;
		private System.Windows.Forms.Label itemname;
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		private Janus.Windows.GridEX.GridEX listinfo;
		private Janus.Windows.GridEX.EditControls.EditBox listname;
		private Janus.Windows.GridEX.EditControls.EditBox listcode;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.NumericEditBox itemcode;
		private Janus.Windows.GridEX.EditControls.EditBox itemdetail;
		private System.Windows.Forms.Label detaillbl;
		private Janus.Windows.GridEX.EditControls.EditBox detailrequired;
		private Janus.Windows.GridEX.EditControls.NumericEditBox amount;
		private System.Windows.Forms.Label label7;

		public lsmgr_picklist_addedit()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Closes without writing anything to the database.
		/// </summary>
		private void cancelbtn_Click(object sender, System.EventArgs e) {
			this.Hide(); Dispose();
		}

		/// <summary>
		/// Chooses the mode from listid, so listid must already hold the key (or nothing) when the
		/// form is shown.
		/// </summary>
		private void picklist_addedit_Load(object sender, System.EventArgs e) {
			dbutil data1=new dbutil();
			// This only ever turns the detail box and its label on; nothing here hides them.
			if (detailrequired.Text == "X" && itemdetail.Text == "") {
				itemdetail.Visible = true;
				detaillbl.Visible = true;
			}
			if (listid.Text.Length > 0) {
				fillistinfo();
			} else {
				// The next code is numbered within the listcode group, which becomes the ITEMTYPE
				// column on insert.
				itemcode.Value = data1.getnextitemcode("selmero", "lsmgr_picklist", "itemcode", listcode.Text);
			}
		}

		/// <summary>
		/// Get infomration from database. Fill in to grid.
		/// </summary>
		private void fillistinfo() {
			DataSet dataSet;
			string filename="";
			string sql="";
			dbutil data1=new dbutil();
			// Clears the grid's old columns so that RetrieveStructure below rebuilds them from the
			// freshly filled table.
			listinfo.ClearStructure();
			OleDbDataAdapter adapter;
			OleDbCommand myselectcommand ;
			OleDbConnection myconnection ;
			myconnection = new OleDbConnection(data1.getconnectionstring("selmero",false));
			myconnection.Open();
			myselectcommand = myconnection.CreateCommand();

			//create a OleDb data adapter.
			adapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			filename = "LSMGR_PICKLIST";
			// OleDb binds ? placeholders by position, not by name, so parameters must be added in
			// placeholder order.
			sql = "SELECT * FROM " + filename + " WHERE [SEQUENCE]=?";
			myselectcommand.CommandText = sql;
			myselectcommand.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			adapter.SelectCommand = myselectcommand;
			adapter.Fill(dataSet, filename);
			DataTable dataTable = dataSet.Tables[filename];
			// The grid is never shown; it serves only as a reader that exposes row 0's values
			// through GetValue.
			listinfo.DataSource = dataSet.DefaultViewManager;
			listinfo.DataMember = filename;
			listinfo.RetrieveStructure();
			myconnection.Close();

			// If no row matches the sequence, the edit boxes keep whatever values they already
			// had.
			if (listinfo.RowCount > 0 ) {
				listinfo.Row = 0;
				listinfo.Col = 0;
				listvalue.Text = listinfo.GetValue("ITEMNAME").ToString();
				itemcode.Text = listinfo.GetValue("ITEMCODE").ToString();
				itemdetail.Text = listinfo.GetValue("ITEMDETAIL").ToString();
        amount.Text = listinfo.GetValue("COST").ToString();
			}
		}

		/// <summary>
		/// Handles save button's click event.
		/// </summary>
		private void savebtn_Click(object sender, System.EventArgs e) {
			// After insertrec, an empty listid means validation stopped it before a sequence was
			// assigned, so the form stays open for correction. An insert that throws has already
			// set listid, so the form closes after the error message.
			if (listid.Text.Length > 0) {
				updaterec();
			} else {
				insertrec();
				if (listid.Text.Length == 0) return;
			}
			this.Hide(); Dispose();

		}
		private void updaterec() {
			string item1="";
			OleDbDataAdapter adapter ;
			OleDbCommand mycommand ;
			OleDbConnection myconnection;
			string filename="";
			filename="LSMGR_PICKLIST";
			dbutil data1=new dbutil();
			myconnection = new OleDbConnection(data1.getconnectionstring("selmero",false));
			myconnection.Open();
			mycommand = myconnection.CreateCommand();
			adapter = new OleDbDataAdapter();

			// Parameters follow the placeholder order: ITEMNAME, ITEMCODE, ITEMDETAIL, COST, then
			// SEQUENCE for the WHERE clause. ITEMTYPE is left unchanged on update.
			item1 = "update " + filename + " SET  ITEMNAME=? " +
				",ITEMCODE=? ,ITEMDETAIL=? " +
				" ,COST=? " +
				" where [SEQUENCE]=?";
			mycommand.CommandText = item1;
			mycommand.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
			mycommand.Parameters.AddWithValue("@ITEMCODE", itemcode.Value);
			mycommand.Parameters.AddWithValue("@ITEMDETAIL", itemdetail.Text);
			mycommand.Parameters.AddWithValue("@COST", amount.Value);
			mycommand.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			adapter.UpdateCommand = mycommand;
			adapter.UpdateCommand.ExecuteNonQuery();
			myconnection.Close();
		}
		private void insertrec() {
			string item1="";
			OleDbDataAdapter adapter;
			OleDbCommand mycommand;
			string filename="";
			// Returns before listid is assigned, which is the signal savebtn_Click checks to keep
			// the form open.
			if (detailrequired.Text == "X" && itemdetail.Text == "") {
				MessageBox.Show("Item Code is Required");
				return;
			}
			filename="LSMGR_PICKLIST";
			dbutil data1=new dbutil();
			OleDbConnection myconnection ;
			myconnection = new OleDbConnection( (data1.getconnectionstring("selmero",false)));
			myconnection.Open();
			mycommand = myconnection.CreateCommand();
			adapter = new OleDbDataAdapter();
			// The new sequence goes into listid before the INSERT, so it becomes both the row key
			// and the marker that an insert was attempted.
			listid.Text = data1.getnextsequence() ;

			item1 = "insert into " + filename + " ([SEQUENCE],ITEMTYPE,ITEMNAME,ITEMCODE,ITEMDETAIL,COST) " +
				" VALUES (  ? " +
				" ,? " +
				" ,? " +
				" ,?" +
				" ,? " +
				" ,?)";
			mycommand.CommandText = item1;
			// Added in the same order as the column list above: SEQUENCE, ITEMTYPE, ITEMNAME,
			// ITEMCODE, ITEMDETAIL, COST.
			mycommand.Parameters.AddWithValue("@SEQUENCE", listid.Text);
			mycommand.Parameters.AddWithValue("@ITEMTYPE", listcode.Text);
			mycommand.Parameters.AddWithValue("@ITEMNAME", listvalue.Text);
			mycommand.Parameters.AddWithValue("@ITEMCODE", itemcode.Value);
			mycommand.Parameters.AddWithValue("@ITEMDETAIL", itemdetail.Text);
			mycommand.Parameters.AddWithValue("@COST", amount.Value);
			adapter.InsertCommand = mycommand;
			// A failed insert only shows the exception message; execution continues so the
			// connection is still closed.
			try {
				adapter.InsertCommand.ExecuteNonQuery();
			} catch(Exception i) {
				MessageBox.Show(i.Message);
			}
			myconnection.Close();
		}
		private void listid_TextChanged(object sender, System.EventArgs e) {
		}
		private void listinfo_FormattingRow(object sender, RowLoadEventArgs e) {
		}
		private void listcode_TextChanged(object sender, System.EventArgs e) {
		}
		private void listvalue_TextChanged(object sender, System.EventArgs e) {
		}
		private void itemname_Click(object sender, System.EventArgs e) {
		}
		private void listname_TextChanged(object sender, System.EventArgs e) {
		}
		private void itemdetail_TextChanged(object sender, System.EventArgs e) {
			// Assigning Text raises TextChanged again, but the second pass finds nothing left to
			// trim, so it stops. The box also upper-cases input through CharacterCasing.
			itemdetail.Text = itemdetail.Text.Trim();
		}
		/// <summary>
		///  Dispose the data object
		/// </summary>
		protected override void Dispose( bool Disposing )
		{
			// if any object is created then release it on dispose.
			if( Disposing == true )
			{
				// Only the designer container is released here; base.Dispose below disposes the
				// child controls.
				if( components != null )
					components.Dispose();
			}
			base.Dispose( Disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		///  Required method for Windows Form Designer support - do not modify
		///  the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
			this.itemname = new System.Windows.Forms.Label();
			this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.listinfo = new Janus.Windows.GridEX.GridEX();
			this.listname = new Janus.Windows.GridEX.EditControls.EditBox();
			this.listcode = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label1 = new System.Windows.Forms.Label();
			this.itemcode = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.itemdetail = new Janus.Windows.GridEX.EditControls.EditBox();
			this.detaillbl = new System.Windows.Forms.Label();
			this.detailrequired = new Janus.Windows.GridEX.EditControls.EditBox();
			this.amount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label7 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
			this.SuspendLayout();
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(180, 82);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 3;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(56, 82);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 2;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// listvalue
			// 
			this.listvalue.Location = new System.Drawing.Point(69, 18);
			this.listvalue.Name = "listvalue";
			this.listvalue.Size = new System.Drawing.Size(167, 20);
			this.listvalue.TabIndex = 1;
			this.listvalue.TextChanged += new System.EventHandler(this.listvalue_TextChanged);
			// 
			// itemname
			// 
			this.itemname.AutoSize = true;
			this.itemname.Location = new System.Drawing.Point(12, 21);
			this.itemname.Name = "itemname";
			this.itemname.Size = new System.Drawing.Size(51, 13);
			this.itemname.TabIndex = 31;
			this.itemname.Text = "Name/ID";
			this.itemname.Click += new System.EventHandler(this.itemname_Click);
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(192)), ((byte)(255)));
			this.listid.Location = new System.Drawing.Point(180, 9);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(87, 20);
			this.listid.TabIndex = 42;
			this.listid.TabStop = false;
			this.listid.Visible = false;
			this.listid.TextChanged += new System.EventHandler(this.listid_TextChanged);
			// 
			// listinfo
			// 
			this.listinfo.CardWidth = 180;
			this.listinfo.Location = new System.Drawing.Point(282, 9);
			this.listinfo.Name = "listinfo";
			this.listinfo.Size = new System.Drawing.Size(206, 122);
			this.listinfo.TabIndex = 41;
			this.listinfo.View = Janus.Windows.GridEX.View.TableView;
			this.listinfo.Visible = false;
			this.listinfo.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.listinfo_FormattingRow);
			// 
			// listname
			// 
			this.listname.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(192)), ((byte)(255)));
			this.listname.Location = new System.Drawing.Point(85, 9);
			this.listname.Name = "listname";
			this.listname.Size = new System.Drawing.Size(89, 20);
			this.listname.TabIndex = 43;
			this.listname.TabStop = false;
			this.listname.Visible = false;
			this.listname.TextChanged += new System.EventHandler(this.listname_TextChanged);
			// 
			// listcode
			// 
			this.listcode.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(192)), ((byte)(255)));
			this.listcode.Location = new System.Drawing.Point(131, 84);
			this.listcode.Name = "listcode";
			this.listcode.Size = new System.Drawing.Size(41, 20);
			this.listcode.TabIndex = 44;
			this.listcode.TabStop = false;
			this.listcode.Visible = false;
			this.listcode.TextChanged += new System.EventHandler(this.listcode_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(31, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 13);
			this.label1.TabIndex = 46;
			this.label1.Text = "Code";
			this.label1.Visible = false;
			// 
			// itemcode
			// 
			this.itemcode.Location = new System.Drawing.Point(69, -3);
			this.itemcode.Name = "itemcode";
			this.itemcode.ReadOnly = true;
			this.itemcode.Size = new System.Drawing.Size(32, 20);
			this.itemcode.TabIndex = 47;
			this.itemcode.Text = "0";
			this.itemcode.Value = ((short)(0));
			this.itemcode.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int16;
			this.itemcode.Visible = false;
			// 
			// itemdetail
			// 
			this.itemdetail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.itemdetail.Location = new System.Drawing.Point(69, 44);
			this.itemdetail.Name = "itemdetail";
			this.itemdetail.Size = new System.Drawing.Size(65, 20);
			this.itemdetail.TabIndex = 48;
			this.itemdetail.TextChanged += new System.EventHandler(this.itemdetail_TextChanged);
			// 
			// detaillbl
			// 
			this.detaillbl.AutoSize = true;
			this.detaillbl.Location = new System.Drawing.Point(28, 47);
			this.detaillbl.Name = "detaillbl";
			this.detaillbl.Size = new System.Drawing.Size(32, 13);
			this.detaillbl.TabIndex = 49;
			this.detaillbl.Text = "Code";
			// 
			// detailrequired
			// 
			this.detailrequired.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(192)), ((byte)(255)));
			this.detailrequired.Location = new System.Drawing.Point(226, 47);
			this.detailrequired.Name = "detailrequired";
			this.detailrequired.Size = new System.Drawing.Size(41, 20);
			this.detailrequired.TabIndex = 50;
			this.detailrequired.TabStop = false;
			this.detailrequired.Visible = false;
			// 
			// amount
			// 
			this.amount.BackColor = System.Drawing.Color.White;
			this.amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.amount.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
			this.amount.Location = new System.Drawing.Point(188, 47);
			this.amount.MaxLength = 10;
			this.amount.Name = "amount";
			this.amount.Size = new System.Drawing.Size(48, 20);
			this.amount.TabIndex = 256;
			this.amount.Text = "$0.00";
			this.amount.Value = 0;
			this.amount.ValueType = Janus.Windows.GridEX.NumericEditValueType.Decimal;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(151, 50);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(31, 13);
			this.label7.TabIndex = 257;
			this.label7.Text = "Cost:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lsmgr_picklist_addedit
			// 
			this.ClientSize = new System.Drawing.Size(292, 117);
			this.ControlBox = false;
			this.Controls.Add(this.amount);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.detailrequired);
			this.Controls.Add(this.itemdetail);
			this.Controls.Add(this.detaillbl);
			this.Controls.Add(this.itemcode);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.listcode);
			this.Controls.Add(this.listid);
			this.Controls.Add(this.listinfo);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.listvalue);
			this.Controls.Add(this.itemname);
			this.Controls.Add(this.listname);
			this.Name = "lsmgr_picklist_addedit";
			this.Text = "Item Title";
			this.Load += new System.EventHandler(this.picklist_addedit_Load);
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}	
	
}
