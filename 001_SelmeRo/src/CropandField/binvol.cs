/*
 * Works out how much a bin or pile holds, from dimensions typed into numeric boxes, and shows
 * total cubic feet, gross bushels and net bushels. Each input box runs sizeval_Validated when it
 * loses focus, and that handler passes the box's name to calcvalues. calcvalues picks a volume
 * formula from the checked shape button and keeps the paired length and width boxes in step. It
 * detaches the Validated handlers while it writes to the boxes and re-attaches them at the end.
 * The shape buttons share one handler, which relabels the first two inputs, zeroes every input and
 * recalculates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace selmero.CropandField
{
	/// <summary>
	/// Dialog form whose results are recomputed from the current control values on every
	/// calculation, with no stored totals.
	/// </summary>
	public class binvol : System.Windows.Forms.Form
	{
		#region declarations
		private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIGroupBox bintypebox;
        private Janus.Windows.EditControls.UIRadioButton conicalrb;
        private Janus.Windows.EditControls.UIRadioButton roundrb;
        private Janus.Windows.EditControls.UIRadioButton squarerb;
		private System.Windows.Forms.Label lengthlabel;
		private System.Windows.Forms.Label widthlabel;
		private System.Windows.Forms.Label heightlabel;
		private System.Windows.Forms.Label dockagelabel;
		private System.Windows.Forms.Label diameterlabel;
		private System.Windows.Forms.Label dryingtubelabel;
		private System.Windows.Forms.Label label21;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo croplist;
		/// <summary>
		/// Holds length for square and triangle shapes, diameter for round and circumference for
		/// conical, matching the labels set in squarerb_CheckedChanged.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox lengthval;
		/// <summary>
		/// Holds width for square and triangle shapes, circumference for round and diameter for
		/// conical.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox widthval;
		private Janus.Windows.GridEX.EditControls.NumericEditBox heightval;
		private Janus.Windows.GridEX.EditControls.NumericEditBox dryingtubeval;
		private Janus.Windows.GridEX.EditControls.NumericEditBox diameterval;
		private Janus.Windows.GridEX.EditControls.NumericEditBox dockageval;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.NumericEditBox netbushels;
		private Janus.Windows.GridEX.EditControls.NumericEditBox grossbushels;
		/// <summary>
		/// Read-only result, written only by calcvalues and then read back by it to work out gross
		/// bushels.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox totcubicfeetval;
		private System.Windows.Forms.Label netval;
		private System.Windows.Forms.Label grossval;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.GridEX.EditControls.NumericEditBox testweight;
        private Janus.Windows.EditControls.UIButton closebtn;
        private Janus.Windows.EditControls.UIButton clearbtn;
        private Janus.Windows.EditControls.UIGroupBox capacitybox;
        private Janus.Windows.EditControls.UIRadioButton partialrb;
        private Janus.Windows.EditControls.UIRadioButton fullrb;
		private System.Windows.Forms.Label percentfulllabel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox percentfull;
        private Janus.Windows.EditControls.UIGroupBox resultsbox;
        private Janus.Windows.EditControls.UIRadioButton trianglerb;



		#endregion
		#region constructor
		public binvol()
		{
			// Required designer code
			InitializeComponent();
			// Instantiate events
			lengthval.ValueChanged += new EventHandler(sizeval_ValueChanged);
			// The two handlers added above are removed again just below, together with the four
			// ValueChanged handlers wired in InitializeComponent. After construction the six
			// inputs therefore recalculate only on Validated.
			widthval.ValueChanged += new EventHandler(sizeval_ValueChanged);
			// Case 3854 Handle Validated instead of TextChanged. Unhandle change events
			lengthval.ValueChanged -= new EventHandler(sizeval_ValueChanged);
			widthval.ValueChanged -= new EventHandler(sizeval_ValueChanged);
			heightval.ValueChanged -= new EventHandler(sizeval_ValueChanged);
			diameterval.ValueChanged -= new EventHandler(sizeval_ValueChanged);
			dryingtubeval.ValueChanged -= new EventHandler(sizeval_ValueChanged);
			dockageval.ValueChanged -= new EventHandler(sizeval_ValueChanged);
			lengthval.Validated += new EventHandler(sizeval_Validated); 
			widthval.Validated += new EventHandler(sizeval_Validated); 
			heightval.Validated += new EventHandler(sizeval_Validated); 
			diameterval.Validated += new EventHandler(sizeval_Validated); 
			dryingtubeval.Validated += new EventHandler(sizeval_Validated); 
			dockageval.Validated += new EventHandler(sizeval_Validated);
		}
		#endregion
		#region events
		private void sizeval_Validated(object sender, System.EventArgs e)
		{
			// The cast throws InvalidCastException if this handler is attached to anything other
			// than a NumericEditBox.
			NumericEditBox thesender = (NumericEditBox) sender; 
			dbutil thedb = new dbutil();thedb.debugmessage(thesender.Name);
			// The control name tells calcvalues which of the two linked round or conical fields
			// the user edited.
			calcvalues(thesender.Name);
	}
		private void sizeval_ValueChanged(object sender, System.EventArgs e)
		{
			// An empty name makes the round and conical branches derive widthval from lengthval.
			calcvalues("");
		}

		
		private void binvol_Load(object sender, System.EventArgs e)
		{
			// Shift the form to the left
			this.Left -= 75;
			// Checking squarerb raises squarerb_CheckedChanged, which zeroes the inputs and runs
			// calcvalues. Checking fullrb hides the percent field.
			squarerb.Checked = true; fullrb.Checked = true;
			fillcroplist(); 
		}
		#endregion
		#region functions
		public void fillcroplist()
		{
			System.Data.DataSet myds = null;  
			string table1Name="";string ssql="";
		

			// Clear any pre-existing columns
			croplist.DropDownList.ClearStructure();
			croplist.DropDownList.Columns.Clear();
			croplist.DropDownList.ColumnHeaders = InheritableBoolean.False;
			croplist.DropDownList.ColumnAutoResize = true;
			croplist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.DataCellsAndHeaders;
			// Fill the crop list
			dbutil dbutils = new dbutil();
			OleDbConnection myconn= new OleDbConnection(dbutils.getconnectionstring("selmero",false));
			myconn.Open();
			OleDbCommand cmd = myconn.CreateCommand();
			OleDbDataAdapter myadpt = new OleDbDataAdapter();
			myds = new System.Data.DataSet();
			table1Name="F_CROP";		
			// In the provider's SQL, & joins CROP and VARIETY with a space into one display
			// column.
			ssql = "select SEQUENCE,CROP & ' ' & VARIETY AS CROPNAME,APP_UNIT from "+ table1Name;
			cmd.CommandText=ssql;
			myadpt.SelectCommand=cmd;
			myadpt.Fill(myds,table1Name);
			System.Data.DataTable facilitytbl = myds.Tables[table1Name];
		
			// The combo shows CROPNAME and returns SEQUENCE as its value. The APP_UNIT column is
			// loaded but hidden.
			this.croplist.DataSource = myds.DefaultViewManager;
			this.croplist.DataMember = table1Name;
			this.croplist.DisplayMember = "CROPNAME";  
			croplist.ValueMember = "SEQUENCE";
			croplist.DropDownList.Columns.Add("CROPNAME", ColumnType.Text);
			croplist.DropDownList.Columns["CROPNAME"].Visible = true;
			croplist.DropDownList.Columns.Add("SEQUENCE", ColumnType.Text);	
			croplist.DropDownList.Columns["SEQUENCE"].Visible = false;
			croplist.DropDownList.Columns.Add("APP_UNIT", ColumnType.Text);	
			croplist.DropDownList.Columns["APP_UNIT"].Visible = false;
			myconn.Close();	
			// Leaves no crop selected after binding.
			croplist.SelectedIndex=-1;
		}
		#endregion
		#region controlevents

		#endregion
		#region buttonevents
		private void closebtn_Click(object sender, System.EventArgs e)
		{
			// After Dispose the form's controls are released, so this instance can't be shown
			// again.
			this.Hide();Dispose();
		}
		private void clearbtn_Click(object sender, System.EventArgs e)
		{
			// Setting Value does not raise Validated, so clearing alone leaves the results
			// unchanged. squarerb_CheckedChanged calls calcvalues right after it so the results
			// drop to zero.
			lengthval.Value = 0;
			widthval.Value = 0; heightval.Value=0;
			diameterval.Value=0; dryingtubeval.Value=0;
			dockageval.Value=0;
		}
		private void fullrb_CheckedChanged(object sender, System.EventArgs e)
		{
			if (fullrb.Checked==true)
			{
				percentfull.Visible = false;
				percentfulllabel.Visible = false;
			}
		}
		private void partialrb_CheckedChanged(object sender, System.EventArgs e)
		{
			if (partialrb.Checked==true)
			{
				percentfull.Visible = true;
				percentfulllabel.Visible = true;
			}
		}
		#endregion
		private void conicalrb_CheckedChanged(object sender, System.EventArgs e)
		{
			if (conicalrb.Checked==true)
			{
				// Conical piles are always treated as full, and the capacity choice is locked.
				fullrb.Checked = true;capacitybox.Enabled=false;
				widthlabel.Text="Diameter:";
				lengthlabel.Text="Circumference:";
			}
			else
			{
				fullrb.Checked = true;capacitybox.Enabled = true;
			}
		}
		#region calcevents
		private void lengthval_Click(object sender, System.EventArgs e)
		{
		
		}
		#endregion
		/// <summary>
		/// Each call recomputes every result from the six inputs, in order: cubic feet by shape,
		/// then gross bushels, then net bushels. sender is a control name, or empty when no
		/// particular field was edited.
		/// </summary>
		private void calcvalues(string sender)
		{
			// Unhandle events
			lengthval.Validated -= new EventHandler(sizeval_Validated); 
			widthval.Validated -= new EventHandler(sizeval_Validated); 
			heightval.Validated -= new EventHandler(sizeval_Validated); 
			diameterval.Validated -= new EventHandler(sizeval_Validated); 
			dryingtubeval.Validated -= new EventHandler(sizeval_Validated); 
			dockageval.Validated -= new EventHandler(sizeval_Validated);
			double bincapacity = 0;
	
			if (squarerb.Checked==true)
			{
				// For example, 10 × 8 × 12 gives 960 cubic feet.
				bincapacity = ((double) lengthval.Value) * ((double) widthval.Value) * ((double) heightval.Value);
			}
			if (roundrb.Checked==true)
			{
				// 0.785 approximates π/4, so this is the cylinder volume from the diameter in
				// lengthval. Diameter 10 and height 12 give 10 × 10 × 12 × 0.785 = 942 cubic feet.
				bincapacity = ((double) lengthval.Value) * ((double) lengthval.Value) * ((double) heightval.Value) *0.785;
				if (sender=="widthval") // User changed the circumference > recalc the diameter
				{
					lengthval.Value = ((double) widthval.Value) / 3.1415926;
				}
				else
				{
					// Diameter 10 gives a circumference of 31.4159.
					widthval.Value = ((double) lengthval.Value) * 3.1415926;
				}
			}
			if (conicalrb.Checked==true)
			{
				// 0.262 approximates π/12, the cone volume from the diameter in widthval. Diameter
				// 10 and height 6 give 157.2 cubic feet.
				bincapacity = ((double) widthval.Value) * ((double) widthval.Value) * ((double) heightval.Value) *.262;
				if (sender=="widthval") // User changed the diameter > recalc the circumference
				{
					lengthval.Value = ((double) widthval.Value) * 3.1415926;
				}
				else
				{
					// A circumference of 31.4159 gives a diameter of 10.
					widthval.Value = ((double) lengthval.Value) / 3.1415926;
				}
			}

			if (trianglerb.Checked==true)
			{
				// Half of the rectangular box: 10 × 8 × 12 gives 480 cubic feet.
				bincapacity = ((double) lengthval.Value) * ((double) widthval.Value) * ((double) heightval.Value) *.5;
			}
			
			totcubicfeetval.Value=bincapacity;
		
			double dryingtubecapacity = 0;
			// Cylinder volume of the drying tube: length × π × (diameter / 2)². A tube 20 long and
			// 2 across gives about 62.83.
			dryingtubecapacity = ((double) dryingtubeval.Value) * (((double) diameterval.Value/2)*((double) diameterval.Value/2)*3.1415926);
			// 960 cubic feet become 768 gross bushels.
			grossbushels.Value = ((double) totcubicfeetval.Value) * 0.8;
			// With 768 gross, dockage 10 and a tube of 62.83, net is about 695.17. Net can come
			// out negative.
			netbushels.Value= ((double) grossbushels.Value) - ((double) dockageval.Value) - dryingtubecapacity;
			
			// Restore event handlers
			lengthval.Validated += new EventHandler(sizeval_Validated); 
			widthval.Validated += new EventHandler(sizeval_Validated); 
			heightval.Validated += new EventHandler(sizeval_Validated); 
			diameterval.Validated += new EventHandler(sizeval_Validated); 
			dryingtubeval.Validated += new EventHandler(sizeval_Validated); 
			dockageval.Validated += new EventHandler(sizeval_Validated);
		}

		private void squarerb_CheckedChanged(object sender, System.EventArgs e)
		{
			// All four shape buttons are wired to this handler. It runs for both the button being
			// unchecked and the one being checked, so each switch clears and recalculates twice,
			// labelling from whichever button is checked at the time.
			if (squarerb.Checked==true || trianglerb.Checked==true)
			{
				lengthlabel.Text="Length:";widthlabel.Text="Width:";
			}
			if (roundrb.Checked==true)
			{
				lengthlabel.Text="Diameter:";widthlabel.Text="Circumference:";
			}
			if (conicalrb.Checked==true)
			{
				lengthlabel.Text="Circumference:";widthlabel.Text="Diameter:";
			}
			// Values entered for one shape would mean something else under another, so the inputs
			// are zeroed before the results are recomputed.
			clearbtn_Click(null,null);calcvalues("");
		}

		private void widthval_Click(object sender, System.EventArgs e)
		{
		
		}
		
		#region winformcode
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer components container is disposed only on an explicit Dispose, not
			// during finalization.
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
            Janus.Windows.GridEX.GridEXLayout croplist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(binvol));
            this.bintypebox = new Janus.Windows.EditControls.UIGroupBox();
            this.trianglerb = new Janus.Windows.EditControls.UIRadioButton();
            this.conicalrb = new Janus.Windows.EditControls.UIRadioButton();
            this.roundrb = new Janus.Windows.EditControls.UIRadioButton();
            this.squarerb = new Janus.Windows.EditControls.UIRadioButton();
            this.lengthlabel = new System.Windows.Forms.Label();
            this.widthlabel = new System.Windows.Forms.Label();
            this.heightlabel = new System.Windows.Forms.Label();
            this.dockagelabel = new System.Windows.Forms.Label();
            this.diameterlabel = new System.Windows.Forms.Label();
            this.dryingtubelabel = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.croplist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.lengthval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.widthval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.heightval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.dryingtubeval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.diameterval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.dockageval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.netbushels = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.grossbushels = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.totcubicfeetval = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.netval = new System.Windows.Forms.Label();
            this.grossval = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.testweight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.closebtn = new Janus.Windows.EditControls.UIButton();
            this.clearbtn = new Janus.Windows.EditControls.UIButton();
            this.capacitybox = new Janus.Windows.EditControls.UIGroupBox();
            this.percentfulllabel = new System.Windows.Forms.Label();
            this.percentfull = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.partialrb = new Janus.Windows.EditControls.UIRadioButton();
            this.fullrb = new Janus.Windows.EditControls.UIRadioButton();
            this.resultsbox = new Janus.Windows.EditControls.UIGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.bintypebox)).BeginInit();
            this.bintypebox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.croplist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.capacitybox)).BeginInit();
            this.capacitybox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsbox)).BeginInit();
            this.resultsbox.SuspendLayout();
            this.SuspendLayout();
            // 
            // bintypebox
            // 
            this.bintypebox.Controls.Add(this.trianglerb);
            this.bintypebox.Controls.Add(this.conicalrb);
            this.bintypebox.Controls.Add(this.roundrb);
            this.bintypebox.Controls.Add(this.squarerb);
            this.bintypebox.Location = new System.Drawing.Point(3, 7);
            this.bintypebox.Name = "bintypebox";
            this.bintypebox.Size = new System.Drawing.Size(136, 104);
            this.bintypebox.TabIndex = 0;
            this.bintypebox.Text = "Bin Type";
            // 
            // trianglerb
            // 
            this.trianglerb.Location = new System.Drawing.Point(7, 82);
            this.trianglerb.Name = "trianglerb";
            this.trianglerb.Size = new System.Drawing.Size(114, 17);
            this.trianglerb.TabIndex = 4;
            this.trianglerb.Text = "Triangular Pile";
            this.trianglerb.CheckedChanged += new System.EventHandler(this.squarerb_CheckedChanged);
            // 
            // conicalrb
            // 
            this.conicalrb.Location = new System.Drawing.Point(5, 62);
            this.conicalrb.Name = "conicalrb";
            this.conicalrb.Size = new System.Drawing.Size(114, 13);
            this.conicalrb.TabIndex = 3;
            this.conicalrb.Text = "Conical Pile";
            this.conicalrb.CheckedChanged += new System.EventHandler(this.squarerb_CheckedChanged);
            // 
            // roundrb
            // 
            this.roundrb.Location = new System.Drawing.Point(7, 40);
            this.roundrb.Name = "roundrb";
            this.roundrb.Size = new System.Drawing.Size(123, 17);
            this.roundrb.TabIndex = 2;
            this.roundrb.Text = "Round  (Bin or Bag)";
            this.roundrb.CheckedChanged += new System.EventHandler(this.squarerb_CheckedChanged);
            // 
            // squarerb
            // 
            this.squarerb.Location = new System.Drawing.Point(7, 20);
            this.squarerb.Name = "squarerb";
            this.squarerb.Size = new System.Drawing.Size(114, 13);
            this.squarerb.TabIndex = 1;
            this.squarerb.Text = "Square/Rectangle";
            this.squarerb.CheckedChanged += new System.EventHandler(this.squarerb_CheckedChanged);
            // 
            // lengthlabel
            // 
            this.lengthlabel.Location = new System.Drawing.Point(238, 21);
            this.lengthlabel.Name = "lengthlabel";
            this.lengthlabel.Size = new System.Drawing.Size(96, 13);
            this.lengthlabel.TabIndex = 1;
            this.lengthlabel.Text = "Length:";
            this.lengthlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // widthlabel
            // 
            this.widthlabel.Location = new System.Drawing.Point(241, 47);
            this.widthlabel.Name = "widthlabel";
            this.widthlabel.Size = new System.Drawing.Size(93, 13);
            this.widthlabel.TabIndex = 2;
            this.widthlabel.Text = "Width:";
            this.widthlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // heightlabel
            // 
            this.heightlabel.AutoSize = true;
            this.heightlabel.Location = new System.Drawing.Point(215, 73);
            this.heightlabel.Name = "heightlabel";
            this.heightlabel.Size = new System.Drawing.Size(119, 13);
            this.heightlabel.TabIndex = 3;
            this.heightlabel.Text = "Bin Height/Bag Length:";
            // 
            // dockagelabel
            // 
            this.dockagelabel.AutoSize = true;
            this.dockagelabel.Location = new System.Drawing.Point(280, 151);
            this.dockagelabel.Name = "dockagelabel";
            this.dockagelabel.Size = new System.Drawing.Size(54, 13);
            this.dockagelabel.TabIndex = 6;
            this.dockagelabel.Text = "Dockage:";
            // 
            // diameterlabel
            // 
            this.diameterlabel.AutoSize = true;
            this.diameterlabel.Location = new System.Drawing.Point(282, 125);
            this.diameterlabel.Name = "diameterlabel";
            this.diameterlabel.Size = new System.Drawing.Size(52, 13);
            this.diameterlabel.TabIndex = 5;
            this.diameterlabel.Text = "Diameter:";
            // 
            // dryingtubelabel
            // 
            this.dryingtubelabel.AutoSize = true;
            this.dryingtubelabel.Location = new System.Drawing.Point(230, 99);
            this.dryingtubelabel.Name = "dryingtubelabel";
            this.dryingtubelabel.Size = new System.Drawing.Size(104, 13);
            this.dryingtubelabel.TabIndex = 4;
            this.dryingtubelabel.Text = "Drying Tube Length:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new System.Drawing.Point(50, 125);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 13);
            this.label21.TabIndex = 37;
            this.label21.Text = "Crop";
            this.label21.Visible = false;
            // 
            // croplist
            // 
            this.croplist.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            croplist_DesignTimeLayout.LayoutString = resources.GetString("croplist_DesignTimeLayout.LayoutString");
            this.croplist.DesignTimeLayout = croplist_DesignTimeLayout;
            this.croplist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.croplist.Location = new System.Drawing.Point(88, 122);
            this.croplist.Name = "croplist";
            this.croplist.SelectedIndex = -1;
            this.croplist.SelectedItem = null;
            this.croplist.Size = new System.Drawing.Size(120, 20);
            this.croplist.TabIndex = 36;
            this.croplist.Visible = false;
            // 
            // lengthval
            // 
            this.lengthval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lengthval.FormatString = "N4";
            this.lengthval.Location = new System.Drawing.Point(336, 18);
            this.lengthval.Name = "lengthval";
            this.lengthval.Size = new System.Drawing.Size(60, 20);
            this.lengthval.TabIndex = 63;
            this.lengthval.Text = "0.0000";
            this.lengthval.Value = 0;
            this.lengthval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.lengthval.Click += new System.EventHandler(this.lengthval_Click);
            // 
            // widthval
            // 
            this.widthval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.widthval.FormatString = "N4";
            this.widthval.Location = new System.Drawing.Point(336, 44);
            this.widthval.Name = "widthval";
            this.widthval.Size = new System.Drawing.Size(60, 20);
            this.widthval.TabIndex = 64;
            this.widthval.Text = "0.0000";
            this.widthval.Value = 0;
            this.widthval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.widthval.Click += new System.EventHandler(this.widthval_Click);
            // 
            // heightval
            // 
            this.heightval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heightval.FormatString = "N4";
            this.heightval.Location = new System.Drawing.Point(336, 70);
            this.heightval.Name = "heightval";
            this.heightval.Size = new System.Drawing.Size(60, 20);
            this.heightval.TabIndex = 65;
            this.heightval.Text = "0.0000";
            this.heightval.Value = 0;
            this.heightval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.heightval.ValueChanged += new System.EventHandler(this.sizeval_ValueChanged);
            // 
            // dryingtubeval
            // 
            this.dryingtubeval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dryingtubeval.FormatString = "N4";
            this.dryingtubeval.Location = new System.Drawing.Point(336, 96);
            this.dryingtubeval.Name = "dryingtubeval";
            this.dryingtubeval.Size = new System.Drawing.Size(60, 20);
            this.dryingtubeval.TabIndex = 66;
            this.dryingtubeval.Text = "0.0000";
            this.dryingtubeval.Value = 0;
            this.dryingtubeval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.dryingtubeval.ValueChanged += new System.EventHandler(this.sizeval_ValueChanged);
            // 
            // diameterval
            // 
            this.diameterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.diameterval.FormatString = "N4";
            this.diameterval.Location = new System.Drawing.Point(336, 122);
            this.diameterval.Name = "diameterval";
            this.diameterval.Size = new System.Drawing.Size(60, 20);
            this.diameterval.TabIndex = 67;
            this.diameterval.Text = "0.0000";
            this.diameterval.Value = 0;
            this.diameterval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.diameterval.ValueChanged += new System.EventHandler(this.sizeval_ValueChanged);
            // 
            // dockageval
            // 
            this.dockageval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dockageval.FormatString = "N4";
            this.dockageval.Location = new System.Drawing.Point(336, 148);
            this.dockageval.Name = "dockageval";
            this.dockageval.Size = new System.Drawing.Size(60, 20);
            this.dockageval.TabIndex = 68;
            this.dockageval.Text = "0.0000";
            this.dockageval.Value = 0;
            this.dockageval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            this.dockageval.ValueChanged += new System.EventHandler(this.sizeval_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(14, 148);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 69;
            this.label1.Text = "Test Weight";
            this.label1.Visible = false;
            // 
            // netbushels
            // 
            this.netbushels.BackColor = System.Drawing.SystemColors.Control;
            this.netbushels.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.netbushels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.netbushels.FormatString = "N4";
            this.netbushels.Location = new System.Drawing.Point(111, 64);
            this.netbushels.Name = "netbushels";
            this.netbushels.ReadOnly = true;
            this.netbushels.Size = new System.Drawing.Size(88, 18);
            this.netbushels.TabIndex = 75;
            this.netbushels.Text = "0.0000";
            this.netbushels.Value = 0;
            this.netbushels.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // grossbushels
            // 
            this.grossbushels.BackColor = System.Drawing.SystemColors.Control;
            this.grossbushels.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.grossbushels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grossbushels.FormatString = "N4";
            this.grossbushels.Location = new System.Drawing.Point(111, 40);
            this.grossbushels.Name = "grossbushels";
            this.grossbushels.ReadOnly = true;
            this.grossbushels.Size = new System.Drawing.Size(88, 18);
            this.grossbushels.TabIndex = 74;
            this.grossbushels.Text = "0.0000";
            this.grossbushels.Value = 0;
            this.grossbushels.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // totcubicfeetval
            // 
            this.totcubicfeetval.BackColor = System.Drawing.SystemColors.Control;
            this.totcubicfeetval.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.totcubicfeetval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totcubicfeetval.FormatString = "N4";
            this.totcubicfeetval.Location = new System.Drawing.Point(111, 19);
            this.totcubicfeetval.Name = "totcubicfeetval";
            this.totcubicfeetval.ReadOnly = true;
            this.totcubicfeetval.Size = new System.Drawing.Size(88, 18);
            this.totcubicfeetval.TabIndex = 73;
            this.totcubicfeetval.Text = "0.0000";
            this.totcubicfeetval.Value = 0;
            this.totcubicfeetval.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
            // 
            // netval
            // 
            this.netval.AutoSize = true;
            this.netval.Location = new System.Drawing.Point(46, 66);
            this.netval.Name = "netval";
            this.netval.Size = new System.Drawing.Size(67, 13);
            this.netval.TabIndex = 72;
            this.netval.Text = "Net Bushels:";
            // 
            // grossval
            // 
            this.grossval.AutoSize = true;
            this.grossval.Location = new System.Drawing.Point(36, 42);
            this.grossval.Name = "grossval";
            this.grossval.Size = new System.Drawing.Size(77, 13);
            this.grossval.TabIndex = 71;
            this.grossval.Text = "Gross Bushels:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 70;
            this.label4.Text = "Total Cubic Feet:";
            // 
            // testweight
            // 
            this.testweight.BackColor = System.Drawing.SystemColors.Control;
            this.testweight.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.testweight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.testweight.FormatString = "N4";
            this.testweight.Location = new System.Drawing.Point(91, 146);
            this.testweight.Name = "testweight";
            this.testweight.ReadOnly = true;
            this.testweight.Size = new System.Drawing.Size(60, 18);
            this.testweight.TabIndex = 76;
            this.testweight.Text = "0.0000";
            this.testweight.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.testweight.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.testweight.Visible = false;
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(91, 213);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(67, 25);
            this.closebtn.TabIndex = 96;
            this.closebtn.Text = "Close";
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // clearbtn
            // 
            this.clearbtn.Location = new System.Drawing.Point(12, 213);
            this.clearbtn.Name = "clearbtn";
            this.clearbtn.Size = new System.Drawing.Size(67, 25);
            this.clearbtn.TabIndex = 95;
            this.clearbtn.Text = "Clear";
            this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
            // 
            // capacitybox
            // 
            this.capacitybox.Controls.Add(this.percentfulllabel);
            this.capacitybox.Controls.Add(this.percentfull);
            this.capacitybox.Controls.Add(this.partialrb);
            this.capacitybox.Controls.Add(this.fullrb);
            this.capacitybox.Location = new System.Drawing.Point(145, 7);
            this.capacitybox.Name = "capacitybox";
            this.capacitybox.Size = new System.Drawing.Size(73, 104);
            this.capacitybox.TabIndex = 97;
            this.capacitybox.Text = "Capacity";
            this.capacitybox.Visible = false;
            // 
            // percentfulllabel
            // 
            this.percentfulllabel.AutoSize = true;
            this.percentfulllabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.percentfulllabel.Location = new System.Drawing.Point(47, 77);
            this.percentfulllabel.Name = "percentfulllabel";
            this.percentfulllabel.Size = new System.Drawing.Size(21, 16);
            this.percentfulllabel.TabIndex = 98;
            this.percentfulllabel.Text = "%";
            // 
            // percentfull
            // 
            this.percentfull.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.percentfull.FormatString = "N0";
            this.percentfull.Location = new System.Drawing.Point(7, 74);
            this.percentfull.MaxLength = 3;
            this.percentfull.Name = "percentfull";
            this.percentfull.Size = new System.Drawing.Size(37, 20);
            this.percentfull.TabIndex = 64;
            this.percentfull.Text = "0";
            this.percentfull.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // partialrb
            // 
            this.partialrb.Location = new System.Drawing.Point(7, 49);
            this.partialrb.Name = "partialrb";
            this.partialrb.Size = new System.Drawing.Size(60, 19);
            this.partialrb.TabIndex = 2;
            this.partialrb.Text = "Partial";
            this.partialrb.CheckedChanged += new System.EventHandler(this.partialrb_CheckedChanged);
            // 
            // fullrb
            // 
            this.fullrb.Location = new System.Drawing.Point(6, 29);
            this.fullrb.Name = "fullrb";
            this.fullrb.Size = new System.Drawing.Size(60, 20);
            this.fullrb.TabIndex = 1;
            this.fullrb.Text = "Full";
            this.fullrb.CheckedChanged += new System.EventHandler(this.fullrb_CheckedChanged);
            // 
            // resultsbox
            // 
            this.resultsbox.Controls.Add(this.totcubicfeetval);
            this.resultsbox.Controls.Add(this.label4);
            this.resultsbox.Controls.Add(this.grossbushels);
            this.resultsbox.Controls.Add(this.grossval);
            this.resultsbox.Controls.Add(this.netbushels);
            this.resultsbox.Controls.Add(this.netval);
            this.resultsbox.Location = new System.Drawing.Point(185, 174);
            this.resultsbox.Name = "resultsbox";
            this.resultsbox.Size = new System.Drawing.Size(211, 93);
            this.resultsbox.TabIndex = 98;
            // 
            // binvol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 268);
            this.ControlBox = false;
            this.Controls.Add(this.resultsbox);
            this.Controls.Add(this.capacitybox);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.clearbtn);
            this.Controls.Add(this.testweight);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dockageval);
            this.Controls.Add(this.diameterval);
            this.Controls.Add(this.dryingtubeval);
            this.Controls.Add(this.heightval);
            this.Controls.Add(this.widthval);
            this.Controls.Add(this.lengthval);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.croplist);
            this.Controls.Add(this.dockagelabel);
            this.Controls.Add(this.diameterlabel);
            this.Controls.Add(this.dryingtubelabel);
            this.Controls.Add(this.heightlabel);
            this.Controls.Add(this.widthlabel);
            this.Controls.Add(this.lengthlabel);
            this.Controls.Add(this.bintypebox);
            this.Name = "binvol";
            this.Text = "Calculate Bin/Storage Volume";
            this.Load += new System.EventHandler(this.binvol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bintypebox)).EndInit();
            this.bintypebox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.croplist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.capacitybox)).EndInit();
            this.capacitybox.ResumeLayout(false);
            this.capacitybox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsbox)).EndInit();
            this.resultsbox.ResumeLayout(false);
            this.resultsbox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
