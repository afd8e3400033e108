/*
 * Adds or edits one brand entry in the LSMGR_PICKLIST table, made up of a brand name and a
 * picture. The picture button loads an image and resizes it to 320x240. It takes a new sequence
 * into the hidden picseq box and writes the image as PNG under the data path's Pictures folder,
 * using that sequence as the file name. Save stores picseq as ITEMDETAIL, updating the row keyed
 * by listid when that box has text and inserting otherwise. Load does nothing, so the caller fills
 * listid, listcode, listvalue and picseq beforehand, and no existing picture is loaded into
 * picbrand.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using dbAutoTrack.DataReports.Viewer;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace selmero.LivestockManager
{
	public class lsmgr_picklist_brand : Form
	{
		private System.ComponentModel.IContainer components;

		private EditBox listcode;

		/// <summary>
		/// Holds the SEQUENCE key of the row being edited; empty means a new entry.
		/// </summary>
		private EditBox listid;

		private GridEX listinfo;

		private Janus.Windows.EditControls.UIButton cancelbtn;

		private Janus.Windows.EditControls.UIButton savebtn;

		private EditBox listvalue;

		private Label itemname;

		private EditBox listname;

		private Janus.Windows.EditControls.UIButton picadd;

		private PictureBox picbrand;

		/// <summary>
		/// Holds the key of the saved picture file, which is also the ITEMDETAIL value of the row.
		/// </summary>
		private EditBox picseq;

		private OpenFileDialog openFileDialog1;

		public lsmgr_picklist_brand()
		{
			InitializeComponent();
		}

		private void lsmgr_picklist_brand_Load(object sender, System.EventArgs e)
		{
		}

		private void picadd_Click(object sender, System.EventArgs e)
		{
			dbutil dbf = new dbutil();
			Image orimage = null;
			try
			{
				openFileDialog1.Filter = "Image Files|*.jpg;*.gif;*.bmp;*.png";
				openFileDialog1.FileName = "";
				openFileDialog1.InitialDirectory = Application.StartupPath + @"\images";
				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					orimage = Image.FromFile(openFileDialog1.FileName);
					// The stored picture is the 320x240 result; the PictureBox only stretches it
					// for display.
					picbrand.Image = dbf.resizeImage(orimage, new Size(320, 240));
					// Each pick takes a fresh sequence, so choosing twice writes two files and
					// picseq keeps only the last.
					picseq.Text = dbf.getnextsequence();
					// The file name has no extension, and the contents are PNG whatever the source
					// format was.
					using (System.IO.FileStream file = System.IO.File.Create(dbf.getdatapath(null) + @"\Pictures\" + picseq.Text))
						picbrand.Image.Save(file, System.Drawing.Imaging.ImageFormat.Png);
				}
			}
			catch (Exception err1)
			{
				// If the file write fails after the sequence was taken, picseq still holds the new
				// value.
				MessageBox.Show(err1.Message);
			}
		}

		private void savebtn_Click(object sender, System.EventArgs e)
		{
			if (listid.Text.Length > 0)
			{
				updaterec();
			}
			else
			{
				insertrec();
			}
			Hide();
			Dispose();
		}

		private void updaterec()
		{
			string sqlString = "";
			OleDbDataAdapter myCommand = null;
			OleDbCommand cmd = null;
			string tablename = "";
			tablename = "LSMGR_PICKLIST";
			dbutil dbf2 = new dbutil();
			OleDbConnection myConnection = new OleDbConnection(dbf2.getconnectionstring("selmero", false));
			myConnection.Open();
			cmd = myConnection.CreateCommand();
			myCommand = new OleDbDataAdapter();
			// Markers bind by position, so the name, the picture key and then the key are added in
			// that order; ITEMTYPE is not changed here.
			sqlString = "update " + tablename + " SET  ITEMNAME=?, ITEMDETAIL=? where [SEQUENCE]=?";
			cmd.CommandText = sqlString;
			cmd.Parameters.AddWithValue("ITEMNAME", listvalue.Text);
			cmd.Parameters.AddWithValue("ITEMDETAIL", picseq.Text);
			cmd.Parameters.AddWithValue("SEQUENCE", listid.Text);
			myCommand.UpdateCommand = cmd;
			try
			{
				// A failure is only shown as a message, and savebtn_Click still closes the form
				// afterwards.
				myCommand.UpdateCommand.ExecuteNonQuery();
			}
			catch (Exception err1)
			{
				MessageBox.Show(err1.Message);
			}
			myConnection.Close();
		}

		private void insertrec()
		{
			string sqlString = "";
			OleDbDataAdapter myCommand = null;
			OleDbCommand cmd = null;
			string tablename = "";
			tablename = "LSMGR_PICKLIST";
			dbutil dbf = new dbutil();
			OleDbConnection myConnection = new OleDbConnection(dbf.getconnectionstring("selmero", false));
			myConnection.Open();
			cmd = myConnection.CreateCommand();
			myCommand = new OleDbDataAdapter();
			// The new key is written into listid before the INSERT runs, so it stays there even if
			// the insert fails.
			listid.Text = dbf.getnextsequence();
			sqlString = "insert into " + tablename + " ([SEQUENCE],ITEMTYPE,ITEMNAME,ITEMDETAIL) " + " VALUES (?, ?, ?, ?)";
			cmd.CommandText = sqlString;
			cmd.Parameters.AddWithValue("SEQUENCE", listid.Text);
			// listcode, set by the caller, becomes ITEMTYPE; only an insert writes it.
			cmd.Parameters.AddWithValue("ITEMTYPE", listcode.Text);
			cmd.Parameters.AddWithValue("ITEMNAME", listvalue.Text);
			cmd.Parameters.AddWithValue("ITEMDETAIL", picseq.Text);
			myCommand.InsertCommand = cmd;
			try
			{
				myCommand.InsertCommand.ExecuteNonQuery();
			}
			catch (Exception err1)
			{
				MessageBox.Show(err1.Message);
			}
			myConnection.Close();
		}

		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			Hide();
			Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.listcode = new EditBox();
			this.listid = new EditBox();
			this.listinfo = new GridEX();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.listvalue = new EditBox();
			this.itemname = new Label();
			this.listname = new EditBox();
			this.picadd = new Janus.Windows.EditControls.UIButton();
			this.picbrand = new PictureBox();
			this.picseq = new EditBox();
			this.openFileDialog1 = new OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picbrand)).BeginInit();
			this.SuspendLayout();
			// 
			// listcode
			// 
			this.listcode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listcode.Location = new System.Drawing.Point(32, 2);
			this.listcode.Name = "listcode";
			this.listcode.Size = new System.Drawing.Size(41, 20);
			this.listcode.TabIndex = 52;
			this.listcode.TabStop = false;
			this.listcode.Visible = false;
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listid.Location = new System.Drawing.Point(174, 2);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(87, 20);
			this.listid.TabIndex = 50;
			this.listid.TabStop = false;
			this.listid.Visible = false;
			// 
			// listinfo
			// 
			this.listinfo.CardWidth = 180;
			this.listinfo.Location = new System.Drawing.Point(248, 28);
			this.listinfo.Name = "listinfo";
			this.listinfo.Size = new System.Drawing.Size(206, 122);
			this.listinfo.TabIndex = 49;
			this.listinfo.View = Janus.Windows.GridEX.View.SingleCard;
			this.listinfo.Visible = false;
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(141, 210);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 47;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(67, 210);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 46;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// listvalue
			// 
			this.listvalue.Location = new System.Drawing.Point(76, 16);
			this.listvalue.Name = "listvalue";
			this.listvalue.Size = new System.Drawing.Size(153, 20);
			this.listvalue.TabIndex = 45;
			// 
			// itemname
			// 
			this.itemname.AutoSize = true;
			this.itemname.Location = new System.Drawing.Point(5, 19);
			this.itemname.Name = "itemname";
			this.itemname.Size = new System.Drawing.Size(69, 13);
			this.itemname.TabIndex = 48;
			this.itemname.Text = "Brand Name:";
			// 
			// listname
			// 
			this.listname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listname.Location = new System.Drawing.Point(79, 2);
			this.listname.Name = "listname";
			this.listname.Size = new System.Drawing.Size(89, 20);
			this.listname.TabIndex = 51;
			this.listname.TabStop = false;
			this.listname.Visible = false;
			// 
			// picadd
			// 
			this.picadd.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Borderless;
			this.picadd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.picadd.Location = new System.Drawing.Point(239, 170);
			this.picadd.Name = "picadd";
			this.picadd.Size = new System.Drawing.Size(22, 22);
			this.picadd.TabIndex = 267;
			this.picadd.TabStop = false;
			this.picadd.Tag = "birth";
			this.picadd.Text = "...";
			this.picadd.Click += new System.EventHandler(this.picadd_Click);
			// 
			// picbrand
			// 
			this.picbrand.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picbrand.Location = new System.Drawing.Point(12, 45);
			this.picbrand.Name = "picbrand";
			this.picbrand.Size = new System.Drawing.Size(217, 147);
			this.picbrand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picbrand.TabIndex = 266;
			this.picbrand.TabStop = false;
			// 
			// picseq
			// 
			this.picseq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.picseq.Location = new System.Drawing.Point(7, 215);
			this.picseq.Name = "picseq";
			this.picseq.Size = new System.Drawing.Size(54, 20);
			this.picseq.TabIndex = 285;
			this.picseq.TabStop = false;
			this.picseq.Visible = false;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// lsmgr_picklist_brand
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(264, 247);
			this.Controls.Add(this.picadd);
			this.Controls.Add(this.picbrand);
			this.Controls.Add(this.listinfo);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.listvalue);
			this.Controls.Add(this.itemname);
			this.Controls.Add(this.listid);
			this.Controls.Add(this.listname);
			this.Controls.Add(this.listcode);
			this.Controls.Add(this.picseq);
			this.Name = "lsmgr_picklist_brand";
			this.Text = "Brand...";
			this.Load += new System.EventHandler(this.lsmgr_picklist_brand_Load);
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picbrand)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
