/*
 * Edits one owner row of the lsmgr_owner table through a small form. The hidden listid box holds
 * the row's SEQUENCE key, and the caller must fill it before the form loads for the form to edit
 * an existing owner. On Load a set key fetches that row into the hidden single-card grid
 * ownerinfo, and the first row's values are copied into the edit boxes. Save updates the row when
 * listid has text and otherwise inserts a new row under a key from getnextsequence. Save and
 * Cancel both hide and dispose the form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using dbAutoTrack.DataReports.Viewer;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace selmero.LivestockManager
{
	/// <summary>
	/// The form keeps no state beyond its controls, and the hidden edit boxes carry keys between
	/// the caller and the database code.
	/// </summary>
	public class lsmgr_owner : Form
	{
		private System.ComponentModel.IContainer components;

		private EditBox citystzip;

		private EditBox addr2;

		private EditBox addr1;

		private EditBox name;

		private MaskedEditBox telephone;

		private Label label7;

		private Label label6;

		private Label label5;

		private Label label2;

		private Label ownerlbl;

		private EditBox ownerid;

		private Janus.Windows.EditControls.UIButton cancelbtn;

		private Janus.Windows.EditControls.UIButton savebtn;

		/// <summary>
		/// This grid is never shown; it only holds the fetched row so that GetValue can read its
		/// columns by name.
		/// </summary>
		private GridEX ownerinfo;

		private EditBox listcode;

		private EditBox listname;

		/// <summary>
		/// An empty listid means a new owner; after an insert it holds the new key.
		/// </summary>
		private EditBox listid;

		public lsmgr_owner()
		{
			InitializeComponent();
		}

		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			Hide();
			// Dispose follows Hide, so a closed form cannot be shown again and a new instance is
			// needed each time.
			Dispose();
		}

		private void savebtn_Click(object sender, System.EventArgs e)
		{
			dbutil nmdb = new dbutil();
			// The text of listid alone chooses between the UPDATE and the INSERT.
			if (listid.Text.Length > 0)
			{
				updateowner();
			}
			else
			{
				insertowner();
			}
			Hide();
			Dispose();
		}

		private void updateowner()
		{
			string sqlString = "";
			OleDbDataAdapter myCommand = null;
			OleDbCommand cmd = null;
			string tablename = "";
			tablename = "lsmgr_owner";
			dbutil dbf = new dbutil();
			OleDbConnection myConnection4 = new OleDbConnection(dbf.getconnectionstring("selmero", false));
			myConnection4.Open();
			cmd = myConnection4.CreateCommand();
			myCommand = new OleDbDataAdapter();
			// OLE DB binds ? markers by position, so the parameters must be added in marker order;
			// the names given to AddWithValue do not bind.
			sqlString = " update " + tablename + " SET NAME=?,ADDRESS=?,ADDRESS_2=?,CITYSTZIP=?,TELEPHONE=? WHERE [SEQUENCE]=?";
			cmd.CommandText = sqlString;
			cmd.Parameters.AddWithValue("NAME", name.Text);
			cmd.Parameters.AddWithValue("ADDRESS", addr1.Text);
			cmd.Parameters.AddWithValue("ADDRESS_2", addr2.Text);
			cmd.Parameters.AddWithValue("CITYSTZIP", citystzip.Text);
			cmd.Parameters.AddWithValue("TELEPHONE", telephone.Text);
			// The key goes last because its marker, in the WHERE clause, is the last one in the
			// statement.
			cmd.Parameters.AddWithValue("SEQUENCE", listid.Text);
			myCommand.UpdateCommand = cmd;
			// The adapter only carries the command; ExecuteNonQuery runs it at once on the open
			// connection.
			myCommand.UpdateCommand.ExecuteNonQuery();
			myConnection4.Close();
		}

		private void insertowner()
		{
			string sqlString = "";
			OleDbDataAdapter myCommand = null;
			OleDbCommand cmd = null;
			string tablename = "";
			tablename = "lsmgr_owner";
			dbutil dbf = new dbutil();
			OleDbConnection myConnection3 = new OleDbConnection(dbf.getconnectionstring("selmero", false));
			myConnection3.Open();
			cmd = myConnection3.CreateCommand();
			myCommand = new OleDbDataAdapter();
			// The new key is taken before the insert and written back into listid after it, so the form
			// holds the key of the row it created.
			string newsequence = dbf.getnextsequence();
			sqlString = "insert into " + tablename + " ([SEQUENCE],NAME,ADDRESS,ADDRESS_2,CITYSTZIP,TELEPHONE) " + "VALUES (?,?,?,?,?,?)";
			cmd.CommandText = sqlString;
			cmd.Parameters.AddWithValue("SEQUENCE", newsequence);
			cmd.Parameters.AddWithValue("NAME", name.Text);
			cmd.Parameters.AddWithValue("ADDRESS", addr1.Text);
			cmd.Parameters.AddWithValue("ADDRESS_2", addr2.Text);
			cmd.Parameters.AddWithValue("CITYSTZIP", citystzip.Text);
			cmd.Parameters.AddWithValue("TELEPHONE", telephone.Text);
			myCommand.InsertCommand = cmd;
			myCommand.InsertCommand.ExecuteNonQuery();
			listid.Text = newsequence;
			myConnection3.Close();
		}

		private void lsmgr_owner_Load(object sender, System.EventArgs e)
		{
			if (listid.Text.Length > 0)
			{
				// Clearing the structure first lets RetrieveStructure rebuild the columns from the
				// newly filled table.
				ownerinfo.ClearStructure();
				dbutil dbf = new dbutil();
				OleDbConnection myConnection2 = new OleDbConnection(dbf.getconnectionstring("selmero", false));
				myConnection2.Open();
				OleDbCommand cmd = myConnection2.CreateCommand();
				OleDbDataAdapter myCommand = new OleDbDataAdapter();
				DataSet myDataSet = new DataSet();
				string datasetname = "lsmgr_owner";
				string sqlString2 = "select * from " + datasetname + " where sequence=?";
				cmd.CommandText = sqlString2;
				cmd.Parameters.AddWithValue("sequence", listid.Text);
				myCommand.SelectCommand = cmd;
				myCommand.Fill(myDataSet, datasetname);
				myConnection2.Close();
				DataTable myDataTable = myDataSet.Tables[datasetname];
				ownerinfo.DataSource = myDataSet.DefaultViewManager;
				ownerinfo.DataMember = datasetname;
				ownerinfo.RetrieveStructure();
				// When no row matches, the edit boxes keep their designer values, and a later Save
				// still runs the UPDATE for that key.
				if (ownerinfo.RowCount > 0)
				{
					ownerinfo.Row = 0;
					ownerinfo.Col = 0;
					// A DBNull column gives an empty string through ToString, so an empty field
					// shows as a blank box.
					name.Text = ownerinfo.GetValue("NAME").ToString();
					telephone.Text = ownerinfo.GetValue("TELEPHONE").ToString();
					addr1.Text = ownerinfo.GetValue("ADDRESS").ToString();
					addr2.Text = ownerinfo.GetValue("ADDRESS_2").ToString();
					citystzip.Text = ownerinfo.GetValue("CITYSTZIP").ToString();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout only; the telephone mask "!(###) 000-0000" shapes what the user types, and its
		/// Text is stored as is.
		/// </summary>
		private void InitializeComponent()
		{
			this.citystzip = new EditBox();
			this.addr2 = new EditBox();
			this.addr1 = new EditBox();
			this.name = new EditBox();
			this.telephone = new MaskedEditBox();
			this.label7 = new Label();
			this.label6 = new Label();
			this.label5 = new Label();
			this.label2 = new Label();
			this.ownerlbl = new Label();
			this.ownerid = new EditBox();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.ownerinfo = new GridEX();
			this.listcode = new EditBox();
			this.listname = new EditBox();
			this.listid = new EditBox();
			((System.ComponentModel.ISupportInitialize)(this.ownerinfo)).BeginInit();
			this.SuspendLayout();
			// 
			// citystzip
			// 
			this.citystzip.Location = new System.Drawing.Point(93, 90);
			this.citystzip.Name = "citystzip";
			this.citystzip.Size = new System.Drawing.Size(170, 20);
			this.citystzip.TabIndex = 115;
			// 
			// addr2
			// 
			this.addr2.Location = new System.Drawing.Point(93, 64);
			this.addr2.Name = "addr2";
			this.addr2.Size = new System.Drawing.Size(170, 20);
			this.addr2.TabIndex = 113;
			// 
			// addr1
			// 
			this.addr1.Location = new System.Drawing.Point(93, 38);
			this.addr1.Name = "addr1";
			this.addr1.Size = new System.Drawing.Size(170, 20);
			this.addr1.TabIndex = 111;
			// 
			// name
			// 
			this.name.Location = new System.Drawing.Point(93, 12);
			this.name.MaxLength = 127;
			this.name.Name = "name";
			this.name.Size = new System.Drawing.Size(170, 20);
			this.name.TabIndex = 110;
			// 
			// telephone
			// 
			this.telephone.Location = new System.Drawing.Point(93, 116);
			this.telephone.Mask = "!(###) 000-0000";
			this.telephone.Name = "telephone";
			this.telephone.Size = new System.Drawing.Size(83, 20);
			this.telephone.TabIndex = 117;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(30, 67);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(57, 13);
			this.label7.TabIndex = 122;
			this.label7.Text = "Address 2:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 93);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(79, 13);
			this.label6.TabIndex = 121;
			this.label6.Text = "City, State, Zip:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(26, 119);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(61, 13);
			this.label5.TabIndex = 118;
			this.label5.Text = "Telephone:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(30, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.TabIndex = 114;
			this.label2.Text = "Address 1:";
			// 
			// ownerlbl
			// 
			this.ownerlbl.AutoSize = true;
			this.ownerlbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.ownerlbl.Location = new System.Drawing.Point(49, 15);
			this.ownerlbl.Name = "ownerlbl";
			this.ownerlbl.Size = new System.Drawing.Size(38, 13);
			this.ownerlbl.TabIndex = 112;
			this.ownerlbl.Text = "Name:";
			// 
			// ownerid
			// 
			this.ownerid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.ownerid.Location = new System.Drawing.Point(193, 130);
			this.ownerid.Name = "ownerid";
			this.ownerid.Size = new System.Drawing.Size(87, 20);
			this.ownerid.TabIndex = 231;
			this.ownerid.TabStop = false;
			this.ownerid.Visible = false;
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(193, 156);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(80, 22);
			this.cancelbtn.TabIndex = 264;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(107, 157);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(80, 22);
			this.savebtn.TabIndex = 263;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// ownerinfo
			// 
			this.ownerinfo.CardWidth = 238;
			this.ownerinfo.Location = new System.Drawing.Point(286, 12);
			this.ownerinfo.Name = "ownerinfo";
			this.ownerinfo.Size = new System.Drawing.Size(264, 266);
			this.ownerinfo.TabIndex = 265;
			this.ownerinfo.TabStop = false;
			this.ownerinfo.View = Janus.Windows.GridEX.View.SingleCard;
			this.ownerinfo.Visible = false;
			// 
			// listcode
			// 
			this.listcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listcode.Location = new System.Drawing.Point(11, 155);
			this.listcode.Name = "listcode";
			this.listcode.Size = new System.Drawing.Size(66, 20);
			this.listcode.TabIndex = 268;
			this.listcode.TabStop = false;
			this.listcode.Visible = false;
			// 
			// listname
			// 
			this.listname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listname.Location = new System.Drawing.Point(11, 135);
			this.listname.Name = "listname";
			this.listname.Size = new System.Drawing.Size(66, 20);
			this.listname.TabIndex = 267;
			this.listname.TabStop = false;
			this.listname.Visible = false;
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listid.Location = new System.Drawing.Point(11, 175);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(66, 20);
			this.listid.TabIndex = 266;
			this.listid.TabStop = false;
			this.listid.Visible = false;
			// 
			// lsmgr_owner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(290, 184);
			this.Controls.Add(this.listcode);
			this.Controls.Add(this.listname);
			this.Controls.Add(this.listid);
			this.Controls.Add(this.ownerinfo);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.ownerid);
			this.Controls.Add(this.citystzip);
			this.Controls.Add(this.addr2);
			this.Controls.Add(this.addr1);
			this.Controls.Add(this.name);
			this.Controls.Add(this.telephone);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ownerlbl);
			this.Name = "lsmgr_owner";
			this.Text = "Owner";
			this.Load += new System.EventHandler(this.lsmgr_owner_Load);
			((System.ComponentModel.ISupportInitialize)(this.ownerinfo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
