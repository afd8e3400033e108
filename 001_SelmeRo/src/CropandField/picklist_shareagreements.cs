/*
 * Edits one row of the F_SHARE table: an agreement number, a description and ten numeric share
 * amounts. If the hidden listid box holds a SEQUENCE key when the form loads, fillistinfo queries
 * that row into a hidden grid and copies its first row into the edit boxes. Save chooses between
 * the two writes by the same test: updaterec rewrites the row keyed by listid, while insertrec
 * first takes a new key from dbutil.getnextsequence. Each database method opens and closes its own
 * OleDb connection. Both buttons end by hiding and disposing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Globalization;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
namespace selmero.CropandField
{ 
	public class picklist_shareagreements : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		
		public picklist_shareagreements()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			
		}
		
		/// <summary>
		/// Closes without writing anything. After Dispose the instance cannot be shown again.
		/// </summary>
		private void cancelbtn_Click(System.Object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}
		
		private void picklist_shareagreements_Load(System.Object sender, System.EventArgs e)
		{
			// An empty listid means a new record, so nothing is read and the numeric boxes keep
			// their designer value of 0.00.
			if (this.listid.Text.Length > 0)
			{
				fillistinfo();
			}
		}
		/// <summary>
		/// Reads through the grid rather than the DataTable: it binds the grid to the filled
		/// DataSet, lets it build its columns, then reads each field by column name from row 0.
		/// </summary>
		private void fillistinfo()
		{
			DataSet ds = null;
			DataTable dataTable = null;
			string tablename = "";
			string sqlstr = "";

			// Drops the columns of any earlier binding so RetrieveStructure below rebuilds them
			// from F_SHARE alone.
			this.listinfo.ClearStructure();

            dbutil dbutils1 = new dbutil();
            System.Data.OleDb.OleDbDataAdapter dataadap;
            System.Data.OleDb.OleDbCommand sqlcmd;

            string connStr = dbutils1.getconnectionstring("selmero", false);
			OleDbConnection cnn = new OleDbConnection(connStr);
			cnn.Open();
			sqlcmd = cnn.CreateCommand();
			dataadap = new OleDbDataAdapter();
			ds = new DataSet();
			tablename = "F_SHARE";
			sqlstr = "SELECT * FROM " + tablename + " WHERE [SEQUENCE]=?";
			sqlcmd.CommandText = sqlstr;
			// OleDb binds ? placeholders by position, not by name, so only the order of Add calls
			// matters here.
			sqlcmd.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
			dataadap.SelectCommand = sqlcmd;
			dataadap.Fill(ds, tablename);



			dataTable = ds.Tables[tablename];
			listinfo.DataSource = ds.DefaultViewManager;
			listinfo.DataMember = tablename;

			// Creates the grid columns from the bound table. Without this step GetValue("DSCRPT")
			// and the other lookups have no column to read.
			listinfo.RetrieveStructure();
			// The rows stay in the DataSet after the connection closes, so the grid reads below
			// still work.
			cnn.Close();
			cnn = null;

			// With zero matching rows the boxes keep their current contents. With several rows
			// only the first is shown.
			if (listinfo.RowCount > 0)
			{
				listinfo.Row = 0;
				listinfo.Col = 0;
				this.listvalue.Text = this.listinfo.GetValue("DSCRPT").ToString();
				this.agreenum.Text = this.listinfo.GetValue("AGREE_NO").ToString();
				this.production.Text = this.listinfo.GetValue("PRODUCTION").ToString();
				this.otherinc.Text = this.listinfo.GetValue("OTHER_INC").ToString();
				this.seed.Text = this.listinfo.GetValue("SEED").ToString();
				this.fertilizer.Text = this.listinfo.GetValue("FERTILIZER").ToString();
				this.chemicals.Text = this.listinfo.GetValue("CHEMICALS").ToString();
				this.cropins.Text = this.listinfo.GetValue("CROP_INS").ToString();
				this.customhire.Text = this.listinfo.GetValue("CUSTOM_HIR").ToString();
				this.dryingfuel.Text = this.listinfo.GetValue("DRY_FUEL").ToString();
				this.directcroplabor.Text = this.listinfo.GetValue("CROP_LBR").ToString();
				this.misccropexp.Text = this.listinfo.GetValue("MISC_CROP").ToString();
			}
			
			
		}
		
		/// <summary>
		/// The same listid test as in Load picks the write path. insertrec stores the new key back
		/// into listid.
		/// </summary>
		private void savebtn_Click(System.Object sender, System.EventArgs e)
		{
			//..Check sequence number. If not a new record then Update otherwise create new seq numer and insert a new record
			if (this.listid.Text.Length > 0)
			{
				updaterec();
			}
			else
			{
				insertrec();
			}
			// updaterec has no try block, so an exception thrown there leaves the handler before
			// these two calls.
			this.Hide();
			this.Dispose();
		}
		
		/// <summary>
		/// Sends AGREE_NO, DSCRPT and the SEQUENCE key as parameters. The ten amounts are written
		/// into the SQL text as literals.
		/// </summary>
		private void updaterec()
		{
			string sqlstr = "";
			string tablename = "";

			tablename = "f_share";

            dbutil dbutils1 = new dbutil();
            System.Data.OleDb.OleDbDataAdapter dataadap;
            System.Data.OleDb.OleDbCommand sqlcmd;
            string connStr = dbutils1.getconnectionstring("selmero", false);
			OleDbConnection cnn = new OleDbConnection(connStr);
			cnn.Open();
				sqlcmd = cnn.CreateCommand();
			dataadap = new OleDbDataAdapter();

			// InvariantCulture keeps a dot as the decimal separator whatever the user's culture.
			// For example, 1250.5 is written as 1250.5 rather than 1250,5, which the SQL would
			// split into two values.
			sqlstr = "update " + tablename + " SET  AGREE_NO=? ,DSCRPT=? ,PRODUCTION=" + Convert.ToString(production.Value, CultureInfo.InvariantCulture) +
					 " ,OTHER_INC=" + Convert.ToString(otherinc.Value, CultureInfo.InvariantCulture) + " ,SEED=" + Convert.ToString(seed.Value, CultureInfo.InvariantCulture) + " ,FERTILIZER=" + Convert.ToString(fertilizer.Value, CultureInfo.InvariantCulture) +
					 " ,CHEMICALS=" + Convert.ToString(chemicals.Value, CultureInfo.InvariantCulture) + " ,CROP_INS=" + Convert.ToString(cropins.Value, CultureInfo.InvariantCulture) + " ,CUSTOM_HIR=" + Convert.ToString(customhire.Value, CultureInfo.InvariantCulture) +
					 " ,DRY_FUEL=" + Convert.ToString(dryingfuel.Value, CultureInfo.InvariantCulture) + " ,CROP_LBR=" + Convert.ToString(directcroplabor.Value, CultureInfo.InvariantCulture) + " ,MISC_CROP=" + Convert.ToString(misccropexp.Value, CultureInfo.InvariantCulture) +
					 " where [SEQUENCE]=?";
		sqlcmd.CommandText = sqlstr;
			sqlcmd.Parameters.AddWithValue("@AGREE_NO", agreenum.Text);
			sqlcmd.Parameters.AddWithValue("@DSCRPT", listvalue.Text);
			// Added last because its ? is the last one in the text, after AGREE_NO and DSCRPT.
			sqlcmd.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
			dataadap.UpdateCommand = sqlcmd;
			// Runs the command directly; the adapter only holds it. The affected-row count is
			// ignored, so a key with no matching row changes nothing and raises no error.
			dataadap.UpdateCommand.ExecuteNonQuery();
			cnn.Close();
			dataadap = null;
			sqlcmd = null;
			cnn = null;
		}
		
		/// <summary>
		/// Builds the INSERT the same way as updaterec: three positional parameters followed by ten
		/// invariant-culture literals in column order.
		/// </summary>
		private void insertrec()
		{
			string sqlstr = "";

			string tablename = "";

			tablename = "f_share";

            dbutil dbutils1 = new dbutil();
            System.Data.OleDb.OleDbDataAdapter dataadap;
            System.Data.OleDb.OleDbCommand sqlcmd;

            
            string connStr = dbutils1.getconnectionstring("selmero", false);
			OleDbConnection cnn = new OleDbConnection(connStr);
			cnn.Open();

 
            sqlcmd = cnn.CreateCommand();
			dataadap = new OleDbDataAdapter();

		
            //..Get New ID

            this.listid.Text = dbutils1.getnextsequence();
			// The sequence was fetched before this text is built, so the first ? receives the new
			// key from listid.
			sqlstr = "insert into " + tablename + " ([SEQUENCE],[AGREE_NO],DSCRPT,PRODUCTION ,OTHER_INC ,SEED ,FERTILIZER ,CHEMICALS ,CROP_INS ,CUSTOM_HIR ,DRY_FUEL ,CROP_LBR ,MISC_CROP) "
				   + " VALUES ( ? ,? ,? ," + Convert.ToString(this.production.Value, CultureInfo.InvariantCulture) 
				   + " ," + Convert.ToString(this.otherinc.Value, CultureInfo.InvariantCulture) + " ," + Convert.ToString(this.seed.Value, CultureInfo.InvariantCulture) + " ," + Convert.ToString(this.fertilizer.Value, CultureInfo.InvariantCulture)
				   + " ," + Convert.ToString(this.chemicals.Value, CultureInfo.InvariantCulture) + " ," + Convert.ToString(this.cropins.Value, CultureInfo.InvariantCulture) + " ," + Convert.ToString(this.customhire.Value, CultureInfo.InvariantCulture)
				   + " ," + Convert.ToString(this.dryingfuel.Value, CultureInfo.InvariantCulture) + " ," + Convert.ToString(this.directcroplabor.Value, CultureInfo.InvariantCulture) + " ," + Convert.ToString(this.misccropexp.Value, CultureInfo.InvariantCulture) + ")";
		sqlcmd.CommandText = sqlstr;
			sqlcmd.Parameters.AddWithValue("@SEQUENCE", this.listid.Text);
			sqlcmd.Parameters.AddWithValue("@AGREE_NO", this.agreenum.Text);
			sqlcmd.Parameters.AddWithValue("@DSCRPT", this.listvalue.Text);
			dataadap.InsertCommand = sqlcmd;

			
            // An insert error is only shown in a message box. savebtn_Click still closes the form,
            // and listid keeps the sequence that was fetched.
            try
			{
				dataadap.InsertCommand.ExecuteNonQuery();
			}
			catch (Exception myerror)
			{
				MessageBox.Show(myerror.Message);
			}
			// Reached whether the insert succeeded or failed, because the catch above handles the
			// error.
			cnn.Close();
			dataadap = null;
			sqlcmd = null;
			cnn = null;
		}
		
		//..Clean up any resources being used.
		
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose, not from a finalizer. The base
			// call disposes the child controls.
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Hidden holder for the F_SHARE SEQUENCE key. Its emptiness decides between load/update
		/// and insert.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.EditBox listid;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.EditControls.EditBox agreenum;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.EditControls.EditBox listvalue;
		private System.Windows.Forms.Label valuelabel;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		/// <summary>
		/// Hidden card-view grid used only to read the fetched row by column name.
		/// </summary>
		private Janus.Windows.GridEX.GridEX listinfo;
		private Janus.Windows.EditControls.UIButton savebtn;
		private Janus.Windows.EditControls.UIButton cancelbtn;
		/// <summary>
		/// The Value of each NumericEditBox is formatted straight into the UPDATE and INSERT text.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.NumericEditBox production;
		private Janus.Windows.GridEX.EditControls.NumericEditBox otherinc;
		private Janus.Windows.GridEX.EditControls.NumericEditBox fertilizer;
		private Janus.Windows.GridEX.EditControls.NumericEditBox seed;
		private Janus.Windows.GridEX.EditControls.NumericEditBox dryingfuel;
		private Janus.Windows.GridEX.EditControls.NumericEditBox customhire;
		private Janus.Windows.GridEX.EditControls.NumericEditBox cropins;
		private Janus.Windows.GridEX.EditControls.NumericEditBox chemicals;
		private Janus.Windows.GridEX.EditControls.NumericEditBox misccropexp;
		private Janus.Windows.GridEX.EditControls.NumericEditBox directcroplabor;
		/// <summary>
		/// Besides layout, this wires the Load, Save and Cancel handlers. Without these lines the
		/// form would neither read nor write anything.
		/// </summary>
		private void InitializeComponent()
		{
            this.listid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.listinfo = new Janus.Windows.GridEX.GridEX();
            this.production = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.agreenum = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listvalue = new Janus.Windows.GridEX.EditControls.EditBox();
            this.valuelabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.otherinc = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.fertilizer = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.seed = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dryingfuel = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.customhire = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cropins = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chemicals = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.misccropexp = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.directcroplabor = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cancelbtn = new Janus.Windows.EditControls.UIButton();
            this.savebtn = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).BeginInit();
            this.SuspendLayout();
            // 
            // listid
            // 
            this.listid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.listid.Location = new System.Drawing.Point(218, 149);
            this.listid.Name = "listid";
            this.listid.Size = new System.Drawing.Size(122, 20);
            this.listid.TabIndex = 42;
            this.listid.TabStop = false;
            this.listid.Visible = false;
            // 
            // listinfo
            // 
            this.listinfo.CardWidth = 180;
            this.listinfo.Location = new System.Drawing.Point(278, 12);
            this.listinfo.Name = "listinfo";
            this.listinfo.Size = new System.Drawing.Size(206, 122);
            this.listinfo.TabIndex = 41;
            this.listinfo.View = Janus.Windows.GridEX.View.CardView;
            this.listinfo.Visible = false;
            // 
            // production
            // 
            this.production.FormatString = "N2";
            this.production.Location = new System.Drawing.Point(110, 95);
            this.production.Name = "production";
            this.production.Size = new System.Drawing.Size(92, 20);
            this.production.TabIndex = 2;
            this.production.Text = "0.00";
            this.production.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 125;
            this.label1.Text = "Production:";
            // 
            // agreenum
            // 
            this.agreenum.Location = new System.Drawing.Point(110, 12);
            this.agreenum.Name = "agreenum";
            this.agreenum.Size = new System.Drawing.Size(46, 20);
            this.agreenum.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 129;
            this.label2.Text = "Agreement Number:";
            // 
            // listvalue
            // 
            this.listvalue.Location = new System.Drawing.Point(110, 41);
            this.listvalue.Name = "listvalue";
            this.listvalue.Size = new System.Drawing.Size(175, 20);
            this.listvalue.TabIndex = 1;
            // 
            // valuelabel
            // 
            this.valuelabel.AutoSize = true;
            this.valuelabel.ForeColor = System.Drawing.Color.Blue;
            this.valuelabel.Location = new System.Drawing.Point(50, 44);
            this.valuelabel.Name = "valuelabel";
            this.valuelabel.Size = new System.Drawing.Size(63, 13);
            this.valuelabel.TabIndex = 128;
            this.valuelabel.Text = "Description:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 130;
            this.label3.Text = "Shares:";
            // 
            // otherinc
            // 
            this.otherinc.FormatString = "N2";
            this.otherinc.Location = new System.Drawing.Point(110, 121);
            this.otherinc.Name = "otherinc";
            this.otherinc.Size = new System.Drawing.Size(92, 20);
            this.otherinc.TabIndex = 3;
            this.otherinc.Text = "0.00";
            this.otherinc.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 132;
            this.label4.Text = "Other Income:";
            // 
            // fertilizer
            // 
            this.fertilizer.FormatString = "N2";
            this.fertilizer.Location = new System.Drawing.Point(110, 175);
            this.fertilizer.Name = "fertilizer";
            this.fertilizer.Size = new System.Drawing.Size(92, 20);
            this.fertilizer.TabIndex = 5;
            this.fertilizer.Text = "0.00";
            this.fertilizer.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(62, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 136;
            this.label5.Text = "Fertilizer:";
            // 
            // seed
            // 
            this.seed.FormatString = "N2";
            this.seed.Location = new System.Drawing.Point(110, 149);
            this.seed.Name = "seed";
            this.seed.Size = new System.Drawing.Size(92, 20);
            this.seed.TabIndex = 4;
            this.seed.Text = "0.00";
            this.seed.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(75, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 134;
            this.label6.Text = "Seed:";
            // 
            // dryingfuel
            // 
            this.dryingfuel.FormatString = "N2";
            this.dryingfuel.Location = new System.Drawing.Point(110, 283);
            this.dryingfuel.Name = "dryingfuel";
            this.dryingfuel.Size = new System.Drawing.Size(92, 20);
            this.dryingfuel.TabIndex = 9;
            this.dryingfuel.Text = "0.00";
            this.dryingfuel.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(47, 286);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 144;
            this.label7.Text = "Drying Fuel:";
            // 
            // customhire
            // 
            this.customhire.FormatString = "N2";
            this.customhire.Location = new System.Drawing.Point(110, 257);
            this.customhire.Name = "customhire";
            this.customhire.Size = new System.Drawing.Size(92, 20);
            this.customhire.TabIndex = 8;
            this.customhire.Text = "0.00";
            this.customhire.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(43, 260);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 142;
            this.label8.Text = "Custom Hire:";
            // 
            // cropins
            // 
            this.cropins.FormatString = "N2";
            this.cropins.Location = new System.Drawing.Point(110, 229);
            this.cropins.Name = "cropins";
            this.cropins.Size = new System.Drawing.Size(92, 20);
            this.cropins.TabIndex = 7;
            this.cropins.Text = "0.00";
            this.cropins.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(28, 232);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 140;
            this.label9.Text = "Crop Insurance:";
            // 
            // chemicals
            // 
            this.chemicals.FormatString = "N2";
            this.chemicals.Location = new System.Drawing.Point(110, 203);
            this.chemicals.Name = "chemicals";
            this.chemicals.Size = new System.Drawing.Size(92, 20);
            this.chemicals.TabIndex = 6;
            this.chemicals.Text = "0.00";
            this.chemicals.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(52, 206);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 138;
            this.label10.Text = "Chemicals:";
            // 
            // misccropexp
            // 
            this.misccropexp.FormatString = "N2";
            this.misccropexp.Location = new System.Drawing.Point(110, 335);
            this.misccropexp.Name = "misccropexp";
            this.misccropexp.Size = new System.Drawing.Size(92, 20);
            this.misccropexp.TabIndex = 11;
            this.misccropexp.Text = "0.00";
            this.misccropexp.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 338);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 13);
            this.label11.TabIndex = 148;
            this.label11.Text = "Misc Crop Expense:";
            // 
            // directcroplabor
            // 
            this.directcroplabor.FormatString = "N2";
            this.directcroplabor.Location = new System.Drawing.Point(110, 309);
            this.directcroplabor.Name = "directcroplabor";
            this.directcroplabor.Size = new System.Drawing.Size(92, 20);
            this.directcroplabor.TabIndex = 10;
            this.directcroplabor.Text = "0.00";
            this.directcroplabor.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 313);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 13);
            this.label12.TabIndex = 146;
            this.label12.Text = "Direct Crop Labor:";
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(218, 331);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(67, 25);
            this.cancelbtn.TabIndex = 13;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(218, 300);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(67, 25);
            this.savebtn.TabIndex = 12;
            this.savebtn.Text = "&Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // picklist_shareagreements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 369);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.misccropexp);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.directcroplabor);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dryingfuel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.customhire);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cropins);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.chemicals);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.fertilizer);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.seed);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.otherinc);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.agreenum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listvalue);
            this.Controls.Add(this.valuelabel);
            this.Controls.Add(this.production);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listid);
            this.Controls.Add(this.listinfo);
            this.Name = "picklist_shareagreements";
            this.Text = "Share Agreement...";
            this.Load += new System.EventHandler(this.picklist_shareagreements_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listinfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		#endregion
	}
}
