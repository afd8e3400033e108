/*
 * Edits or adds one insecticide row in the F_CHEM table. On load, the form attaches the
 * value-change handlers and fills both unit combos with the same sixteen units. When the hidden
 * listid box already holds a key, it also reads that row through the hidden listinfo grid into the
 * edit boxes. Changing either unit or the purchase cost converts the purchase cost into an
 * application cost with dbutil.convertunits, and the application cost times the rate per acre
 * gives the cost per acre. Save updates the row when listid has a key; otherwise it rejects a
 * duplicate name, takes a new sequence and inserts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace selmero.CropandField
{
	public class picklist_insecticides : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Hidden key box whose text is the row's SEQUENCE value; empty text means the form is
		/// creating a new record.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		/// <summary>
		/// Hidden single-card grid, used only to read the loaded row's columns by name in
		/// loadlistinfo.
		/// </summary>
		private Janus.Windows.GridEX.GridEX listinfo;
		/// <summary>
		/// Derived field: unitperacre times appcostperunit, recomputed whenever either of those
		/// changes.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox costperacre;
		private Janus.Windows.GridEX.EditControls.NumericEditBox unitperacre;
		/// <summary>
		/// Filled from purchasecostperunit times the unit conversion factor, but the user can still
		/// overwrite it.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox appcostperunit;
		private Janus.Windows.GridEX.EditControls.NumericEditBox purchasecostperunit;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo appUM;
		private Janus.Windows.GridEX.EditControls.MultiColumnCombo purchaseUM;
		private Janus.Windows.GridEX.EditControls.EditBox epanum;
		private Janus.Windows.GridEX.EditControls.EditBox listvalue;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		private Janus.Windows.EditControls.UIButton savebtn;
		private System.Windows.Forms.Label appcostlbl;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label costperacrelbl;
		private System.Windows.Forms.Label unitperacrelbl;
		private System.Windows.Forms.Label purchasecostlbl;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.EditControls.UICheckBox restrictedcb;
		private Janus.Windows.GridEX.EditControls.EditBox activeingred;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.GridEX.EditControls.NumericEditBox AIconcentration;
		private System.Windows.Forms.Label reentrylbl;
		private Janus.Windows.GridEX.EditControls.NumericEditBox reentryhrs;

		public picklist_insecticides()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Discards all edits without touching the database.
		/// </summary>
		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			this.Hide ();
			this.Dispose ();
		}

		/// <summary>
		/// Both labels follow the chosen application unit, and the conversion is rerun because the
		/// purchase-to-application factor depends on this unit.
		/// </summary>
		private void appUM_ValueChanged(object sender, System.EventArgs e)
		{
			this.appcostlbl.Text = "Cost/" + appUM.Text;
			this.unitperacrelbl.Text = appUM.Text + "/Acre";

			// Null arguments are fine here because the handler never reads sender or e.
			this.purchasecostperunit_ValueChanged (null,null);
		}

		private void purchaseUM_ValueChanged(object sender, System.EventArgs e)
		{
			this.purchasecostlbl.Text = "Cost/" + purchaseUM.Text;

			this.purchasecostperunit_ValueChanged (null,null);
		}

		private void unitperacre_ValueChanged(object sender, System.EventArgs e)
		{
			// Example: 2.5 units per acre at 4.0 per unit gives a cost per acre of 10.0.
			costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
		}

		private void appcostperunit_ValueChanged(object sender, System.EventArgs e)
		{
			costperacre.Value = (double)unitperacre.Value * (double)appcostperunit.Value;
		}


		private void purchasecostperunit_ValueChanged(object sender, System.EventArgs e)
		{
			dbutil myutil = new dbutil ();
			// The factor is what convertunits returns for a quantity of 1 going from the purchase
			// unit to the application unit.
			double factor = myutil.convertunits (purchaseUM.Text,appUM.Text,1);

			// A factor of -1 leaves appcostperunit unchanged, so an unsupported unit pair keeps
			// whatever cost is already shown.
			if (factor != -1)
			{
				// With a factor of 0.25, a purchase cost of 20.0 becomes an application cost of
				// 5.0. When this assignment raises ValueChanged, costperacre is recomputed in
				// turn.
				appcostperunit.Value = (double)purchasecostperunit.Value * factor;
			}
		}

		private void picklist_insecticides_Load(object sender, System.EventArgs e)
		{
			// The handlers are attached before loadlistinfo runs, so loading a row triggers the
			// same recalculation chain as typing.
			purchaseUM.ValueChanged += new EventHandler (this.purchaseUM_ValueChanged); 
			appUM.ValueChanged += new EventHandler (this.appUM_ValueChanged); 
			purchasecostperunit.ValueChanged += new EventHandler (this.purchasecostperunit_ValueChanged); 
			appcostperunit.ValueChanged += new EventHandler (this.appcostperunit_ValueChanged); 
			unitperacre.ValueChanged += new EventHandler (this.unitperacre_ValueChanged); 

			purchaseUM.KeyDown += new KeyEventHandler (this.UM_KeyDown);
			appUM.KeyDown += new KeyEventHandler (this.UM_KeyDown);

			// setup purchase U/M combo box
			purchaseUM.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			// UNIT is both the display and value member, so each combo's Value and Text are the
			// same unit string. That string is what convertunits and the UNIT and APP_UNIT columns
			// receive.
			purchaseUM.DropDownList.Columns.Add ("UNIT");
			purchaseUM.DropDownList.DisplayMember = "UNIT";
			purchaseUM.ValueMember = "UNIT";
			
			// These sixteen units are listed again for appUM below; a unit missing from one list
			// cannot be chosen there, and a stored value that is not in the list may not be
			// selectable when loaded.
			purchaseUM.DropDownList.AddItem (new object[] { "Cup"});
			purchaseUM.DropDownList.AddItem (new object[] { "Cwt"});
			purchaseUM.DropDownList.AddItem (new object[] { "Gal"});
			purchaseUM.DropDownList.AddItem (new object[] { "Gram"});
			purchaseUM.DropDownList.AddItem (new object[] { "Keg"});
			purchaseUM.DropDownList.AddItem (new object[] { "Kg"});
			purchaseUM.DropDownList.AddItem (new object[] { "Lbs"});
			purchaseUM.DropDownList.AddItem (new object[] { "Ltr"});
			purchaseUM.DropDownList.AddItem (new object[] { "mg"});
			purchaseUM.DropDownList.AddItem (new object[] { "ml"});
			purchaseUM.DropDownList.AddItem (new object[] { "Mton"});
			purchaseUM.DropDownList.AddItem (new object[] { "Oz"});
			purchaseUM.DropDownList.AddItem (new object[] { "FlOz"});
			purchaseUM.DropDownList.AddItem (new object[] { "Pint"});
			purchaseUM.DropDownList.AddItem (new object[] { "Qt"});
			purchaseUM.DropDownList.AddItem (new object[] { "Ton"});

			// Each combo gets its own BindingContext, so its selection is tracked apart from the
			// other's.
			this.purchaseUM.BindingContext = new System.Windows.Forms.BindingContext();

			// setup application U/M combo box
			appUM.DropDownList.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
			appUM.DropDownList.Columns.Add ("UNIT");
			appUM.DropDownList.DisplayMember = "UNIT";
			appUM.ValueMember = "UNIT";

			appUM.DropDownList.AddItem (new object[] { "Cup"});
			appUM.DropDownList.AddItem (new object[] { "Cwt"});
			appUM.DropDownList.AddItem (new object[] { "Gal"});
			appUM.DropDownList.AddItem (new object[] { "Gram"});
			appUM.DropDownList.AddItem (new object[] { "Keg"});
			appUM.DropDownList.AddItem (new object[] { "Kg"});
			appUM.DropDownList.AddItem (new object[] { "Lbs"});
			appUM.DropDownList.AddItem (new object[] { "Ltr"});
			appUM.DropDownList.AddItem (new object[] { "mg"});
			appUM.DropDownList.AddItem (new object[] { "ml"});
			appUM.DropDownList.AddItem (new object[] { "Mton"});
			appUM.DropDownList.AddItem (new object[] { "Oz"});
			appUM.DropDownList.AddItem (new object[] { "FlOz"});
			appUM.DropDownList.AddItem (new object[] { "Pint"});
			appUM.DropDownList.AddItem (new object[] { "Qt"});
			appUM.DropDownList.AddItem (new object[] { "Ton"});

			this.appUM.BindingContext = new System.Windows.Forms.BindingContext();

			// A non-empty key loads the existing row for editing; otherwise the form opens with
			// designer defaults for a new entry.
			if (listid.Text.Length > 0)
			{
				loadlistinfo ();
			}
		}
		/// <summary>
		/// Shared by both unit combos: any key press opens the drop-down of whichever combo has
		/// focus.
		/// </summary>
		private void UM_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//dropdown U/M combo when focused & user presses a key
			if (purchaseUM.Focused)
				purchaseUM.DroppedDown = true; 

			//dropdown U/M combo when focused & user presses a key
			if (appUM.Focused)
				appUM.DroppedDown = true; 
		}

		//--------------------------------------------------------------------
		private void updaterec ()
		{
			// Rewrites every editable column of the row whose SEQUENCE equals listid.
			dbutil myutil = new dbutil ();
			OleDbCommand dbcmd;
			OleDbDataAdapter dbadp = new OleDbDataAdapter ();

			string tablename = "F_CHEM";
			// OleDb binds ? placeholders by position, not by name. The parameters below must
			// therefore follow the SET order, with SEQUENCE last for the WHERE clause.
			string strsql = "UPDATE " + tablename + " SET ITEMNAME=?" +
				" ,EPA=?" + 
				" ,UNIT=?" +
				" ,RATE_ACRE=?" +
				",COST_UNIT=?" +
				",COST_ACRE=?" +
				",RATE_UNIT=?" +
				",APP_UNIT=?" +
				" ,ACTIVEINGRED=?" + 
				" ,CST_APPU=?" +
				" ,RESTRICTED=?" +
				" ,AICONCENTRATION=?" +
				" ,REENTRYHRS=?" +
				" WHERE SEQUENCE=?";
			OleDbConnection dbcon = new OleDbConnection (myutil.getconnectionstring ("selmero",false));
		
			dbcon.Open ();
			dbcmd = dbcon.CreateCommand ();
			dbcmd.CommandText = strsql;
			dbcmd.Parameters.AddWithValue ("@ITEMNAME", this.listvalue.Text);
			dbcmd.Parameters.AddWithValue ("@EPA", this.epanum.Text);
			dbcmd.Parameters.AddWithValue ("@UNIT", purchaseUM.Text);
			dbcmd.Parameters.AddWithValue ("@RATE_ACRE", this.unitperacre.Value);
			dbcmd.Parameters.AddWithValue ("@COST_UNIT", this.purchasecostperunit.Value);
			dbcmd.Parameters.AddWithValue ("@COST_ACRE", this.costperacre.Value);
			// The same rate per acre is stored in both RATE_ACRE and RATE_UNIT.
			dbcmd.Parameters.AddWithValue ("@RATE_UNIT", this.unitperacre.Value);
			dbcmd.Parameters.AddWithValue ("@APP_UNIT", this.appUM.Text);
			dbcmd.Parameters.AddWithValue ("@ACTIVEINGRED", this.activeingred.Text);
			dbcmd.Parameters.AddWithValue ("@CST_APPU", this.appcostperunit.Value);
			// RESTRICTED is written as a bool, and loadlistinfo reads it back with Boolean.Parse
			// on its string form.
			dbcmd.Parameters.AddWithValue ("@RESTRICTED", this.restrictedcb.Checked);
			dbcmd.Parameters.AddWithValue ("@AICONCENTRATION", this.AIconcentration.Value);
			dbcmd.Parameters.AddWithValue ("@REENTRYHRS", this.reentryhrs.Value);
			dbcmd.Parameters.AddWithValue ("@SEQUENCE", this.listid.Text);
			// The adapter only holds the command; ExecuteNonQuery runs it directly.
			dbadp.InsertCommand = dbcmd;
			dbadp.InsertCommand.ExecuteNonQuery();

			dbcon.Close ();
		}

		//--------------------------------------------------------------------
		private void insertrec ()
		{
			// The new key is taken first and written into listid, so it is bound as SEQUENCE and
			// the form then refers to the inserted row.
			dbutil myutil = new dbutil ();

			// get next sequence
			this.listid.Text = myutil.getnextsequence ();

			OleDbCommand dbcmd;

			string tablename = "F_CHEM";
			// ITEMTYPE is the literal 2 rather than a placeholder. That gives fourteen ? marks for
			// fifteen columns, and the parameters follow the column list with ITEMTYPE skipped.
			string strsql = "INSERT INTO " + tablename +
				" ([SEQUENCE],ITEMTYPE,ITEMNAME,EPA,UNIT,RATE_ACRE,COST_UNIT,COST_ACRE,RATE_UNIT,APP_UNIT,ACTIVEINGRED,CST_APPU,RESTRICTED,AICONCENTRATION,REENTRYHRS)" +
				" VALUES(" +
				"?" +
				" ,2" +
				" ,?" +
				" ,?" +
				" ,?" +
				" ,?" +
				",?" +
				",?" +
				",?" +
				",?" +
				" ,?" +
				" ,?" +
				",?" +
				",?" +
				",?" +
				")";

			OleDbConnection dbcon = new OleDbConnection (myutil.getconnectionstring ("selmero",false));
		
			OleDbDataAdapter dbadp = new OleDbDataAdapter ();

			dbcon.Open ();
			dbcmd = dbcon.CreateCommand ();
			dbcmd.CommandText = strsql;
			dbcmd.Parameters.AddWithValue ("@SEQUENCE", this.listid.Text);
			dbcmd.Parameters.AddWithValue ("@ITEMNAME", this.listvalue.Text);
			dbcmd.Parameters.AddWithValue ("@EPA", this.epanum.Text);
			dbcmd.Parameters.AddWithValue ("@UNIT", purchaseUM.Text);
			dbcmd.Parameters.AddWithValue ("@RATE_ACRE", this.unitperacre.Value);
			dbcmd.Parameters.AddWithValue ("@COST_UNIT", this.purchasecostperunit.Value);
			dbcmd.Parameters.AddWithValue ("@COST_ACRE", this.costperacre.Value);
			dbcmd.Parameters.AddWithValue ("@RATE_UNIT", this.unitperacre.Value);
			dbcmd.Parameters.AddWithValue ("@APP_UNIT", this.appUM.Text);
			dbcmd.Parameters.AddWithValue ("@ACTIVEINGRED", this.activeingred.Text);
			dbcmd.Parameters.AddWithValue ("@CST_APPU", this.appcostperunit.Value);
			dbcmd.Parameters.AddWithValue ("@RESTRICTED", this.restrictedcb.Checked);
			dbcmd.Parameters.AddWithValue ("@AICONCENTRATION", this.AIconcentration.Value);
			dbcmd.Parameters.AddWithValue ("@REENTRYHRS", this.reentryhrs.Value);
			dbadp.InsertCommand = dbcmd;
			dbadp.InsertCommand.ExecuteNonQuery();

			dbcon.Close ();
		}

		//--------------------------------------------------------------------
		private void loadlistinfo ()
		{
			// Selects the row matching listid into a DataSet, binds it to the hidden grid, and
			// copies each column into its edit control.
			dbutil myutil = new dbutil ();
			string strconnection = myutil.getconnectionstring ("selmero",false);

			string tablename="";
			string strsql ="";

			// Clears the columns from any earlier binding so RetrieveStructure rebuilds them from
			// this table.
			listinfo.ClearStructure ();

			tablename = "F_CHEM";
			strsql = "SELECT * FROM " + tablename + 
				" WHERE SEQUENCE=?";

			OleDbConnection dbcon = new OleDbConnection (strconnection);

			dbcon.Open ();
			OleDbCommand dbcmd = dbcon.CreateCommand ();
			OleDbDataAdapter dbadp = new OleDbDataAdapter ();

			DataSet myds = new DataSet ();
			dbcmd.CommandText = strsql;
			dbcmd.Parameters.AddWithValue ("@SEQUENCE", this.listid.Text);
			dbadp.SelectCommand = dbcmd;
			dbadp.Fill (myds,tablename);
			DataTable mydt = myds.Tables[tablename];

			listinfo.DataSource = myds.DefaultViewManager;
			listinfo.DataMember = tablename;
			listinfo.RetrieveStructure ();
		
			dbcon.Close ();

			// Display settings for a grid that is never made visible; they do not affect the
			// values read.
			listinfo.GroupByBoxVisible = false;
			listinfo.ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataWithHeader;
			listinfo.ColumnAutoResize = true;
			listinfo.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
			listinfo.GridLines = Janus.Windows.GridEX.GridLines.None;
			listinfo.AlternatingColors = false;
			listinfo.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
			listinfo.AutoSizeColumns ();
			listinfo.SelectedInactiveFormatStyle.BackColor = listinfo.SelectedFormatStyle.BackColor ;
			listinfo.SelectedInactiveFormatStyle.ForeColor = listinfo.SelectedFormatStyle.ForeColor ;

			// When no row matches, every field keeps its current value.
			if (listinfo.RowCount > 0)
			{
				// Makes the first matching row current, so GetValue reads from it.
				listinfo.Row = 0;
				
				// Each field has its own try, so a missing column, a null or a bad conversion
				// skips only that field and leaves its control unchanged.
				try
				{
					this.listvalue.Text = listinfo.GetValue ("ITEMNAME").ToString ();
				}
				catch (Exception)
				{
							
				}

				try
				{
					this.epanum.Text = listinfo.GetValue ("EPA").ToString ();
				}
				catch (Exception)
				{
							
				}

				try
				{
					// Parses the column's string form, such as "True" or "False"; an empty string
					// from a null throws, so the box stays unchecked.
					this.restrictedcb.Checked = Boolean.Parse(listinfo.GetValue ("RESTRICTED").ToString ());
				}
				catch (Exception)
				{
							
				}

				try
				{
					// Setting the unit combos first raises their conversion handlers, but the
					// costs and rate assigned afterwards still set the final values.
					this.purchaseUM.Value = listinfo.GetValue ("UNIT").ToString ();
				}
				catch (Exception)
				{
							
				}

				try
				{
					this.appUM.Value = listinfo.GetValue ("APP_UNIT").ToString ();
				}
				catch (Exception)
				{
							
				}

				try
				{
					// The cast unboxes directly, so it succeeds only when the column holds a
					// double; any other stored type throws and the field is skipped.
					this.purchasecostperunit.Value = (double)listinfo.GetValue ("COST_UNIT");
				}
				catch (Exception)
				{
							
				}

				try
				{
					this.appcostperunit.Value = (double)listinfo.GetValue ("CST_APPU");
				}
				catch (Exception)
				{
							
				}

				try
				{
					// Loaded, but setting unitperacre just after can recompute it from the loaded
					// rate and application cost.
					this.costperacre.Value = (double)listinfo.GetValue ("COST_ACRE");
				}
				catch (Exception)
				{
							
				}

				try
				{
					this.unitperacre.Value = (double)listinfo.GetValue ("RATE_ACRE");
				}
				catch (Exception)
				{
							
				}
						
				try
				{
					this.activeingred.Text = listinfo.GetValue ("ACTIVEINGRED").ToString ();
				}
				catch (Exception)
				{
							
				}

				try
				{

					// These two numeric boxes are filled through Text instead of through a cast to
					// Value.
					this.AIconcentration.Text = listinfo.GetValue ("AICONCENTRATION").ToString ();
				}
				catch (Exception)
				{
									
				}

				try
				{

					this.reentryhrs.Text = listinfo.GetValue ("REENTRYHRS").ToString ();
				}
				catch (Exception)
				{
									
				}
				
			}

		}

		/// <summary>
		/// Editing an existing row skips the duplicate-name check; only a new record is checked by
		/// name.
		/// </summary>
		private void savebtn_Click(object sender, System.EventArgs e)
		{
			if (listid.Text.Length > 0)
			{
				updaterec ();
			}
			else
			{
				dbutil myutil = new dbutil ();
				// On a duplicate name, the message is shown and the return keeps the form open
				// with its edits intact.
				if ( myutil.chemicalexists (this.listvalue.Text))
				{
					MessageBox.Show ("That chemical already exists");
					return;
				}
				
				insertrec ();
			}

			// Reached only after a successful update or insert.
			this.Hide ();
			this.Dispose ();
		}

		private void concentration_Click(object sender, System.EventArgs e)
		{
		}

		private void restrictedcb_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose, not from the finalizer path.
			if( disposing && components != null )
			{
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
			Janus.Windows.GridEX.GridEXLayout appUM_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(picklist_insecticides));
			Janus.Windows.GridEX.GridEXLayout purchaseUM_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.listinfo = new Janus.Windows.GridEX.GridEX();
			this.costperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.unitperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.appcostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.purchasecostperunit = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.appUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.purchaseUM = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.epanum = new Janus.Windows.GridEX.EditControls.EditBox();
			this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.appcostlbl = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.costperacrelbl = new System.Windows.Forms.Label();
			this.unitperacrelbl = new System.Windows.Forms.Label();
			this.purchasecostlbl = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.restrictedcb = new Janus.Windows.EditControls.UICheckBox();
			this.activeingred = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.AIconcentration = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.reentrylbl = new System.Windows.Forms.Label();
			this.reentryhrs = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appUM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).BeginInit();
			this.SuspendLayout();
			// 
			// listid
			// 
			this.listid.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.listid.Location = new System.Drawing.Point(289, 241);
			this.listid.Name = "listid";
			this.listid.Size = new System.Drawing.Size(122, 20);
			this.listid.TabIndex = 42;
			this.listid.TabStop = false;
			this.listid.Visible = false;
			// 
			// listinfo
			// 
			this.listinfo.CardWidth = 180;
			this.listinfo.Location = new System.Drawing.Point(323, 113);
			this.listinfo.Name = "listinfo";
			this.listinfo.Size = new System.Drawing.Size(206, 122);
			this.listinfo.TabIndex = 41;
			this.listinfo.View = Janus.Windows.GridEX.View.SingleCard;
			this.listinfo.Visible = false;
			// 
			// costperacre
			// 
			this.costperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.costperacre.FormatString = "N4";
			this.costperacre.Location = new System.Drawing.Point(146, 143);
			this.costperacre.Name = "costperacre";
			this.costperacre.Size = new System.Drawing.Size(60, 20);
			this.costperacre.TabIndex = 9;
			this.costperacre.Text = "0.0000";
			this.costperacre.Value = 0;
			this.costperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// unitperacre
			// 
			this.unitperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.unitperacre.FormatString = "N4";
			this.unitperacre.Location = new System.Drawing.Point(146, 125);
			this.unitperacre.Name = "unitperacre";
			this.unitperacre.Size = new System.Drawing.Size(103, 20);
			this.unitperacre.TabIndex = 8;
			this.unitperacre.Text = "0.0000";
			this.unitperacre.Value = 0;
			this.unitperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// appcostperunit
			// 
			this.appcostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.appcostperunit.FormatString = "N4";
			this.appcostperunit.Location = new System.Drawing.Point(146, 105);
			this.appcostperunit.Name = "appcostperunit";
			this.appcostperunit.Size = new System.Drawing.Size(60, 20);
			this.appcostperunit.TabIndex = 7;
			this.appcostperunit.Text = "0.0000";
			this.appcostperunit.Value = 0;
			this.appcostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// purchasecostperunit
			// 
			this.purchasecostperunit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.purchasecostperunit.FormatString = "N4";
			this.purchasecostperunit.Location = new System.Drawing.Point(146, 66);
			this.purchasecostperunit.Name = "purchasecostperunit";
			this.purchasecostperunit.Size = new System.Drawing.Size(60, 20);
			this.purchasecostperunit.TabIndex = 5;
			this.purchasecostperunit.Text = "0.0000";
			this.purchasecostperunit.Value = 0;
			this.purchasecostperunit.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// appUM
			// 
			this.appUM.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			appUM_DesignTimeLayout.LayoutString = resources.GetString("appUM_DesignTimeLayout.LayoutString");
			this.appUM.DesignTimeLayout = appUM_DesignTimeLayout;
			this.appUM.Location = new System.Drawing.Point(146, 86);
			this.appUM.Name = "appUM";
			this.appUM.SelectedIndex = -1;
			this.appUM.SelectedItem = null;
			this.appUM.Size = new System.Drawing.Size(60, 20);
			this.appUM.TabIndex = 6;
			// 
			// purchaseUM
			// 
			this.purchaseUM.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
			purchaseUM_DesignTimeLayout.LayoutString = resources.GetString("purchaseUM_DesignTimeLayout.LayoutString");
			this.purchaseUM.DesignTimeLayout = purchaseUM_DesignTimeLayout;
			this.purchaseUM.Location = new System.Drawing.Point(146, 45);
			this.purchaseUM.Name = "purchaseUM";
			this.purchaseUM.SelectedIndex = -1;
			this.purchaseUM.SelectedItem = null;
			this.purchaseUM.Size = new System.Drawing.Size(60, 20);
			this.purchaseUM.TabIndex = 4;
			// 
			// epanum
			// 
			this.epanum.Location = new System.Drawing.Point(146, 27);
			this.epanum.Name = "epanum";
			this.epanum.Size = new System.Drawing.Size(146, 20);
			this.epanum.TabIndex = 1;
			// 
			// listvalue
			// 
			this.listvalue.Location = new System.Drawing.Point(146, 8);
			this.listvalue.Name = "listvalue";
			this.listvalue.Size = new System.Drawing.Size(146, 20);
			this.listvalue.TabIndex = 0;
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(215, 269);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(67, 25);
			this.cancelbtn.TabIndex = 13;
			this.cancelbtn.Text = "&Cancel";
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(91, 269);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(67, 25);
			this.savebtn.TabIndex = 12;
			this.savebtn.Text = "&Save";
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// appcostlbl
			// 
			this.appcostlbl.AutoSize = true;
			this.appcostlbl.BackColor = System.Drawing.Color.Transparent;
			this.appcostlbl.Location = new System.Drawing.Point(88, 108);
			this.appcostlbl.Name = "appcostlbl";
			this.appcostlbl.Size = new System.Drawing.Size(55, 13);
			this.appcostlbl.TabIndex = 92;
			this.appcostlbl.Text = "Cost/Cup:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.ForeColor = System.Drawing.Color.Blue;
			this.label9.Location = new System.Drawing.Point(0, 89);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(143, 13);
			this.label9.TabIndex = 91;
			this.label9.Text = "Application U/M (Oz,Gal,Lb):";
			// 
			// costperacrelbl
			// 
			this.costperacrelbl.AutoSize = true;
			this.costperacrelbl.BackColor = System.Drawing.Color.Transparent;
			this.costperacrelbl.Location = new System.Drawing.Point(85, 147);
			this.costperacrelbl.Name = "costperacrelbl";
			this.costperacrelbl.Size = new System.Drawing.Size(58, 13);
			this.costperacrelbl.TabIndex = 90;
			this.costperacrelbl.Text = "Cost/Acre:";
			// 
			// unitperacrelbl
			// 
			this.unitperacrelbl.AutoSize = true;
			this.unitperacrelbl.BackColor = System.Drawing.Color.Transparent;
			this.unitperacrelbl.ForeColor = System.Drawing.Color.Black;
			this.unitperacrelbl.Location = new System.Drawing.Point(87, 128);
			this.unitperacrelbl.Name = "unitperacrelbl";
			this.unitperacrelbl.Size = new System.Drawing.Size(56, 13);
			this.unitperacrelbl.TabIndex = 89;
			this.unitperacrelbl.Text = "Cup/Acre:";
			// 
			// purchasecostlbl
			// 
			this.purchasecostlbl.AutoSize = true;
			this.purchasecostlbl.BackColor = System.Drawing.Color.Transparent;
			this.purchasecostlbl.Location = new System.Drawing.Point(88, 70);
			this.purchasecostlbl.Name = "purchasecostlbl";
			this.purchasecostlbl.Size = new System.Drawing.Size(55, 13);
			this.purchasecostlbl.TabIndex = 88;
			this.purchasecostlbl.Text = "Cost/Cup:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.ForeColor = System.Drawing.Color.Blue;
			this.label4.Location = new System.Drawing.Point(7, 48);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(136, 13);
			this.label4.TabIndex = 87;
			this.label4.Text = "Purchase U/M (Oz,Gal,Lb):";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(72, 29);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 13);
			this.label2.TabIndex = 86;
			this.label2.Text = "EPA Number:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(82, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 13);
			this.label1.TabIndex = 85;
			this.label1.Text = "Insecticide:";
			// 
			// restrictedcb
			// 
			this.restrictedcb.ForeColor = System.Drawing.Color.Red;
			this.restrictedcb.Location = new System.Drawing.Point(298, 28);
			this.restrictedcb.Name = "restrictedcb";
			this.restrictedcb.Size = new System.Drawing.Size(74, 16);
			this.restrictedcb.TabIndex = 2;
			this.restrictedcb.Text = "Restricted";
			this.restrictedcb.CheckedChanged += new System.EventHandler(this.restrictedcb_CheckedChanged);
			// 
			// activeingred
			// 
			this.activeingred.Location = new System.Drawing.Point(146, 163);
			this.activeingred.Multiline = true;
			this.activeingred.Name = "activeingred";
			this.activeingred.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.activeingred.Size = new System.Drawing.Size(171, 62);
			this.activeingred.TabIndex = 10;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(49, 163);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(95, 13);
			this.label5.TabIndex = 101;
			this.label5.Text = "Active Ingredients:";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(25, 220);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(118, 33);
			this.label3.TabIndex = 102;
			this.label3.Text = "Concentration of Active Ingredients (Lbs/Gal):";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// AIconcentration
			// 
			this.AIconcentration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.AIconcentration.FormatString = "N0";
			this.AIconcentration.Location = new System.Drawing.Point(146, 225);
			this.AIconcentration.MaxLength = 3;
			this.AIconcentration.Name = "AIconcentration";
			this.AIconcentration.Size = new System.Drawing.Size(44, 20);
			this.AIconcentration.TabIndex = 11;
			this.AIconcentration.Text = "0";
			this.AIconcentration.Value = new decimal(new int[] {0, 0, 0, 0});
			this.AIconcentration.Click += new System.EventHandler(this.concentration_Click);
			// 
			// reentrylbl
			// 
			this.reentrylbl.AutoSize = true;
			this.reentrylbl.BackColor = System.Drawing.Color.Transparent;
			this.reentrylbl.ForeColor = System.Drawing.SystemColors.ControlText;
			this.reentrylbl.Location = new System.Drawing.Point(73, 249);
			this.reentrylbl.Name = "reentrylbl";
			this.reentrylbl.Size = new System.Drawing.Size(70, 13);
			this.reentrylbl.TabIndex = 104;
			this.reentrylbl.Text = "Re-Entry Hrs:";
			// 
			// reentryhrs
			// 
			this.reentryhrs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.reentryhrs.FormatString = "N0";
			this.reentryhrs.Location = new System.Drawing.Point(146, 246);
			this.reentryhrs.MaxLength = 2;
			this.reentryhrs.Name = "reentryhrs";
			this.reentryhrs.Size = new System.Drawing.Size(25, 20);
			this.reentryhrs.TabIndex = 3;
			this.reentryhrs.Text = "0";
			this.reentryhrs.Value = new decimal(new int[] {0, 0, 0, 0});
			// 
			// picklist_insecticides
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(398, 303);
			this.Controls.Add(this.reentryhrs);
			this.Controls.Add(this.reentrylbl);
			this.Controls.Add(this.AIconcentration);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.activeingred);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.restrictedcb);
			this.Controls.Add(this.costperacre);
			this.Controls.Add(this.unitperacre);
			this.Controls.Add(this.appcostperunit);
			this.Controls.Add(this.purchasecostperunit);
			this.Controls.Add(this.appUM);
			this.Controls.Add(this.purchaseUM);
			this.Controls.Add(this.epanum);
			this.Controls.Add(this.listvalue);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.appcostlbl);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.costperacrelbl);
			this.Controls.Add(this.unitperacrelbl);
			this.Controls.Add(this.purchasecostlbl);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.listid);
			this.Controls.Add(this.listinfo);
			this.Name = "picklist_insecticides";
			this.Text = "Insecticide...";
			this.Load += new System.EventHandler(this.picklist_insecticides_Load);
			((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.appUM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.purchaseUM)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
