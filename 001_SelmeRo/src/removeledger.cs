/*
 * Dialog that removes the active ledger. Remove first deletes the ledger's row from the selmero
 * database, matched by the current ledger sequence. It then deletes the ledger's .edb files when
 * the removedb box is checked. Both buttons hide and dispose the form, so each instance is used
 * once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;

namespace selmero
{
	public class removeledger : Form
	{
		private System.ComponentModel.IContainer components;
		private Janus.Windows.EditControls.UICheckBox removedb;
		private Janus.Windows.EditControls.UIButton removebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private System.Windows.Forms.Label doyouwish;


		public removeledger()
		{
			//Required by Windows Forms designer.
			InitializeComponent();
		}

		/// <summary>
		/// Opens its own connection for the delete and closes it afterwards. The OleDb "?"
		/// placeholder is filled by position from the single parameter.
		/// </summary>
		public void deleteledgerrecord()
		{
			dbutil abc = new dbutil();
		    OleDbConnection ledgerconn = new OleDbConnection(abc.getconnectionstring("selmero", false));
		    ledgerconn.Open();
		    string strSQL;
		    OleDbCommand SQLcmd = ledgerconn.CreateCommand();
		    OleDbDataAdapter dataAdapter = new OleDbDataAdapter();
		    strSQL = "delete from ledger where SEQUENCE=?";
		    SQLcmd.CommandText = strSQL;
		    SQLcmd.Parameters.AddWithValue("?", Convert.ToString(mainfrm.currentledgerseq) ?? "");
		    // The adapter only holds the command. The delete runs straight through
		    // ExecuteNonQuery.
		    dataAdapter.UpdateCommand = SQLcmd;
		    dataAdapter.UpdateCommand.ExecuteNonQuery();
		    ledgerconn.Close();
		}
		void removebtn_Click(object sender, EventArgs e)
		{
			deleteledgerrecord();
			// The designer makes the box checked and hidden, so by default the files are removed
			// along with the row.
			if (removedb.Checked)
			{
				dbutil abc = new dbutil();
				// The ledger's own file and its years' files; another ledger whose name ends with this
				// one's keeps its file.
				string[] oldled = Directory.GetFiles(abc.getdatapath(mainfrm.currentprofile) + "\\Ledgers\\", "*" + mainfrm.currentledger + ".edb");
				foreach (string currfilename in oldled)
				{
					if (dbutil.isledgerfile(currfilename, mainfrm.currentledger))
						abc.deleteledgerdb(currfilename);
				}
			}
			this.Hide ();
			this.Dispose ();
		}
		void cancelbtn_Click(object sender, EventArgs e)
		{
			this.Hide ();
			this.Dispose ();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
		void InitializeComponent() {
			this.removedb = new Janus.Windows.EditControls.UICheckBox();
			this.removebtn = new Janus.Windows.EditControls.UIButton();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.doyouwish = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// removedb
			// 
			this.removedb.Checked = true;
			this.removedb.CheckState = System.Windows.Forms.CheckState.Checked;
			this.removedb.Location = new System.Drawing.Point(24, 49);
			this.removedb.Name = "removedb";
			this.removedb.Size = new System.Drawing.Size(213, 21);
			this.removedb.TabIndex = 0;
			this.removedb.Text = "Permanently Remove Database Files";
			this.removedb.Visible = false;
			// 
			// removebtn
			// 
			this.removebtn.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.removebtn.Location = new System.Drawing.Point(171, 89);
			this.removebtn.Name = "removebtn";
			this.removebtn.Size = new System.Drawing.Size(55, 26);
			this.removebtn.TabIndex = 1;
			this.removebtn.Text = "&Remove";
			this.removebtn.Click += new System.EventHandler(this.removebtn_Click);
			// 
			// cancelbtn
			// 
			this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.No;
			this.cancelbtn.Location = new System.Drawing.Point(235, 89);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(55, 26);
			this.cancelbtn.TabIndex = 2;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// doyouwish
			// 
			this.doyouwish.AutoSize = true;
			this.doyouwish.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.doyouwish.Location = new System.Drawing.Point(21, 19);
			this.doyouwish.Name = "doyouwish";
			this.doyouwish.Size = new System.Drawing.Size(269, 15);
			this.doyouwish.TabIndex = 3;
			this.doyouwish.Text = "Do you wish to remove the active ledger?";
			// 
			// removeledger
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(304, 127);
			this.ControlBox = false;
			this.Controls.Add(this.doyouwish);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.removebtn);
			this.Controls.Add(this.removedb);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "removeledger";
			this.Text = "Remove Ledger";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
