using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CompareLib;
using CompareLib1;

namespace selmero
{
	/// <summary>
	/// Brings a database up to the structure of the template shipped beside the program: the
	/// tables, columns and indexes that the template has and the database lacks are added. With
	/// showprogress the window shows each table as it is compared; the start passes false, since
	/// the splash screen is up then.
	/// </summary>
	public class CompareLibfrm : Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label statuslabel;
		private System.Windows.Forms.ProgressBar progressbar;

		public CompareLibfrm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Compares targetdb with templatedb and runs the script that adds what is missing. False
		/// when either database can't be opened or a statement of the script fails.
		/// </summary>
		public bool compare_and_update_db(string targetdb, string templatedb, bool showprogress)
		{
			// The passwords that dbutil gives a ledger and the other databases; the templates have none.
			string passwd = targetdb.ToUpper().Contains("\\LEDGERS\\") ? "DB_PASSWORD" : "DB_PASSWORD_PLACEHOLDER";
			string template = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + templatedb + ";Jet OLEDB:Database Password=";
			string target = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + targetdb + ";Jet OLEDB:Database Password=" + passwd;
			bool yes = true, no = false;
			Comparer comparer = new Comparer();
			comparer.set_SourceDatabaseConnectionString(ref template);
			comparer.set_DestinationDatabaseConnnectionString(ref target);
			comparer.set_IncludeTables(ref yes);
			comparer.set_IncludeIndexes(ref yes);
			comparer.set_DropOppositeObjects(ref no);
			if (showprogress)
			{
				comparer.Comparing += comparer_Comparing;
				statuslabel.Text = "Checking " + targetdb;
				Show();
				Refresh();
			}
			bool ok = comparer.CompareDatabases() && new ScriptRunner(target, comparer.Script).RunScript();
			if (showprogress)
				Hide();
			return ok;
		}

		private void comparer_Comparing(ref string ObjectName, ref EAccessObjects ObjectType, ref int TotalObjectCount, ref int CurrentObjectNo)
		{
			statuslabel.Text = "Checking " + ObjectName;
			progressbar.Maximum = TotalObjectCount;
			progressbar.Value = CurrentObjectNo;
			Refresh();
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
			this.statuslabel = new System.Windows.Forms.Label();
			this.progressbar = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// statuslabel
			// 
			this.statuslabel.AutoEllipsis = true;
			this.statuslabel.Location = new System.Drawing.Point(12, 12);
			this.statuslabel.Name = "statuslabel";
			this.statuslabel.Size = new System.Drawing.Size(360, 18);
			this.statuslabel.TabIndex = 0;
			// 
			// progressbar
			// 
			this.progressbar.Location = new System.Drawing.Point(12, 36);
			this.progressbar.Name = "progressbar";
			this.progressbar.Size = new System.Drawing.Size(360, 18);
			this.progressbar.TabIndex = 1;
			// 
			// CompareLibfrm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 66);
			this.ControlBox = false;
			this.Controls.Add(this.statuslabel);
			this.Controls.Add(this.progressbar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "CompareLibfrm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Updating the data structure";
			this.ResumeLayout(false);

		}
	}
}
