/*
 * Shows a dialog that lists the distinct YEAR values in F_TRANS and, after a Yes/No confirmation,
 * passes the chosen year's text to dbutil.removecropyear. On load, fillcropyear opens its own
 * OleDb connection, binds the query result to the combo and selects the first year. A confirmed
 * removal and the Close button both hide and dispose the form, so an instance is not shown again
 * afterwards.
 */
using System;
using System.Windows;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace selmero.CropandField {
	/// <summary>
	/// Summary description for remove_cropyear.
	/// </summary>
	public class remove_cropyear : System.Windows.Forms.Form {
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo cropyear;
		private System.ComponentModel.IContainer components;
		private Janus.Windows.GridEX.EditControls.EditBox editBox1;
		private Janus.Windows.EditControls.UIButton closebtn;
		private Janus.Windows.EditControls.UIButton removebtn;

		public remove_cropyear	()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void remove_cropyear_Load(object sender, System.EventArgs e)
		{
			fillcropyear();
		}


		public void fillcropyear()
		{
			DataSet dataSet;
			string tablesource = "";
			string selectstr = "";

			// Clearing the structure and columns first lets the public fillcropyear run again
			// without adding a second YEAR column.
			this.cropyear.DropDownList.ClearStructure();
			this.cropyear.DropDownList.Columns.Clear();
			this.cropyear.DropDownList.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			this.cropyear.DropDownList.ColumnAutoResize = true;
			this.cropyear.DropDownList.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataAndHeaderCells;

			// General Query/Declare Area
			dbutil dbu = new dbutil();
			OleDbConnection Conn = new OleDbConnection(dbu.getconnectionstring("selmero", false));
			Conn.Open();
			OleDbCommand Cmd = Conn.CreateCommand();
			OleDbDataAdapter DataAdapter = new OleDbDataAdapter();
			dataSet = new DataSet();
			tablesource = "F_TRANS";
			selectstr = "select DISTINCT YEAR from " + tablesource;


			Cmd.CommandText = selectstr;
			DataAdapter.SelectCommand = Cmd;
			DataAdapter.Fill(dataSet, tablesource);
			DataTable DataTable_tmp = dataSet.Tables[tablesource];

			// Display and value members are both YEAR, so the combo's Text holds the year itself,
			// which the Remove handler relies on.
			this.cropyear.DataSource = dataSet.DefaultViewManager;
			this.cropyear.DataMember = tablesource;
			this.cropyear.DisplayMember = "YEAR";
			this.cropyear.ValueMember = "YEAR";
			this.cropyear.DropDownList.Columns.Add("YEAR", Janus.Windows.GridEX.ColumnType.Text);
			this.cropyear.DropDownList.Columns["YEAR"].Visible = true;
			Conn.Close();

			// If F_TRANS has no rows, SelectedIndex stays at -1 from the designer, and Remove then
			// does nothing.
			if (this.cropyear.DropDownList.RowCount > 0)
			{
				this.cropyear.SelectedIndex = 0;
			}
		}

		private void closebtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}

		private void removebtn_Click(object sender, System.EventArgs e)
		{
			dbutil dbu = new dbutil();
			// With no selection there is no year to delete, so the dialog stays open.
			if (this.cropyear.SelectedIndex == -1)
			{
				return;
			}
			if (MessageBox.Show("Are you sure you want to delete all of the data for " + this.cropyear.Text + "?",
				"Are You Sure?",
				System.Windows.Forms.MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				return;
			}
			// The year is identified by the combo's displayed text, not by SelectedValue.
			dbu.removecropyear(this.cropyear.Text);

			// Reached only after the user answers Yes; any other answer keeps the dialog open for
			// another choice.
			this.Hide();
			this.Dispose();
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout cropyear_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(remove_cropyear));
			this.label1 = new System.Windows.Forms.Label();
			this.cropyear = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.editBox1 = new Janus.Windows.GridEX.EditControls.EditBox();
			this.closebtn = new Janus.Windows.EditControls.UIButton();
			this.removebtn = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.cropyear)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(21, 31);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(160, 13);
			this.label1.TabIndex = 114;
			this.label1.Text = "Choose a Crop Year to Remove:";
			// 
			// cropyear
			// 
			cropyear_DesignTimeLayout.LayoutString = resources.GetString("cropyear_DesignTimeLayout.LayoutString");
			this.cropyear.DesignTimeLayout = cropyear_DesignTimeLayout;
			this.cropyear.Location = new System.Drawing.Point(101, 66);
			this.cropyear.Name = "cropyear";
			this.cropyear.SelectedIndex = -1;
			this.cropyear.SelectedItem = null;
			this.cropyear.Size = new System.Drawing.Size(80, 20);
			this.cropyear.TabIndex = 113;
			// 
			// editBox1
			// 
			this.editBox1.BackColor = System.Drawing.SystemColors.Control;
			this.editBox1.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
			this.editBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.editBox1.ForeColor = System.Drawing.Color.Blue;
			this.editBox1.Location = new System.Drawing.Point(24, 121);
			this.editBox1.Multiline = true;
			this.editBox1.Name = "editBox1";
			this.editBox1.Size = new System.Drawing.Size(243, 42);
			this.editBox1.TabIndex = 115;
			this.editBox1.Text = "WARNING: Removing a crop year will remove ALL data for that year!";
			// 
			// closebtn
			// 
			this.closebtn.Location = new System.Drawing.Point(147, 165);
			this.closebtn.Name = "closebtn";
			this.closebtn.Size = new System.Drawing.Size(79, 27);
			this.closebtn.TabIndex = 121;
			this.closebtn.Text = "Close";
			this.closebtn.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
			this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
			// 
			// removebtn
			// 
			this.removebtn.Location = new System.Drawing.Point(62, 165);
			this.removebtn.Name = "removebtn";
			this.removebtn.Size = new System.Drawing.Size(79, 27);
			this.removebtn.TabIndex = 120;
			this.removebtn.Text = "Remove";
			this.removebtn.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
			this.removebtn.Click += new System.EventHandler(this.removebtn_Click);
			// 
			// remove_cropyear
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 204);
			this.ControlBox = false;
			this.Controls.Add(this.closebtn);
			this.Controls.Add(this.removebtn);
			this.Controls.Add(this.editBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cropyear);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "remove_cropyear";
			this.Text = "Remove Crop Year...";
			this.Load += new System.EventHandler(this.remove_cropyear_Load);
			((System.ComponentModel.ISupportInitialize)(this.cropyear)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
