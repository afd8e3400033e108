/*
 * Drives a two-step import wizard that moves older data into the current profile. Step 1 picks a
 * data type code from a grid. Step 2 picks a folder or backup file, and Next or Import then
 * unpacks the backup. For the 7.21 types, import_data copies the profile database aside. It then
 * calls insertdata for fourteen tables in turn; each call converts a .dbf into a per-import .mdb,
 * loads it into the tabledata grid through filltabledata, and replays every row as an insert
 * statement. Three hidden edit boxes carry state between the handlers: step holds the current
 * step, datatype holds the chosen code, and uniqval holds the sequence-named Migrate subfolder.
 */
namespace selmero;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Janus.Windows.GridEX;
using System.Data.OleDb;
using System.Data;
using System.Globalization;

public class cf_importwiz : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.GroupBox step1box;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Button nextbtn;
	private System.Windows.Forms.Button backbtn;
	private System.Windows.Forms.Button button1;
	private System.Windows.Forms.GroupBox step2box;
	private System.Windows.Forms.Label datalocationlabel;
	private System.Windows.Forms.TextBox datadir;
	private Janus.Windows.EditControls.UIButton dirbtn;
	private Janus.Windows.GridEX.GridEX datatypegrid;
	/// <summary>
	/// Hidden box whose text ("1" or "2") tells Next and Back which step is showing.
	/// </summary>
	private Janus.Windows.GridEX.EditControls.EditBox step;
	private System.Windows.Forms.Button importbtn;
	/// <summary>
	/// Hidden box holding the chosen type code; every switch in the form branches on it, and
	/// unknown codes return early.
	/// </summary>
	private Janus.Windows.GridEX.EditControls.EditBox datatype;
	/// <summary>
	/// Scratch grid: filltabledata rebuilds its columns and rows for each table, and insertdata
	/// reads them back to build the insert statements.
	/// </summary>
	private Janus.Windows.GridEX.GridEX tabledata;
	private Janus.Windows.EditControls.UIButton datafilebtn;
	/// <summary>
	/// Hidden box holding the sequence number that names the Migrate subfolder; import_data
	/// receives it as uniqpath.
	/// </summary>
	private Janus.Windows.GridEX.EditControls.EditBox uniqval;
	private Janus.Windows.EditControls.UIProgressBar uiProgressBar1;
	public cf_importwiz()
	{
		InitializeComponent();
		// Wired here rather than in InitializeComponent; a selection copies the row's code into
		// datatype and unlocks Next.
		datatypegrid.SelectionChanged += new EventHandler(datatypegrid_SelectionChanged);
	}

	void datatypegrid_SelectionChanged(object sender, EventArgs e)
	{
		// Row is negative when no row is current, so Next stays disabled until a real row is
		// picked.
		if (datatypegrid.Row >= 0)
		{
			// Reads the code cell, for example "ezf721", not the caption shown in the first cell.
			datatype.Text = datatypegrid.GetValue("datatypeval").ToString();
			nextbtn.Enabled = true;
		}
	}


	private void cf_importwiz_Load(object sender, EventArgs e)
	{
		step1box.Visible = true;
		step1box.BringToFront();
		step.Text = "1";
		datatypegrid.RootTable.Columns.GetColumnInPosition(0).Selectable = false;

		datatypegrid.GridLines = GridLines.Vertical;

		datatypegrid.ClearItems();
		// Each row is a caption and a type code in that order, matching the grid's two columns.
		var gridROW = new object[2];
		gridROW[0] = "SelmeRo 7.21 Data";
		gridROW[1] = "ezf721";
		datatypegrid.AddItem(gridROW);

		// Cleared so the Next, Back and Import buttons all start disabled until a selection
		// happens.
		datatype.Text = "";
		nextbtn.Enabled = false;
		backbtn.Enabled = false;
		importbtn.Enabled = false;
	}


	private void nextbtn_Click(object sender, EventArgs e)
	{
		dbutil mdb = new dbutil();
		dbftomdb d2m = new dbftomdb();
		string serverpath = "";
		string sequencenum = "";
		string value = step.Text;
		if (value == "1")
		{
			// The designer places step2box beside step1box (x 293 vs 7); moving it onto step1box's
			// location makes it cover step 1.
			step2box.Location = step1box.Location;
			step2box.Visible = true;
			step2box.BringToFront();
			step.Text = "2";

			// An unknown code returns after step has already become "2", leaving Back and Import
			// disabled.
			switch (datatype.Text) {
				case "ezf721":
					datalocationlabel.Text = "Specify the location of the data:";
					dirbtn.Visible = true;
					datafilebtn.Visible = false;
					break;
				case "ezf721bu":
					datalocationlabel.Text = "Specify the location of the backup file:";
					// The file button takes the folder button's slot, so only one ellipsis button
					// shows beside datadir.
					datafilebtn.Location = dirbtn.Location;
					dirbtn.Visible = false;
					datafilebtn.Visible = true;
					break;
				case "ezf80bu":
					datalocationlabel.Text = "Specify the location of the backup file:";
					datafilebtn.Location = dirbtn.Location;
					dirbtn.Visible = false;
					datafilebtn.Visible = true;
					break;
				default:
					return;
				}

			datadir.Focus();
			datadir_TextChanged(null, null);
			backbtn.Enabled = true;
			nextbtn.Enabled = false;
			importbtn.Enabled = true;
		}
		else if (value == "2")
		{
			switch (datatype.Text) {
				case "ezf721bu":
					// An SelmeRo7.21 backup/Restore
					serverpath = mdb.getdatapath(null) + "\\MIGRATE\\";
					sequencenum = mdb.getnextsequence();
					serverpath = serverpath + sequencenum;
					Directory.CreateDirectory(serverpath);

					// Overwrite is on, so repeating the step into the same folder replaces the
					// earlier copy.
					File.Copy(datadir.Text,serverpath + "\\EZFARM.EFC", true);
					mdb.uncompressfile(serverpath + "\\EZFARM.EFC");

					// See if this is a cloud file
					if (File.Exists(serverpath + "\\ROOT.EFC"))
					{
						// ROOT.EFC is only checked after EZFARM.EFC is uncompressed, so it has to
						// come out of that archive.
						mdb.uncompressfile(serverpath + "\\ROOT.EFC");

						// Each "<name>.act" file marks a workstation; the file is moved into a
						// folder of that name before it is uncompressed there.
						foreach (string fname in Directory.GetFiles(serverpath,"*.act"))
						{
							string workstation = Path.GetFileName(fname).Replace(".act", "");
							Directory.CreateDirectory(serverpath + "\\" + workstation);
							File.Move(serverpath + "\\" + workstation + ".act",serverpath + "\\" + workstation + "\\" + workstation + ".act");
							mdb.uncompressfile(serverpath + "\\" + workstation + "\\" + workstation + ".act");


							// Lists the workstation's other files left in the top folder; the
							// case-insensitive test below skips its .act file.
							foreach (string wactname in Directory.GetFiles(serverpath,workstation + ".*"))
							{
								string wact = Path.GetFileName(wactname);
								if (wact.ToLower() != workstation.ToLower() + ".act")
								{
									// The first two characters after the dot are a two-digit year:
									// "ws.95x" gives 95, and since 95 >= 83 it becomes 1995;
									// "ws.05x" gives 5, which becomes 2005. Non-digits or an
									// extension shorter than three characters make Parse or
									// Substring throw.
									int yr = Int32.Parse(Path.GetExtension(wact).Substring(1,2));
									if (yr >= 83)
									{
										yr = 1900 + yr;
									}
									else
									{
										yr = 2000 + yr;
									}
									Directory.CreateDirectory(serverpath + "\\" + workstation + "\\" + yr.ToString());
									File.Move(wactname, serverpath + "\\" + workstation + "\\" + yr.ToString() + "\\" + wact);
									mdb.uncompressfile(serverpath + "\\" + workstation + "\\" + yr.ToString() + "\\" + wact);
								}
							}
							// These are set inside the workstation loop, so with no .act file,
							// uniqval and datadir keep their earlier values.
							uniqval.Text = sequencenum;
							// Pointing datadir at the extracted folder fires TextChanged, and
							// insertdata later reads the .dbf files from here.
							datadir.Text = serverpath;

						}
					}

					backbtn.Enabled = true;
					nextbtn.Enabled = false;
					importbtn.Enabled = true;
					break;
				case "ezf721":
					// An SelmeRo7.21 file
					break;
				case "ezf80bu":
					// An SelmeRo8.0 file
					break;
			}
		}
	}

	private void dirbtn_Click(object sender, EventArgs e)
	{
		FolderBrowserDialog dir = new FolderBrowserDialog();

		dir.Description = "Data Location...";
		// Seeds the dialog with the current text; cancelling leaves datadir unchanged.
		if (datadir.Text.Length > 0) {dir.SelectedPath = datadir.Text;}
		dir.RootFolder = Environment.SpecialFolder.MyComputer;
		if (dir.ShowDialog(ActiveForm) == DialogResult.OK) {datadir.Text = dir.SelectedPath;}
	}

	private void backbtn_Click(object sender, EventArgs e)
	{
		string value = step.Text;

		if (value == "1")
		{
			return;
		}
		else if (value == "2")
		{
            step1box.Location = step1box.Location;
			step1box.Visible = true;
			// step2box sits at the same location, so step 1 is shown only by bringing it back on
			// top.
			step1box.BringToFront();
			step.Text = "1";
			backbtn.Enabled = false;
		}
		else if (value == "3")
		{
			step2box.Location = step1box.Location;
			step2box.Visible = true;
			step2box.BringToFront();
			step.Text = "2";
			backbtn.Enabled = true;
			datadir_TextChanged(null, null);
		}
	}

	private void datadir_TextChanged(object sender, EventArgs e)
	{
		// Import is enabled only while a location is entered.
		if (datadir.Text == "")
		{
			importbtn.Enabled = false;
		}
		else
		{
			importbtn.Enabled = true;
		}
	}

	private void importbtn_Click(object sender, EventArgs e){
		dbutil mdb = new dbutil();
		dbftomdb d2m = new dbftomdb();
		string serverpath = "";
		string sequencenum = "";

		// Shows the busy.ani cursor from the application folder while the import runs.
		Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");

        // "ezf721" imports straight from datadir with an empty uniqpath, so its working files go
        // directly under Migrate.
        switch (datatype.Text) {
			case "ezf721":
				// An SelmeRo7.21 directory
				import_data("");
				break;
			case "ezf721bu":
				// An SelmeRo7.21 backup/restore
				serverpath = mdb.getdatapath(null) + "\\MIGRATE\\";
				sequencenum = mdb.getnextsequence();
				serverpath = serverpath + sequencenum;
				Directory.CreateDirectory(serverpath);

				File.Copy(datadir.Text,serverpath + "\\EZFARM.EFC", true);
				mdb.uncompressfile(serverpath + "\\EZFARM.EFC");

				// See if this is a cloud file
				if (File.Exists(serverpath + "\\ROOT.EFC"))
				{
					mdb.uncompressfile(serverpath + "\\ROOT.EFC");

					foreach (string fname in Directory.GetFiles(serverpath,"*.act"))
					{
						string workstation = Path.GetFileName(fname).Replace(".act", "");
						Directory.CreateDirectory(serverpath + "\\" + workstation);
						File.Move(serverpath + "\\" + workstation + ".act",serverpath + "\\" + workstation + "\\" + workstation + ".act");
						mdb.uncompressfile(serverpath + "\\" + workstation + "\\" + workstation + ".act");


						foreach (string wactname in Directory.GetFiles(serverpath,workstation + ".*"))
						{
							string wact = Path.GetFileName(wactname);
							if (wact.ToLower() != workstation.ToLower() + ".act")
							{
								int yr = Int32.Parse(Path.GetExtension(wact).Substring(1,2));
								if (yr >= 83)
								{
									yr = 1900 + yr;
								}
								else
								{
									yr = 2000 + yr;
								}
								Directory.CreateDirectory(serverpath + "\\" + workstation + "\\" + yr.ToString());
								File.Move(wactname, serverpath + "\\" + workstation + "\\" + yr.ToString() + "\\" + wact);
								mdb.uncompressfile(serverpath + "\\" + workstation + "\\" + yr.ToString() + "\\" + wact);
							}
						}
						uniqval.Text = sequencenum;
						datadir.Text = serverpath;

					}
				}

				backbtn.Enabled = true;
				nextbtn.Enabled = false;
				importbtn.Enabled = true;
				// Passes the sequence number only if the extraction found a workstation .act file;
				// otherwise uniqval holds whatever it held before.
				import_data(uniqval.Text);
				break;
			case "ezf80bu":
				// An SelmeRo8.0 file
				import_data(uniqval.Text);
				break;
			default:
				return;
		}

		// Every code that reaches here closes the wizard, even when import_data returned early
		// after its alert.
		switch (datatype.Text) {
			case "ezf721":
			case "ezf721bu":
			case "ezf80bu":
				Hide();
				Dispose();
				break;
		}
		Cursor = Cursors.Default;
	}

	public void import_data(string uniqpath)
	{
		dbutil mdb = new dbutil();
		CompareLibfrm cmp = new CompareLibfrm();
		dbftomdb d2m = new dbftomdb();
		string serverpath = "";

		switch (datatype.Text) {
			case "ezf721":
			case "ezf721bu":
				// Both copies of the profile's selmero.edb are made before any insertdata call, so
				// the pre-import file stays beside the data as selmero.bak.
				File.Copy(mdb.getdatapath(mainfrm.currentprofile) + "\\selmero.edb",mdb.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\selmero.mdb",true);
				File.Copy(mdb.getdatapath(mainfrm.currentprofile) + "\\selmero.edb",mdb.getdatapath(mainfrm.currentprofile) + "\\selmero.bak",true);
				Cursor = AdvancedCursors.Create(Application.StartupPath + "\\busy.ani");

				// get a list of the tables to update
				uiProgressBar1.Maximum = 14;
				uiProgressBar1.Visible = true;
				serverpath = "f_chem";
				insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				serverpath = "f_crop";
				insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				serverpath = "f_cropst";
				insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				serverpath = "f_empl";
				insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				serverpath = "f_equip";
				insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				serverpath = "f_farm";
				insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				serverpath = "f_fldata";
				insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				serverpath = "f_list";
				insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				serverpath = "f_power";
				insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				serverpath = "f_prac";
				insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				serverpath = "f_share";
				insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				serverpath = "f_soilt";
				insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				serverpath = "f_storag";
				insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				serverpath = "f_trans";
				// Only the last table's result decides whether the failure alert appears.
				bool result = insertdata(serverpath,uniqpath);
				uiProgressBar1.Value += 1;
				Cursor = Cursors.Default;
				if (!result)
				{
					MessageBox.Show("A problem occurred migrating the data", "Alert");
                    return;
				}
				break;
			case "ezf80bu":
				// An SelmeRo8.0 file
                foreach (string fname in Directory.GetFiles(mdb.getdatapath(null) + "\\Migrate\\" + uniqpath,"*selmero.edb"))
				{
					File.Copy(fname, mdb.getdatapath(mainfrm.currentprofile) + "\\Ledgers\\selmero.edb", true);
				}

						break;
			default:
				return;
		}

		cmp.Dispose();

			uiProgressBar1.Visible = false;
			MessageBox.Show("The data has been imported","Process Complete");
	}

	/// <summary>
	/// Returns true without inserting when the converted .mdb does not appear, so a missing table
	/// is skipped silently.
	/// </summary>
	private bool insertdata(string table, string uniqpath)
	{
		dbutil mdb = new dbutil();
		CompareLibfrm cmp = new CompareLibfrm();
		dbftomdb d2m = new dbftomdb();

		string inserttxt = "";
		string valtxt = "";

		string c_data = null;
		// Process file

		d2m.dbf2mdb(datadir.Text + "\\" + table + ".dbf", mdb.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + table + ".mdb");
		if (!File.Exists(mdb.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + table + ".mdb"))
		{
			return true;
		}

		// Loads the converted table into tabledata, whose columns then mirror the table's columns.
		filltabledata(mdb.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + table + ".mdb", table);
		// the grid holds the rows: the working copy goes, so that the next import finds only its own
		File.Delete(mdb.getdatapath(null) + "\\Migrate\\" + uniqpath + "\\" + table + ".mdb");

		// Builds the fixed column list once per table, for example "insert into f_farm ([a],[b])
		// ".
		inserttxt = "insert into " + table + " (";
		var first = true;
		foreach (Janus.Windows.GridEX.GridEXColumn gridColumn in tabledata.RootTable.Columns) {
  			if (first == false){inserttxt += ",";}
			inserttxt += "[" + gridColumn.Key + "]";
			first = false;
		}
		inserttxt += ") ";

		foreach (Janus.Windows.GridEX.GridEXRow gridRow in tabledata.GetRows())
		{
			first = true;
			valtxt = "Values(";
			foreach (Janus.Windows.GridEX.GridEXColumn gridColumn in tabledata.RootTable.Columns) {

  			if (first == false){valtxt += ",";}


				// The type name is upper-cased. STRING values are cleaned and quoted, DATETIME
				// values are written as #MM/dd/yyyy HH:mm:ss# with the invariant culture, and
				// everything else is inserted as cleaned raw text.
				switch (gridColumn.DataTypeCode.ToString().ToUpper()) {
					case "STRING":
						// Any value whose text is empty becomes null, so a row of "Smith", 12.5
						// and an empty cell yields "Values('Smith',12.5,null)".
						if (gridRow.Cells[gridColumn.Key].Value.ToString().Length == 0)
						{
							valtxt += "null";
						}
						else
						{
							valtxt = valtxt + "'" + mdb.cleanstr(gridRow.Cells[gridColumn.Key].Value.ToString()) + "'";
						}
						break;
					case "DATETIME":
						if (gridRow.Cells[gridColumn.Key].Value.ToString().Length == 0)
						{
							valtxt += "null";
						}
						else
						{
							valtxt = valtxt + "#" + mdb.cleanstr(Convert.ToDateTime(gridRow.Cells[gridColumn.Key].Value).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture)) + "#";
						}
						break;
					default:
						if (gridRow.Cells[gridColumn.Key].Value.ToString().Length == 0)
						{
							valtxt += "null";
						}
						else
						{
							valtxt += mdb.cleanstr(gridRow.Cells[gridColumn.Key].Value.ToString());
						}
						break;
				}
				first = false;
			}
			valtxt += ")";

			c_data = inserttxt + " " + valtxt;

			// Statements for f_farm are also passed to debugmessage before insertion.
			if (table == "f_farm"){mdb.debugmessage(c_data);}
			mdb.insertselmerorecord(table, c_data);
		}

        return true;
	}

	private void datafilebtn_Click(object sender, EventArgs e)
	{
		OpenFileDialog dir = new OpenFileDialog();

		switch (datatype.Text) {
			case "ezf721":
			case "ezf721bu":
				// The filter accepts only files named exactly EZFARM.EFC, or SelmeRo8.ebk in the
				// next case.
				dir.Filter = "SelmeRo 7.21 Backup File|EZFARM.EFC";
				dir.Title = "SelmeRo 7.21 Backup File Location...";
				break;
			case "ezf80bu":
				dir.Filter = "SelmeRo8 Backup File|SelmeRo8.ebk";
				dir.Title = "SelmeRo8 Backup File Location...";
				break;
			default:
				return;
		}
		dir.InitialDirectory = "c:\\";
		if (dir.ShowDialog(this) == DialogResult.OK) {datadir.Text = dir.FileName;}
	}
	/// <summary>
	/// Opens the per-table .mdb through Jet OLE DB and selects every row into a DataSet table named
	/// after the table. The grid is then bound and RetrieveStructure is called, which creates the
	/// columns insertdata iterates.
	/// </summary>
	private void filltabledata(string path, string table)
	{
		DataSet ds;
		string myTable = "";
		string mySQL = "";

		dbutil mdb = new dbutil();
		string myConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Jet OLEDB:Database Password=<db-password>";
        // Clears the previous table's columns so the new table's structure replaces them instead
        // of mixing with them.
        tabledata.ClearStructure();
        tabledata.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;

		OleDbConnection conn = new OleDbConnection(myConnection);
        conn.Open();
		OleDbCommand cmd = conn.CreateCommand();
		OleDbDataAdapter da = new OleDbDataAdapter();
		ds = new DataSet();

        myTable = table;
        mySQL = "select * from " + table;

        cmd.CommandText = mySQL;
        da.SelectCommand = cmd;
        da.Fill(ds,myTable);

        tabledata.DataSource = ds.DefaultViewManager;
        tabledata.DataMember = myTable;
        tabledata.RetrieveStructure();
        // The connection closes after Fill; the grid keeps its rows through the DataSet.
        conn.Close();
	}

    protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

    /// <summary>
    /// Designer layout: step, datatype and uniqval are hidden state carriers, Cancel returns
    /// DialogResult.Cancel, the form has no control box, and tabledata sits below both step panels.
    /// </summary>
    private void InitializeComponent()
    {
        Janus.Windows.GridEX.GridEXLayout datatypegrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cf_importwiz));
        Janus.Windows.GridEX.GridEXLayout tabledata_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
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
        this.tabledata = new Janus.Windows.GridEX.GridEX();
        this.uniqval = new Janus.Windows.GridEX.EditControls.EditBox();
        this.uiProgressBar1 = new Janus.Windows.EditControls.UIProgressBar();
        this.step1box.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.datatypegrid)).BeginInit();
        this.step2box.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tabledata)).BeginInit();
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
        this.datatypegrid.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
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
        this.step2box.Controls.Add(this.uiProgressBar1);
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
        this.step.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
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
        this.datatype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.datatype.Location = new System.Drawing.Point(122, 267);
        this.datatype.Name = "datatype";
        this.datatype.Size = new System.Drawing.Size(60, 20);
        this.datatype.TabIndex = 9;
        this.datatype.Visible = false;
        // 
        // tabledata
        // 
        this.tabledata.CardWidth = 246;
        tabledata_DesignTimeLayout.LayoutString = "<GridEXLayoutData><RootTable><GroupCondition /></RootTable></GridEXLayoutData>";
        this.tabledata.DesignTimeLayout = tabledata_DesignTimeLayout;
        this.tabledata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tabledata.GroupByBoxVisible = false;
        this.tabledata.Location = new System.Drawing.Point(13, 293);
        this.tabledata.Name = "tabledata";
        this.tabledata.Size = new System.Drawing.Size(560, 291);
        this.tabledata.TabIndex = 37;
        this.tabledata.TabStop = false;
        // 
        // uniqval
        // 
        this.uniqval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
        this.uniqval.Location = new System.Drawing.Point(188, 267);
        this.uniqval.Name = "uniqval";
        this.uniqval.Size = new System.Drawing.Size(60, 20);
        this.uniqval.TabIndex = 38;
        this.uniqval.Visible = false;
        // 
        // uiProgressBar1
        // 
        this.uiProgressBar1.Location = new System.Drawing.Point(48, 174);
        this.uiProgressBar1.Name = "uiProgressBar1";
        this.uiProgressBar1.ShowPercentage = true;
        this.uiProgressBar1.Size = new System.Drawing.Size(182, 26);
        this.uiProgressBar1.TabIndex = 5;
        this.uiProgressBar1.Visible = false;
        // 
        // cf_importwiz
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(590, 596);
        this.ControlBox = false;
        this.Controls.Add(this.uniqval);
        this.Controls.Add(this.datatype);
        this.Controls.Add(this.importbtn);
        this.Controls.Add(this.step);
        this.Controls.Add(this.step2box);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.backbtn);
        this.Controls.Add(this.nextbtn);
        this.Controls.Add(this.step1box);
        this.Controls.Add(this.tabledata);
        this.Name = "cf_importwiz";
        this.Text = "Data Import Wizard";
        this.Load += new System.EventHandler(this.cf_importwiz_Load);
        this.step1box.ResumeLayout(false);
        this.step1box.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.datatypegrid)).EndInit();
        this.step2box.ResumeLayout(false);
        this.step2box.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tabledata)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
