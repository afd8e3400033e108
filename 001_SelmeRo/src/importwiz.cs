/*
 * Walks the user through a three-step import that turns data from an older ledger program into
 * ledger files under the current profile. Step 1 picks a data type from a fixed list. Step 2 takes
 * a folder or backup file and converts or unpacks it into a work area under the data path's
 * Migrate folder. Step 3 lists the ledgers found there so the user can tick the ones to import.
 * The hidden edit boxes step, datatype and uniqval carry the wizard's state between handlers, and
 * datadir holds the source path, which the backup branches overwrite with the unpacked folder.
 * Import fills the hidden ledgerinfo and sysdatainfo grids from the ticked rows, then converts and
 * copies each ledger, and may push payroll settings into the live sysdata table.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Collections.Generic;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using System.Data.OleDb;
using System.IO;
using System.Diagnostics;
using System.Data;

namespace selmero
{
	/// <summary>
	/// The three step group boxes all end up at step1box's location; a step is shown by moving its
	/// box there and bringing it to the front, so the box in front is the visible step.
	/// </summary>
	public class importwiz : Form
	{
		#region  Windows Form Designer generated code 

		/// <summary>
		/// The selection and check handlers are attached after InitializeComponent, so both grids
		/// already exist when they are subscribed.
		/// </summary>
		public importwiz()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            datatypegrid.SelectionChanged += new EventHandler(this.datatypegrid_SelectionChanged);
            ledgergrid.RowCheckStateChanged += new RowCheckStateChangeEventHandler(ledgergrid_RowCheckStateChanged);
			
		}

        /// <summary>
        /// Import stays enabled only while at least one ledger row is ticked, because
        /// fillledgerinfo builds its SEQUENCE list from the ticked rows.
        /// </summary>
        private void ledgergrid_RowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e)
        {
            if (ledgergrid.GetCheckedRows().GetLength(0) == 0)
            {
                this.importbtn.Enabled = false;
            }
            else
            {
                this.importbtn.Enabled = true;
            }
        }


        /// <summary>
        /// Only a real row (index 0 or higher) copies its hidden datatypeval code, such as
        /// "ezf721bu", into datatype and unlocks Next; with no current row both are left as they
        /// were.
        /// </summary>
        private void datatypegrid_SelectionChanged(object sender, EventArgs e)
        {
            if (datatypegrid.Row >= 0)
            {
                this.datatype.Text = datatypegrid.GetValue("datatypeval").ToString();
                this.nextbtn.Enabled = true;
            }
        }

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose call, not on the finalizer
			// path.
			if (disposing)
			{
				if (! (components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.GroupBox step1box;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button nextbtn;
		private System.Windows.Forms.Button backbtn;
		/// <summary>
		/// button1 carries DialogResult.Cancel, so when the wizard is shown modally, clicking it
		/// closes the form with no handler needed.
		/// </summary>
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.GroupBox step2box;
		private System.Windows.Forms.Label datalocationlabel;
		private System.Windows.Forms.TextBox datadir;
        private Janus.Windows.EditControls.UIButton dirbtn;
		private GridEX datatypegrid;
		/// <summary>
		/// Hidden box whose text, "1", "2" or "3", is the current wizard step that Next and Back
		/// switch on.
		/// </summary>
		private EditBox step;
		private Button importbtn;
		/// <summary>
		/// Hidden box holding the chosen data type's code, which every step, the file picker and
		/// the import switch on.
		/// </summary>
		private EditBox datatype;
		private GridEX ledgergrid;
		private GroupBox step3box;
		private Label label3;
		/// <summary>
		/// Hidden grid used as a row store: fillledgerinfo loads the ticked ledgers' full records
		/// into it, and import_data walks its rows.
		/// </summary>
		private GridEX ledgerinfo;
	    private Janus.Windows.EditControls.UIButton datafilebtn;
        /// <summary>
        /// Hidden box holding the work-folder name under Migrate that getnextsequence returned for
        /// a backup import; importbtn_Click passes it to import_data for the backup types.
        /// </summary>
        private EditBox uniqval;
		/// <summary>
		/// Hidden grid holding the sysdata table read from the converted sysdata.mdb;
		/// transfer_sysdata_values reads the payroll values from it.
		/// </summary>
		private GridEX sysdatainfo;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout datatypegrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(importwiz));
			Janus.Windows.GridEX.GridEXLayout ledgergrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout ledgerinfo_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout sysdatainfo_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.step1box = new System.Windows.Forms.GroupBox();
			this.datatypegrid = new Janus.Windows.GridEX.GridEX();
			this.label1 = new System.Windows.Forms.Label();
			this.nextbtn = new System.Windows.Forms.Button();
			this.backbtn = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.step2box = new System.Windows.Forms.GroupBox();
			this.datafilebtn = new Janus.Windows.EditControls.UIButton();
			this.dirbtn = new Janus.Windows.EditControls.UIButton();
			this.datadir = new System.Windows.Forms.TextBox();
			this.datalocationlabel = new System.Windows.Forms.Label();
			this.step = new Janus.Windows.GridEX.EditControls.EditBox();
			this.importbtn = new System.Windows.Forms.Button();
			this.datatype = new Janus.Windows.GridEX.EditControls.EditBox();
			this.ledgergrid = new Janus.Windows.GridEX.GridEX();
			this.step3box = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.ledgerinfo = new Janus.Windows.GridEX.GridEX();
			this.uniqval = new Janus.Windows.GridEX.EditControls.EditBox();
			this.sysdatainfo = new Janus.Windows.GridEX.GridEX();
			this.step1box.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.datatypegrid)).BeginInit();
			this.step2box.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ledgergrid)).BeginInit();
			this.step3box.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ledgerinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sysdatainfo)).BeginInit();
			this.SuspendLayout();
			// 
			// step1box
			// 
			this.step1box.Controls.Add(this.datatypegrid);
			this.step1box.Controls.Add(this.label1);
			this.step1box.Location = new System.Drawing.Point(7, 7);
			this.step1box.Name = "step1box";
			this.step1box.Size = new System.Drawing.Size(280, 223);
			this.step1box.TabIndex = 2;
			this.step1box.TabStop = false;
			this.step1box.Text = "Step 1:";
			// 
			// datatypegrid
			// 
			this.datatypegrid.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			this.datatypegrid.ColumnAutoResize = true;
			this.datatypegrid.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
			datatypegrid_DesignTimeLayout.LayoutString = resources.GetString("datatypegrid_DesignTimeLayout.LayoutString");
			this.datatypegrid.DesignTimeLayout = datatypegrid_DesignTimeLayout;
			this.datatypegrid.GroupByBoxVisible = false;
			this.datatypegrid.Location = new System.Drawing.Point(31, 53);
			this.datatypegrid.Name = "datatypegrid";
			this.datatypegrid.Size = new System.Drawing.Size(223, 138);
			this.datatypegrid.TabIndex = 2;
			this.datatypegrid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(28, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(160, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Select the type of data to import:";
			// 
			// nextbtn
			// 
			this.nextbtn.Location = new System.Drawing.Point(154, 241);
			this.nextbtn.Name = "nextbtn";
			this.nextbtn.Size = new System.Drawing.Size(55, 24);
			this.nextbtn.TabIndex = 3;
			this.nextbtn.Text = "Next >>";
			this.nextbtn.UseVisualStyleBackColor = true;
			this.nextbtn.Click += new System.EventHandler(this.nextbtn_Click);
			// 
			// backbtn
			// 
			this.backbtn.Location = new System.Drawing.Point(88, 241);
			this.backbtn.Name = "backbtn";
			this.backbtn.Size = new System.Drawing.Size(55, 24);
			this.backbtn.TabIndex = 4;
			this.backbtn.Text = "<< Back";
			this.backbtn.UseVisualStyleBackColor = true;
			this.backbtn.Click += new System.EventHandler(this.backbtn_Click);
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button1.Location = new System.Drawing.Point(7, 241);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(55, 24);
			this.button1.TabIndex = 5;
			this.button1.Text = "Cancel";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// step2box
			// 
			this.step2box.Controls.Add(this.datafilebtn);
			this.step2box.Controls.Add(this.dirbtn);
			this.step2box.Controls.Add(this.datadir);
			this.step2box.Controls.Add(this.datalocationlabel);
			this.step2box.Location = new System.Drawing.Point(293, 7);
			this.step2box.Name = "step2box";
			this.step2box.Size = new System.Drawing.Size(280, 223);
			this.step2box.TabIndex = 6;
			this.step2box.TabStop = false;
			this.step2box.Text = "Step 2:";
			// 
			// datafilebtn
			// 
			this.datafilebtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.datafilebtn.Location = new System.Drawing.Point(236, 137);
			this.datafilebtn.Name = "datafilebtn";
			this.datafilebtn.Size = new System.Drawing.Size(28, 20);
			this.datafilebtn.TabIndex = 4;
			this.datafilebtn.Click += new System.EventHandler(this.datafilebtn_Click);
			// 
			// dirbtn
			// 
			this.dirbtn.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Ellipsis;
			this.dirbtn.Location = new System.Drawing.Point(236, 111);
			this.dirbtn.Name = "dirbtn";
			this.dirbtn.Size = new System.Drawing.Size(28, 20);
			this.dirbtn.TabIndex = 3;
			this.dirbtn.Click += new System.EventHandler(this.dirbtn_Click);
			// 
			// datadir
			// 
			this.datadir.Location = new System.Drawing.Point(15, 111);
			this.datadir.Name = "datadir";
			this.datadir.Size = new System.Drawing.Size(215, 20);
			this.datadir.TabIndex = 2;
			this.datadir.TextChanged += new System.EventHandler(this.datadir_TextChanged);
			// 
			// datalocationlabel
			// 
			this.datalocationlabel.AutoSize = true;
			this.datalocationlabel.Location = new System.Drawing.Point(13, 91);
			this.datalocationlabel.Name = "datalocationlabel";
			this.datalocationlabel.Size = new System.Drawing.Size(152, 13);
			this.datalocationlabel.TabIndex = 1;
			this.datalocationlabel.Text = "Select the location of the data:";
			// 
			// step
			// 
			this.step.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.step.Location = new System.Drawing.Point(75, 267);
			this.step.Name = "step";
			this.step.Size = new System.Drawing.Size(31, 20);
			this.step.TabIndex = 7;
			this.step.Visible = false;
			// 
			// importbtn
			// 
			this.importbtn.Location = new System.Drawing.Point(232, 241);
			this.importbtn.Name = "importbtn";
			this.importbtn.Size = new System.Drawing.Size(55, 24);
			this.importbtn.TabIndex = 8;
			this.importbtn.Text = "Import";
			this.importbtn.UseVisualStyleBackColor = true;
			this.importbtn.Click += new System.EventHandler(this.importbtn_Click);
			// 
			// datatype
			// 
			this.datatype.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.datatype.Location = new System.Drawing.Point(122, 267);
			this.datatype.Name = "datatype";
			this.datatype.Size = new System.Drawing.Size(60, 20);
			this.datatype.TabIndex = 9;
			this.datatype.Visible = false;
			// 
			// ledgergrid
			// 
			this.ledgergrid.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			this.ledgergrid.ColumnAutoResize = true;
			ledgergrid_DesignTimeLayout.LayoutString = resources.GetString("ledgergrid_DesignTimeLayout.LayoutString");
			this.ledgergrid.DesignTimeLayout = ledgergrid_DesignTimeLayout;
			this.ledgergrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.ledgergrid.GroupByBoxVisible = false;
			this.ledgergrid.Location = new System.Drawing.Point(6, 64);
			this.ledgergrid.Name = "ledgergrid";
			this.ledgergrid.Size = new System.Drawing.Size(268, 141);
			this.ledgergrid.TabIndex = 10;
			this.ledgergrid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			this.ledgergrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.ledgergrid_FormattingRow);
			// 
			// step3box
			// 
			this.step3box.Controls.Add(this.label3);
			this.step3box.Controls.Add(this.ledgergrid);
			this.step3box.Location = new System.Drawing.Point(293, 241);
			this.step3box.Name = "step3box";
			this.step3box.Size = new System.Drawing.Size(280, 223);
			this.step3box.TabIndex = 11;
			this.step3box.TabStop = false;
			this.step3box.Text = "Step 3:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 33);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(138, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "Select the ledgers to import:";
			// 
			// ledgerinfo
			// 
			this.ledgerinfo.CardWidth = 246;
			ledgerinfo_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition /></RootTable></GridEXLayoutData>";
			this.ledgerinfo.DesignTimeLayout = ledgerinfo_DesignTimeLayout;
			this.ledgerinfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ledgerinfo.GroupByBoxVisible = false;
			this.ledgerinfo.Location = new System.Drawing.Point(293, 12);
			this.ledgerinfo.Name = "ledgerinfo";
			this.ledgerinfo.Size = new System.Drawing.Size(560, 321);
			this.ledgerinfo.TabIndex = 37;
			this.ledgerinfo.TabStop = false;
			this.ledgerinfo.Visible = false;
			// 
			// uniqval
			// 
			this.uniqval.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
			this.uniqval.Location = new System.Drawing.Point(188, 267);
			this.uniqval.Name = "uniqval";
			this.uniqval.Size = new System.Drawing.Size(60, 20);
			this.uniqval.TabIndex = 38;
			this.uniqval.Visible = false;
			// 
			// sysdatainfo
			// 
			this.sysdatainfo.CardWidth = 246;
			sysdatainfo_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition /></RootTable></GridEXLayoutData>";
			this.sysdatainfo.DesignTimeLayout = sysdatainfo_DesignTimeLayout;
			this.sysdatainfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sysdatainfo.GroupByBoxVisible = false;
			this.sysdatainfo.Location = new System.Drawing.Point(7, 428);
			this.sysdatainfo.Name = "sysdatainfo";
			this.sysdatainfo.Size = new System.Drawing.Size(846, 46);
			this.sysdatainfo.TabIndex = 39;
			this.sysdatainfo.TabStop = false;
			this.sysdatainfo.Visible = false;
			// 
			// importwiz
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(865, 476);
			this.ControlBox = false;
			this.Controls.Add(this.uniqval);
			this.Controls.Add(this.step3box);
			this.Controls.Add(this.datatype);
			this.Controls.Add(this.importbtn);
			this.Controls.Add(this.step);
			this.Controls.Add(this.step2box);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.backbtn);
			this.Controls.Add(this.nextbtn);
			this.Controls.Add(this.step1box);
			this.Controls.Add(this.ledgerinfo);
			this.Controls.Add(this.sysdatainfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "importwiz";
			this.Text = "Data Import Wizard";
			this.Load += new System.EventHandler(this.importwiz_Load);
			this.step1box.ResumeLayout(false);
			this.step1box.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.datatypegrid)).EndInit();
			this.step2box.ResumeLayout(false);
			this.step2box.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ledgergrid)).EndInit();
			this.step3box.ResumeLayout(false);
			this.step3box.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ledgerinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sysdatainfo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private void importwiz_Load(object sender, EventArgs e)
		{
			
			
			
			// Load always starts at step 1, with the type list rebuilt from scratch.
			step1box.Visible = true;
			step1box.BringToFront();
			step.Text = "1";
			datatypegrid.RootTable.Columns.GetColumnInPosition(0).Selectable = false;
			datatypegrid.GridLines = GridLines.None;
			datatypegrid.ClearItems();
			// Each item is display text plus the code column that the selection handler copies
			// into datatype; these codes are the values the other switches test.
			datatypegrid.AddItem(new object[] {"SelmeRo 7.21 Data","ezf721"});
			datatypegrid.AddItem(new object[] {"SelmeRo 7.21 Backup File","ezf721bu"});
			datatypegrid.AddItem(new object[] {"SelmeRo 8.0 Backup File","ezf80bu"});
            // Next, Back and Import start disabled, and Next unlocks only once a type row is
            // selected.
            datatype.Text = "";
            this.nextbtn.Enabled = false;
            this.backbtn.Enabled = false;
            this.importbtn.Enabled = false;
		}
		
		/// <summary>
		/// Advances one step based on step.Text. From step 1 it sets up step 2 for folder or file
		/// input. From step 2 it checks the source, prepares converted databases under Migrate, and
		/// shows step 3 with the ledger list. dbu and dbtm are used only by step 2.
		/// </summary>
		private void nextbtn_Click(System.Object sender, System.EventArgs e)
		{
			dbutil dbu = new dbutil();
			dbftomdb dbtm = new dbftomdb();
            string fullsourcepath = "";
            string uniqpath = "";

			
			switch (step.Text)
			{
				case "1" : 
					// step2box is moved onto step1box's spot, since the box brought to the front
					// there is the visible step.
					step2box.Location = step1box.Location;
					step2box.Visible = true;
					step2box.BringToFront();
					// step is set before the type switch, so an unknown type returns with step 2
					// showing but with focus, Back and Next left untouched.
					step.Text = "2";
					switch (datatype.Text)
					{
						case "ezf721" : 
							datalocationlabel.Text = "Specify the location of the data:";
                            this.dirbtn.Visible = true;
                            this.datafilebtn.Visible = false;
							break;
		
						case "ezf721bu" : 
				        case "ezf80bu" : 
							datalocationlabel.Text = "Specify the location of the backup file:";
                            // The backup types move the file button into the folder button's spot,
                            // so the single visible ellipsis sits beside datadir.
                            this.datafilebtn.Location = this.dirbtn.Location;
                            this.dirbtn.Visible = false;
                            this.datafilebtn.Visible = true;
							break;
		
						case "ezf80" : 
						default :
							return;
					}
					datadir.Focus();
					this.backbtn.Enabled = true;
					// Called directly to bring Next in line with whatever datadir already holds,
					// for example a path left from an earlier visit, because no text change
					// happens here.
					datadir_TextChanged(null, null);
					break;
		
				case "2" : 
					switch (datatype.Text)
					{
						case "ezf721" : 
							// The folder must contain ledger.dbf; sysdata.dbf beside it is
							// converted as well, without a check of its own.
							if (System.IO.File.Exists(datadir.Text + "\\ledger.dbf"))
							{
								// Both tables go to fixed names directly in Migrate, which is why
								// this type passes "" as uniqpath: fillledgergrid("") and
								// fillledgerinfo("") then resolve to Migrate\ledger.mdb and
								// Migrate\sysdata.mdb.
								dbtm.dbf2mdb(datadir.Text + "\\ledger.dbf", dbu.getdatapath(null) + "\\Migrate\\ledger.mdb");
								dbtm.dbf2mdb(datadir.Text + "\\sysdata.dbf", dbu.getdatapath(null) + "\\Migrate\\sysdata.mdb");
								step3box.Location = step1box.Location;
								step3box.Visible = true;
								step3box.BringToFront();
								step.Text = "3";
								this.backbtn.Enabled = true;
                                // Next is turned off at step 3; Import takes over once a ledger is
                                // ticked.
                                this.nextbtn.Enabled = false;

                                fillledgergrid("");
								
							}
							else
							{
								System.Windows.Forms.MessageBox.Show("Ledger File Not Found!");
							}
							break;
		
						case "ezf721bu" : 							
							if (!(System.IO.File.Exists(datadir.Text)))
							{
								System.Windows.Forms.MessageBox.Show("The backup file (EZFARM.EFC) could not be located", "NOTICE");
								return;
							}
							// Each backup import gets its own folder, Migrate\<value from
							// getnextsequence>, created before the backup is copied in; the copy
							// overwrites a file of the same name.
							fullsourcepath = dbu.getdatapath(null) + "\\MIGRATE\\";
							uniqpath = dbu.getnextsequence();
							fullsourcepath = fullsourcepath + uniqpath;
							System.IO.Directory.CreateDirectory(fullsourcepath);
							System.IO.File.Copy(datadir.Text, fullsourcepath + "\\EZFARM.EFC", true);
                            // Unpacking EZFARM.EFC is expected to produce ROOT.EFC in the same
                            // folder; without it the step ends with a notice and the work folder
                            // is left in place.
                            dbu.uncompressfile(fullsourcepath + "\\EZFARM.EFC");
							if (System.IO.File.Exists(fullsourcepath + "\\ROOT.EFC"))
							{
                                dbu.uncompressfile(fullsourcepath + "\\ROOT.EFC");
								// Each .act file names one ledger: it is moved into a folder of
								// the same base name and unpacked there.
								foreach (string fl in System.IO.Directory.GetFiles(fullsourcepath,"*.act"))
								{
									string dir = System.IO.Path.GetFileNameWithoutExtension(fl);
									System.IO.Directory.CreateDirectory(fullsourcepath + "\\" + dir);
									System.IO.File.Move(fullsourcepath + "\\" + dir + ".act",fullsourcepath + "\\" + dir + "\\" + dir + ".act");
                                    dbu.uncompressfile(fullsourcepath + "\\" + dir + "\\" + dir + ".act");
									// The other files sharing the ledger's base name are per-year
									// files; the .act and .efc files are skipped, compared
									// case-insensitively through ToLower.
									foreach (string fl2 in System.IO.Directory.GetFiles(fullsourcepath, dir + ".*"))
									{
										string fl2b = System.IO.Path.GetFileName(fl2);
										if (fl2b.ToLower() != dir.ToLower() + ".act" && fl2b.ToLower() != dir.ToLower() + ".efc")
										{
											// The first two characters after the extension's dot
											// give a two-digit year: ".981" yields 98, which is 83
											// or more, so 1998; ".05x" yields 5, so 2005.
											// int.Parse throws if those two characters are not
											// digits.
											int yr = int.Parse(System.IO.Path.GetExtension(fl2b).Substring(1,2));
											if (yr >= 83)
											{
												yr += 1900;
											}
											else
											{
												yr += 2000;
											}
											// Year files go into <ledger>\<year> and are unpacked
											// there, which is the layout import_data later walks
											// with Directory.GetDirectories.
											System.IO.Directory.CreateDirectory(fullsourcepath + "\\" + dir + "\\" + Convert.ToString(yr));
											System.IO.File.Move(fl2,fullsourcepath + "\\" + dir + "\\" + yr + "\\" + fl2b);
                                            dbu.uncompressfile(fullsourcepath + "\\" + dir + "\\" + yr + "\\" + fl2b);
										}
									}
									// These steps sit inside the .act loop, so they run again for
									// each ledger, and with no .act file the wizard stays on step
									// 2. The work-folder name goes to uniqval, and datadir
									// switches to the unpacked folder so that import_data reads
									// the ledger folders from there.
									uniqval.Text = uniqpath;
									datadir.Text = fullsourcepath;
									// sysdata and ledger are converted inside the work folder,
									// matching the paths that fillledgergrid and fillledgerinfo
									// build from uniqpath.
									dbtm.dbf2mdb(fullsourcepath + "\\sysdata.dbf", fullsourcepath + "\\sysdata.mdb");
									dbtm.dbf2mdb(fullsourcepath + "\\ledger.dbf", fullsourcepath + "\\ledger.mdb");
									step3box.Location = step1box.Location;
									step3box.Visible = true;
									step3box.BringToFront();
									step.Text = "3";
									this.backbtn.Enabled = true;
                                    // Next is disabled after datadir changes, because that change
                                    // raises datadir_TextChanged, which has just enabled it.
                                    this.nextbtn.Enabled = false;
									fillledgergrid(uniqpath);
								}
							}
							else
							{
								System.Windows.Forms.MessageBox.Show("Root Data File Not Found!");
							}
							break;
		
						case "ezf80bu" : 
							if (!(System.IO.File.Exists(datadir.Text)))
							{
								System.Windows.Forms.MessageBox.Show("The backup file (SelmeRo8.ebk) could not be located", "NOTICE");
								return;
							}
							fullsourcepath = dbu.getdatapath(null) + "\\Migrate\\";
							uniqpath = dbu.getnextsequence();
							fullsourcepath = fullsourcepath + uniqpath;
							System.IO.Directory.CreateDirectory(fullsourcepath);
							System.IO.File.Copy(datadir.Text, fullsourcepath + "\\SelmeRo8.ebk", true);
                            // This backup already holds a database, so nothing is converted; there
                            // is only a check that the unpacked .edb exists, and fillledgergrid
                            // reads the ledger table straight from it.
                            dbu.uncompressfile(fullsourcepath + "\\SelmeRo8.ebk");
							if (System.IO.File.Exists(fullsourcepath + "\\SelmeRo.edb"))
							{
								uniqval.Text = uniqpath;
								datadir.Text = fullsourcepath;
								step3box.Location = step1box.Location;
								step3box.Visible = true;
								step3box.BringToFront();
								step.Text = "3";
								this.backbtn.Enabled = true;
                                this.nextbtn.Enabled = false;
                                fillledgergrid(uniqpath);
							}
							else
							{
								System.Windows.Forms.MessageBox.Show("Root Data File Not Found!");
							}
							break;
		
						case "ezf80" : 
							break;
					}
					break;
		
			}
			return ;

		}
		
		/// <summary>
		/// Opens a folder picker seeded with datadir's text when that text is not empty. Only OK
		/// writes the choice back, and through TextChanged that enables Next.
		/// </summary>
		private void dirbtn_Click(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			FolderBrowserDialog.Description = "Data Location...";
			
			if (datadir.Text.Length > 0)
			{
				FolderBrowserDialog.SelectedPath = datadir.Text;
			}
			
			FolderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
			

            if (FolderBrowserDialog.ShowDialog(Form.ActiveForm) == DialogResult.OK)
            {
                this.datadir.Text = FolderBrowserDialog.SelectedPath;
            }
			
			
		}
		
		/// <summary>
		/// Reverses Next's box swap. Going from 3 to 2 re-checks Next against datadir; at step 1
		/// nothing happens, and Back is disabled there anyway.
		/// </summary>
		private void backbtn_Click(System.Object sender, System.EventArgs e)
		{
			switch (step.Text)
			{
				case "1" : 
					break;
		
				case "2" : 
					step1box.Location = step1box.Location;
					step1box.Visible = true;
					step1box.BringToFront();
					step.Text = "1";
					this.backbtn.Enabled = false;
					break;
		
				case "3" : 
					step2box.Location = step1box.Location;
					step2box.Visible = true;
					step2box.BringToFront();
					step.Text = "2";
					this.backbtn.Enabled = true;
					datadir_TextChanged(null, null);
					break;
		
			}
			return ;

		}
		
		/// <summary>
		/// Next is enabled for any non-empty text; whether the path exists is checked only when
		/// Next is pressed at step 2.
		/// </summary>
		private void datadir_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (datadir.Text == "")
			{
				this.nextbtn.Enabled = false;
			}
			else
			{
				this.nextbtn.Enabled = true;
			}
			
		}

        /// <summary>
        /// Rebinds the ledger grid to the ledger table of the converted database for the current
        /// type, read from Migrate\&lt;uniqpath&gt;. The grid switches from its unbound design
        /// layout to bound mode and rebuilds its columns from the query, showing only DBA. DIRNAME
        /// and SEQUENCE stay hidden for later reads. Any other type returns with the grid cleared.
        /// </summary>
        private void fillledgergrid(string uniqpath)
        {
            DataSet ds;
            string LookupTable = "";
            string commandString = "";
            System.Data.OleDb.OleDbCommand dbcmdLookup;
            int lp;
            dbutil dbu = new dbutil();
            string cnstrg = "";

            this.ledgergrid.ClearStructure();
            this.ledgergrid.BoundMode = BoundMode.Bound;

            switch (this.datatype.Text)
            {
                case "ezf721":
                case "ezf721bu":
                    string eayfarmdbpath = dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\ledger.mdb";
                    // The folder types read the converted ledger.mdb; ezf721 passes "", so the
                    // path resolves to the Migrate folder itself.
                    cnstrg = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + eayfarmdbpath + ";Jet OLEDB:Database Password=DB_PASSWORD";
                    break;
                case "ezf80bu":
                    cnstrg = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\selmero.edb;Jet OLEDB:Database Password=DB_PASSWORD";
                    break;
                default:
                    return;
            }
            OleDbConnection myConnection = new OleDbConnection(cnstrg);
            try
            {
                myConnection.Open();
                dbcmdLookup = myConnection.CreateCommand();
                OleDbDataAdapter mydataadapter = new OleDbDataAdapter();
                ds = new DataSet();
                LookupTable = "ledger";
                // Rows whose DIRNAME is SAMPLE are left out, and DIRNAME is trimmed in the query,
                // so the existence checks and paths built from it carry no trailing spaces.
                commandString = "select DBA,TRIM(DIRNAME) AS DIRNAME,[SEQUENCE] from " + LookupTable + " where DIRNAME<>'SAMPLE'";

                dbcmdLookup.CommandText = commandString;
                mydataadapter.SelectCommand = dbcmdLookup;
                mydataadapter.Fill(ds, LookupTable);
                DataTable table1 = ds.Tables[LookupTable];
            }
            catch (Exception ex)
            {
                // When the open or the query fails, the message is logged, the user gets a notice,
                // and the grid stays cleared.
                dbu.logmessage(ex.Message);
                System.Windows.Forms.MessageBox.Show("A problem has occured during import", "NOTICE");
                return;
            }
            // RetrieveStructure builds the columns from the bound table, so the column names used
            // below must match the query's names and aliases.
            this.ledgergrid.DataSource = ds.DefaultViewManager;
            this.ledgergrid.DataMember = LookupTable;
            this.ledgergrid.RetrieveStructure();
            this.ledgergrid.RootTable.Columns["DBA"].ShowRowSelector = true;
            this.ledgergrid.RootTable.Columns["DBA"].Caption = "Ledger Name";
            this.ledgergrid.RootTable.Columns["DBA"].Visible = true;
            this.ledgergrid.RootTable.Columns["DIRNAME"].Visible = false;
            this.ledgergrid.RootTable.Columns["SEQUENCE"].Visible = false;

            // LEDGERNAME is an extra hidden unbound column that the loop below fills.
            this.ledgergrid.RootTable.Columns.Add("LEDGERNAME");
            GridEXColumn dc = this.ledgergrid.RootTable.Columns["LEDGERNAME"];
            dc.BoundMode = ColumnBoundMode.UnboundFetch;
            dc.Caption = "Ledger Name";
            dc.FormatMode = FormatMode.AutomaticGet;
            dc.Visible = false;
            myConnection.Close();
            // Every row starts unticked. Each row is made current first because GetValue and
            // SetValue act on the current row. For a ledger whose DIRNAME ledgerexists does not
            // report, that DIRNAME is copied into LEDGERNAME.
            for (lp = 0; lp < this.ledgergrid.RowCount; lp++)
            {
                this.ledgergrid.GetRow(lp).IsChecked = false;
                this.ledgergrid.Row = lp;
                if (dbu.ledgerexists(this.ledgergrid.GetValue("DIRNAME").ToString()) != true)
                {
                    this.ledgergrid.SetValue("LEDGERNAME", this.ledgergrid.GetValue("DIRNAME"));
                }
            }
            // Leaves the first row current when there is one.
            if (this.ledgergrid.RowCount > 0)
            {
                this.ledgergrid.Row = 0;
                this.ledgergrid.Col = 0;
            }
            

        }

        private void ledgergrid_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// Loads the full records of the ticked ledgers into the hidden ledgerinfo grid. For the
        /// folder types it also loads the whole sysdata table into sysdatainfo; the 8.0 backup type
        /// sets no sysdata connection, so sysdatainfo is left as it was. Nothing here catches
        /// exceptions, so a failed open or query reaches import_data's caller.
        /// </summary>
        private void fillledgerinfo(string uniqpath)
        {
            DataSet ds;
            string LookupTable = "";
            string commandString = "";
            System.Data.OleDb.OleDbConnection myConnection = null;
            System.Data.OleDb.OleDbDataAdapter mydataadapter;
            System.Data.OleDb.OleDbCommand dbcmdLookup;
            int lp;
            dbutil dbu = new dbutil();
            string connectionString = "";
            string sysdataconnstr = "";
            string cnstrg = "";
            List<string> seqvalues = new List<string>();

            switch (this.datatype.Text)
            {
                case "ezf721":                
                case "ezf721bu":
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\ledger.mdb;Jet OLEDB:Database Password=DB_PASSWORD";
                    sysdataconnstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\sysdata.mdb;Jet OLEDB:Database Password=DB_PASSWORD";
                    break;
                case "ezf80bu":
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\selmero.edb;Jet OLEDB:Database Password=DB_PASSWORD";
                    break;
                default:
                    return;
            }
            // One "?" is appended per ticked row, and its SEQUENCE is collected in the same order:
            // three ticked rows give "?,?,?" and three values.
            for (lp = 0; lp < this.ledgergrid.RowCount; lp++)
            {
                if (this.ledgergrid.GetRow(lp).IsChecked == true)
                {
                    this.ledgergrid.Row = lp;
                    if (cnstrg.Length == 0)
                    {
                        cnstrg = "?";
                    }
                    else
                    {
                        cnstrg = cnstrg + ",?";
                    }
                    seqvalues.Add(this.ledgergrid.GetValue("SEQUENCE").ToString());
                }
            }
            this.ledgerinfo.ClearStructure();
            this.ledgerinfo.BoundMode = BoundMode.Bound;
            myConnection = new OleDbConnection(connectionString);
            myConnection.Open();
            dbcmdLookup = myConnection.CreateCommand();
            mydataadapter = new OleDbDataAdapter();
            ds = new DataSet();
            LookupTable = "ledger";
            commandString = "select [SEQUENCE],DBA,ADDRESS,CITYSTZIP,COATYPE,YEARTYPE,BEGDATE,ENDDATE,TRIM(DIRNAME) AS DIRNAME, SSN,EIN,CASHACC,PAAC,GST,GST_INC,GST_EXP,GST_RATE,PST,PST_INC,PST_EXP,PST_RATE from " + LookupTable + " WHERE [sequence] in (" + cnstrg + ") ";

            dbcmdLookup.CommandText = commandString;
            foreach (string seqvalue in seqvalues)
            {
                // OLE DB binds "?" parameters by position, not by name, so the order of seqvalues
                // must match the placeholders; the numbered names "@SEQUENCE0", "@SEQUENCE1" only
                // keep the names distinct.
                dbcmdLookup.Parameters.AddWithValue("@SEQUENCE" + dbcmdLookup.Parameters.Count, seqvalue);
            }
            mydataadapter.SelectCommand = dbcmdLookup;
            mydataadapter.Fill(ds, LookupTable);
            DataTable table1 = ds.Tables[LookupTable];
            this.ledgerinfo.DataSource = ds.DefaultViewManager;
            this.ledgerinfo.DataMember = LookupTable;
            this.ledgerinfo.RetrieveStructure();
            myConnection.Close();
            if (this.ledgerinfo.RowCount > 0)
            {
                this.ledgerinfo.Row = 0;
                this.ledgerinfo.Col = 0;
            }
            // Only the 7.21 types set sysdataconnstr, so only they refresh sysdatainfo.
            if (sysdataconnstr.Length > 0)
            {
                this.sysdatainfo.ClearStructure();
                this.sysdatainfo.BoundMode = BoundMode.Bound;
                myConnection = new OleDbConnection(sysdataconnstr);
                myConnection.Open();
                dbcmdLookup = myConnection.CreateCommand();
                mydataadapter = new OleDbDataAdapter();
                ds = new DataSet();
                LookupTable = "sysdata";
                commandString = "select * from " + LookupTable;
                dbcmdLookup.CommandText = commandString;
                mydataadapter.SelectCommand = dbcmdLookup;
                mydataadapter.Fill(ds, LookupTable);
                DataTable table2 = ds.Tables[LookupTable];
                this.sysdatainfo.DataSource = ds.DefaultViewManager;
                this.sysdatainfo.DataMember = LookupTable;
                this.sysdatainfo.RetrieveStructure();
                myConnection.Close();

            }
        }

        /// <summary>
        /// The busy cursor is loaded from busy.ani beside the executable. After the import the
        /// wizard hides and disposes itself; a declined or failed import leaves it open.
        /// </summary>
        private void importbtn_Click(object sender, EventArgs e)
        {
            dbutil dbu = new dbutil();
            // A declined or failed import leaves the payroll preferences as they are and the
            // wizard open.
            bool imported = true;

            this.Cursor = AdvancedCursors.Create(System.Windows.Forms.Application.StartupPath + "\\busy.ani");
            switch (datatype.Text)
            {
                case "ezf721":
                    imported = import_data("");
                    // Payroll preferences are transferred only for the 7.21 types, whose sysdata
                    // filled sysdatainfo. A failed transfer shows a notice but still counts as
                    // imported, so the wizard closes.
                    if (imported && transfer_sysdata_values() == false)
                    {
                        System.Windows.Forms.MessageBox.Show("A problem was encountered transfering payroll preferences, please update them manually", "Notice");
                    }
                    break;

                case "ezf721bu":
                    imported = import_data(uniqval.Text);
                    if (imported && transfer_sysdata_values() == false)
                    {
                        System.Windows.Forms.MessageBox.Show("A problem was encountered transfering payroll preferences, please update them manually", "Notice");
                    }
                    break;

                case "ezf80bu":
                    // The 8.0 backup type skips the payroll transfer.
                    imported = import_data(uniqval.Text);
                    
                    break;

                case "ezf80":
                default:
                    return;
            }
            if (imported)
            {
                this.Hide();
                this.Dispose();
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// For each ledger row in ledgerinfo, builds or finds the ledger database under
        /// Migrate\&lt;uniqpath&gt;, copies it as &lt;dirname&gt;.edb into the current profile's
        /// Ledgers folder, and registers a ledger record if none exists. Returns false on a
        /// declined overwrite, an unknown type or a failed schema update; ledgers handled before a
        /// failure stay copied.
        /// </summary>
        public bool import_data(string uniqpath)
        {
            dbutil dbu = new dbutil();
            CompareLibfrm compfrm = new CompareLibfrm();
            dbftomdb dbtm = new dbftomdb();

            fillledgerinfo(uniqpath);

            // This check reads the row fillledgerinfo left current, the first selected ledger.
            // Answering No returns false before anything is created or copied.
            if (dbu.ledgerexists(ledgerinfo.GetValue("DIRNAME").ToString()) == true)
            {
                if (MessageBox.Show("A ledger by the name " + ledgerinfo.GetValue("DBA").ToString() + " already exists, Overwrite?", "ALERT", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }
            // Each row is made current first, since GetValue reads the current row.
            for (int lp = 0; lp < ledgerinfo.RowCount; lp++)
            {
                ledgerinfo.Row = lp;
                string dirname = ledgerinfo.GetValue("DIRNAME").ToString();
                
                switch (datatype.Text)
                {
                    case "ezf721":
                    case "ezf721bu":
                        // The main ledger gets a fresh database from createnewledger; each
                        // ledger-folder dbf table is then converted into it, plus the shared
                        // vendor.dbf from the source root.
                        dbu.createnewledger(dbu.getdatapath(null) + "\\Migrate\\" + uniqpath, dirname + ".mdb", "vsi");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\acount.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\assets.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\budget.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\employee.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\ent_perc.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\ent_tran.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\equity.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\liabilty.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\lvstktrn.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\milktran.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\partperc.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\parttran.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\payroll.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\trandetl.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\tranmstr.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        dbtm.dbf2mdb(datadir.Text + "\\vendor.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb");
                        // compare_and_update_db checks the converted database against sample.edb
                        // beside the executable; a false result stops the whole import at this
                        // ledger.
                        if (compfrm.compare_and_update_db(dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb", Application.StartupPath + "\\sample.edb", true) == false)
                        {
                            MessageBox.Show("A problem occurred migrating the data", "Alert");
                            return false;
                        }
                        string curryear = "";
                        // Each subfolder of the ledger folder is taken as a year, such as those
                        // nextbtn_Click built from the year extensions. For 1998 the work file is
                        // 1998__<dirname>.mdb, copied out as 1998__<dirname>.edb.
                        foreach (string curryf in Directory.GetDirectories(datadir.Text + "\\" + dirname))
                        {
                            curryear = Path.GetFileName(curryf);
                            dbu.createnewledger(dbu.getdatapath(null) + "\\Migrate\\" + uniqpath, curryear + "__" + dirname + ".mdb", "vsi");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\acount.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\assets.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\budget.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\employee.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\ent_perc.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\ent_tran.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\equity.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\liabilty.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\lvstktrn.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\milktran.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\partperc.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\parttran.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\payroll.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\trandetl.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\" + dirname + "\\" + curryear + "\\tranmstr.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            dbtm.dbf2mdb(datadir.Text + "\\vendor.dbf", dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb");
                            if (compfrm.compare_and_update_db(dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb", Application.StartupPath + "\\sample.edb", true) == false)
                            {
                                MessageBox.Show("A problem occurred history data", "Alert");
                                return false;
                            }
                            // Each year file is copied and given its database password before the
                            // main ledger file is handled.
                            File.Copy(dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + curryear + "__" + dirname + ".mdb", dbu.getdatapath(mainfrm.currentprofile) + "\\Ledgers\\" + curryear + "__" + dirname + ".edb", true);

                            dbu.setdbpasswd(dbu.getdatapath(mainfrm.currentprofile) + "\\Ledgers\\" +  curryear + "__" + dirname + ".edb", "DB_PASSWORD");
                        }
                        // The copy may overwrite an existing ledger file, which is what the
                        // confirmation above asks about.
                        File.Copy(dbu.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + dirname + ".mdb", dbu.getdatapath(mainfrm.currentprofile) + "\\Ledgers\\" + dirname + ".edb", true);
                        //copy over ledger to proper location and rename to edb
                        dbu.setdbpasswd(dbu.getdatapath(mainfrm.currentprofile) + "\\Ledgers\\" + dirname + ".edb", "DB_PASSWORD");
                        
                        break;
                    case "ezf80bu":
                        // The ledger's "<dirname>.edb" and its years' files such as
                        // "1998__<dirname>.edb", wherever the backup holds them (Backup puts them in
                        // its Ledgers folder), each copied under its own name; another ledger whose
                        // name ends with this one's, e.g. "OLD<dirname>.edb", is left.
                        foreach (string multf in Directory.GetFiles(dbu.getdatapath(null) + "\\Migrate\\" + uniqpath, "*" + dirname + ".edb", SearchOption.AllDirectories))
                        {
                            if (dbutil.isledgerfile(multf, dirname))
                                File.Copy(multf, dbu.getdatapath(mainfrm.currentprofile) + "\\Ledgers\\" + Path.GetFileName(multf), true);
                        }
                        break;
                    default:
                        return false;
                }
                // Only a ledger not yet registered gets a record, so an overwritten ledger keeps
                // its existing record. Empty strings fill the slots the source has no column for.
                if (dbu.ledgerexists(ledgerinfo.GetValue("DIRNAME").ToString()) != true)
                {
                    dbu.insertledgerrecord(ledgerinfo.GetValue("DBA").ToString(), ledgerinfo.GetValue("ADDRESS").ToString(), "", "", "", "", ledgerinfo.GetValue("CITYSTZIP").ToString(), ledgerinfo.GetValue("SSN").ToString(), ledgerinfo.GetValue("EIN").ToString(), "", ledgerinfo.GetValue("YEARTYPE").ToString(), ledgerinfo.GetValue("BEGDATE").ToString(), ledgerinfo.GetValue("ENDDATE").ToString(), "", ledgerinfo.GetValue("DIRNAME").ToString(), ledgerinfo.GetValue("CASHACC").ToString(), ledgerinfo.GetValue("COATYPE").ToString(), ledgerinfo.GetValue("PAAC").ToString());
                }
                //delete any created temp dbs
                try
                {
                    // Removes the loose Migrate\<dirname> files, which is where the ledger
                    // database sits when uniqpath is empty. Failures are swallowed so that cleanup
                    // never stops the next ledger.
                    System.IO.File.Delete(dbu.getdatapath(null) + "\\Migrate\\" + dirname + ".ldb");
                    System.IO.File.Delete(dbu.getdatapath(null) + "\\Migrate\\" + dirname + ".mdb");
                }
                catch (Exception ex)
                {
                }
            }//for next
            compfrm.Dispose();
            // Removes the Migrate\ledger.mdb that step 2 creates for the plain folder type.
            File.Delete(dbu.getdatapath(null) + "\\Migrate\\ledger.mdb");
            MessageBox.Show("The data has been imported", "Process Complete");
            return true;
        }

        /// <summary>
        /// Writes payroll settings from sysdatainfo's current row into the live sysdata table,
        /// through the connection string getconnectionstring("selmero", false) returns. The update
        /// has no WHERE, so every row of that table gets them. Returns false when sysdatainfo has
        /// no rows or any step throws, and true otherwise.
        /// </summary>
        private bool transfer_sysdata_values()
        {
            dbutil dbu = new dbutil();

            //update fields from the 7.21 sysdata table
            if (sysdatainfo.RowCount > 0)
            {
                try
                {
                    string commandstring = "";
                    
                    System.Data.OleDb.OleDbDataAdapter myDA;
                    System.Data.OleDb.OleDbCommand myDC;
                    string ltable = "";
                    ltable = "sysdata";
                    string cnstrg = dbu.getconnectionstring("selmero", false);
                    OleDbConnection myConnection = new OleDbConnection(cnstrg);
                    myConnection.Open();
                    myDC = myConnection.CreateCommand();
                    myDA = new OleDbDataAdapter();
                    commandstring = " update " + ltable + " SET FICA_EMPL=?,MEDI_EMPL=?,FICA=?,MEDICARE=?,STATE_TAX=?,FED_TAX=?,MISC_TAX=?,RETIREMENT=?,TRACK_LIAB=?,OVERTYPE=?,OVERTIME=?";
                    myDC.CommandText = commandstring;
                    // The eight rate columns are multiplied by 100, so a stored 0.062 becomes 6.2.
                    // The cast needs the value boxed as a double; any other type throws and
                    // reaches the catch. Parameters are added in SET order because OLE DB binds
                    // "?" by position.
                    myDC.Parameters.AddWithValue("@FICA_EMPL", (double)this.sysdatainfo.GetValue("FICA_EMPL") * 100.00d);
                    myDC.Parameters.AddWithValue("@MEDI_EMPL", (double)this.sysdatainfo.GetValue("MEDI_EMPL") * 100.00d);
                    myDC.Parameters.AddWithValue("@FICA", (double)this.sysdatainfo.GetValue("FICA") * 100.00d);
                    myDC.Parameters.AddWithValue("@MEDICARE", (double)this.sysdatainfo.GetValue("MEDICARE") * 100.00d);
                    myDC.Parameters.AddWithValue("@STATE_TAX", (double)this.sysdatainfo.GetValue("STATE_TAX") * 100.00d);
                    myDC.Parameters.AddWithValue("@FED_TAX", (double)this.sysdatainfo.GetValue("FED_TAX") * 100.00d);
                    myDC.Parameters.AddWithValue("@MISC_TAX", (double)this.sysdatainfo.GetValue("MISC_TAX") * 100.00d);
                    myDC.Parameters.AddWithValue("@RETIREMENT", (double)this.sysdatainfo.GetValue("RETIREMENT") * 100.00d);
                    // The last three values are copied unchanged.
                    myDC.Parameters.AddWithValue("@TRACK_LIAB", this.sysdatainfo.GetValue("TRACK_LIAB"));
                    myDC.Parameters.AddWithValue("@OVERTYPE", this.sysdatainfo.GetValue("OVERTYPE"));
                    myDC.Parameters.AddWithValue("@OVERTIME", this.sysdatainfo.GetValue("OVERTIME"));
                    myDA.UpdateCommand = myDC;
                    myDA.UpdateCommand.ExecuteNonQuery();
                    myConnection.Close();
                }
                catch (Exception ex)
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }
		
		/// <summary>
		/// A file picker whose filter matches only the exact backup file name for the chosen type.
		/// The full path of the chosen file goes into datadir, and step 2 then checks it with
		/// File.Exists.
		/// </summary>
		private void datafilebtn_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog FileBrowserDialog = new System.Windows.Forms.OpenFileDialog();
			
			switch (datatype.Text)
			{
				case "ezf721" : 
				case "ezf721bu" : 
					FileBrowserDialog.Filter = "SelmeRo 7.21 Backup File|EZFARM.EFC";
					FileBrowserDialog.Title = "SelmeRo 7.21 Backup File Location...";
					break;

				case "ezf80bu" : 
					FileBrowserDialog.Filter = "SelmeRo8 Backup File|SelmeRo8.ebk";
					FileBrowserDialog.Title = "SelmeRo8 Backup File Location...";
					break;

				case "ezf80" : 
				default :
					return;
			}
			
			FileBrowserDialog.InitialDirectory = "c:\\";
            if (FileBrowserDialog.ShowDialog(this) == DialogResult.OK)
			{
                this.datadir.Text = FileBrowserDialog.FileName;
			}
		}
	}
} 
