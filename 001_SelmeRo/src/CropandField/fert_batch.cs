/*
 * Records one fertilizer batch application against one or more fields of a farm, and saves it as
 * rows in F_TRANS. On load it fills the batch, application-method and operator drop-downs. It then
 * totals the crop acres of the tilde-separated fields and reloads an existing record when trans_no
 * is set. Changing any quantity box recomputes rate, quantity and cost from the rows of the
 * selected mix. Save writes one header row per field, then one row per mix item per field that
 * points back to that header. When editing, the old rows are deleted and the new ones inserted
 * inside one transaction, whose connection the methods share through trancn and tran.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace selmero.CropandField
{
	/// <summary>
	/// Hidden edit boxes such as farm, field, field_seq, cropyear, numfields, trans_no and recid
	/// are read as input by Load and Save, so they must be filled before the form loads; field and
	/// field_seq hold tilde-joined lists with numfields entries each.
	/// </summary>
	public class fert_batch : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Janus.Windows.GridEX.EditControls.EditBox nozzle;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.GridEX.EditControls.NumericEditBox waterperacre;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIButton cancelbtn;
        private Janus.Windows.EditControls.UIButton savebtn;
        private Janus.Windows.GridEX.EditControls.NumericEditBox discount;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo batchlist;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tot_cost;
        private Janus.Windows.GridEX.EditControls.NumericEditBox costperacre;
        private Janus.Windows.GridEX.EditControls.NumericEditBox qtyapplied;
        private Janus.Windows.GridEX.EditControls.NumericEditBox appunitperacre;
        private Janus.Windows.GridEX.EditControls.NumericEditBox acresapplied;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.CalendarCombo.CalendarCombo dateval;
        private Janus.Windows.EditControls.UIButton fieldwrkbtn;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo appmethodlist;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.NumericEditBox vehiclespeed;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.GridEX.EditControls.NumericEditBox psi;
        private Janus.Windows.GridEX.EditControls.EditBox notes;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.NumericEditBox nozzlepressure;
        private Janus.Windows.GridEX.EditControls.EditBox cropyear;
        private Janus.Windows.GridEX.EditControls.EditBox field;
        private Janus.Windows.GridEX.EditControls.EditBox farm;
        private Janus.Windows.GridEX.GridEX mixinfo;
        private Janus.Windows.GridEX.GridEX mixlistgrid;
        private Janus.Windows.GridEX.EditControls.EditBox recid;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Raw SQL text appended verbatim to the VALUES list in inserttranrec; filled from
        /// mainfrm.ipcstr2 after the field work dialog closes.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox fworkvalues;
        /// <summary>
        /// Raw SQL text appended verbatim to the column list in inserttranrec, so it must be empty
        /// or start with a comma and name columns in the same order as fworkvalues.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox fworkfields;
        /// <summary>
        /// Tilde-joined TRANS_NO values of the header rows, one per field in field order, built by
        /// inserttranrec and read by insertchemrec as each item row's TANK_TRAN.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox mixrecid;
        /// <summary>
        /// Set only while updaterec runs; when null, every insert and delete method opens and
        /// closes its own connection instead.
        /// </summary>
        private System.Data.OleDb.OleDbConnection trancn;
        /// <summary>
        /// Transaction paired with trancn; null outside updaterec, so commands assigned it then run
        /// without a transaction.
        /// </summary>
        private System.Data.OleDb.OleDbTransaction tran;
        private Janus.Windows.GridEX.EditControls.EditBox secondtype;
        private Janus.Windows.GridEX.EditControls.EditBox trans_type;
        private Janus.Windows.GridEX.EditControls.EditBox trans_no;
        /// <summary>
        /// Hidden card-view grid that holds the F_TRANS row being edited; fillrecinfo copies its
        /// columns into the visible controls.
        /// </summary>
        private Janus.Windows.GridEX.GridEX recinfo;
        private Janus.Windows.EditControls.UIGroupBox restrictedbox;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo resoperatorlist;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private Janus.Windows.GridEX.EditControls.EditBox restrictedlicense;
        private Janus.Windows.GridEX.EditControls.EditBox restrictedoperator;
        private Janus.Windows.GridEX.EditControls.EditBox field_seq;
        private Janus.Windows.GridEX.EditControls.EditBox numfields;

        public fert_batch()
		{
			InitializeComponent();
		}

		/// <summary>
		/// These five handlers are attached at the end of fert_batch_Load rather than in the
		/// designer, so values assigned while loading don't each start a recalculation.
		/// </summary>
		private void discount_ValueChanged(object sender, System.EventArgs e)
		{
			calctotalcost();
		}

		private void costperunit_ValueChanged(object sender, System.EventArgs e)
		{
			calctotalcost();
		}

		private void appunitperacre_ValueChanged(object sender, System.EventArgs e)
		{
			calctotalcost();
		}

		private void qtyapplied_ValueChanged(object sender, System.EventArgs e)
		{
			calctotalcost();
		}

		private void acresapplied_ValueChanged(object sender, System.EventArgs e)
		{
			calctotalcost();
		}

		private void fert_batch_Load(object sender, System.EventArgs e)
		{
			// Drop-downs are filled before anything else, so that fillrecinfo can later select a
			// batch and a method by text.
			dbutil db = new dbutil();

			fillbatchlist();
			fillappmethodlist();
            try
            {
                // Split with a count of matches returns at most that many pieces. For example,
                // numfields "2" and field "N40~S40" sum the crop acres of N40 and S40. A bad count
                // or too few entries throws, and the catch only logs it, leaving acresapplied
                // unchanged.
                int matches = Int32.Parse(numfields.Text);
                Array strary = field.Text.Split("~".ToCharArray(), matches);
                int i;
                double acres = 0.0;

                // With one field the whole field text is passed as-is, so no tilde splitting takes
                // place.
                if (Int32.Parse(numfields.Text) > 1)
                {
                    for (i = 0; i < matches; i++)
                    {
                        acres += db.getfieldcropacres(farm.Text, (string)strary.GetValue(i), cropyear.Text);
                    }
                }
                else
                {
                    acres = db.getfieldcropacres(farm.Text, field.Text, cropyear.Text);
                }
                acresapplied.Value = acres;
            }
            catch (Exception ex)
            {
                db.debugmessage(ex.Message);
            }

			fillmixlistgrid();
            filloperatorlist();
            if (recinfo.RowCount > 0)
            {
                resoperatorlist.Text = recinfo.GetValue("RESOPERNAME").ToString();
                restrictedlicense.Text = recinfo.GetValue("RESOPERLIC").ToString();
            }

			// Defaults the date to now; fillrecinfo overwrites it with the stored date when an
			// existing record is opened.
			dateval.Value = System.DateTime.Now;
			if (trans_no.Text.Length > 0)
				fillrecinfo();

			// Hooked last, after fillrecinfo has set the stored amounts. calctotalcost can still
			// run during loading through batchlist_ValueChanged, which InitializeComponent wires
			// up.
			acresapplied.ValueChanged+=new EventHandler(acresapplied_ValueChanged);
			qtyapplied.ValueChanged+=new EventHandler(qtyapplied_ValueChanged);
			appunitperacre.ValueChanged+=new EventHandler(appunitperacre_ValueChanged);
			costperacre.ValueChanged+=new EventHandler(costperunit_ValueChanged);
			discount.ValueChanged+=new EventHandler(discount_ValueChanged);
		}

        /// <summary>
        /// Binds resoperatorlist to the F_EMPL rows whose SEQUENCE is set. It shows OPERATOR and
        /// keeps SEQUENCE as the value, with CERT_NO as a hidden column; Save stores the combo's
        /// Text, which is the operator name, not the sequence.
        /// </summary>
        public void filloperatorlist()
        {
            DataSet ds;
            string tablename = "";
            string sqlstr = "";

            resoperatorlist.DropDownList.ClearStructure();
            resoperatorlist.DropDownList.Columns.Clear();
            resoperatorlist.DropDownList.ColumnHeaders = InheritableBoolean.True;
            resoperatorlist.DropDownList.ColumnAutoResize = true;
            resoperatorlist.DropDownList.ColumnAutoSizeMode = ColumnAutoSizeMode.AllCells;
            dbutil db = new dbutil();
            System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(db.getconnectionstring("selmero", false));

            cn.Open();
            System.Data.OleDb.OleDbCommand cmd = cn.CreateCommand();
            System.Data.OleDb.OleDbDataAdapter sqlDA = new System.Data.OleDb.OleDbDataAdapter();
            ds = new DataSet();
            tablename = "F_EMPL";
            sqlstr = "select SEQUENCE,OPERATOR,CERT_NO from " + tablename + " WHERE [SEQUENCE] is not null";
            cmd.CommandText = sqlstr;
            sqlDA.SelectCommand = cmd;
            sqlDA.Fill(ds, tablename);
            DataTable tb = ds.Tables[tablename];

            resoperatorlist.DataSource = ds.DefaultViewManager;
            resoperatorlist.DataMember = tablename;
            resoperatorlist.DisplayMember = "OPERATOR";
            resoperatorlist.ValueMember = "SEQUENCE";

            resoperatorlist.DropDownList.Columns.Add("OPERATOR", Janus.Windows.GridEX.ColumnType.Text);
            resoperatorlist.DropDownList.Columns["OPERATOR"].Visible = true;
            resoperatorlist.DropDownList.Columns.Add("CERT_NO", Janus.Windows.GridEX.ColumnType.Text);
            resoperatorlist.DropDownList.Columns["CERT_NO"].Visible = false;
            resoperatorlist.DropDownList.Columns.Add("SEQUENCE", Janus.Windows.GridEX.ColumnType.Text);
            resoperatorlist.DropDownList.Columns["SEQUENCE"].Visible = false;
            cn.Close();
            // Leaves no operator selected, so a new record starts blank unless fillrecinfo sets
            // the name.
            resoperatorlist.SelectedIndex = -1;
        }
		/// <summary>
		/// A non-empty trans_no means an existing record, which is replaced inside a transaction.
		/// Otherwise the rows are inserted on separate connections with no transaction.
		/// inserttranrec must run before insertchemrec because it builds mixrecid, the list of
		/// header numbers that the item rows reference.
		/// </summary>
		private void savebtn_Click(object sender, System.EventArgs e)
		{
			if (trans_no.Text.Length > 0)
			{
				updaterec();
			}
			else
			{
				inserttranrec();
				insertchemrec();
			}

			this.Hide();
			this.Dispose();
		}

		private void cancelbtn_Click(object sender, System.EventArgs e)
		{
			this.Hide();
			this.Dispose();
		}
		/// <summary>
		/// Lists every distinct MIX_NAME from F_CHEM rows with ITEMTYPE 7. The name is aliased as
		/// SEQUENCE so that display text and value are the same mix name, which fillmixlistgrid
		/// then queries by.
		/// </summary>
		public void fillbatchlist()
		{
			DataSet ds;
			string tablename="";
			string sqlstr="";

			batchlist.DropDownList.ClearStructure();
			batchlist.DropDownList.Columns.Clear();
			batchlist.DropDownList.ColumnHeaders=InheritableBoolean.True;
			batchlist.DropDownList.ColumnAutoResize=true;
			batchlist.DropDownList.ColumnAutoSizeMode=ColumnAutoSizeMode.AllCells;
			dbutil db=new dbutil();
			System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(db.getconnectionstring("selmero",false));

			cn.Open();
			System.Data.OleDb.OleDbCommand cmd = cn.CreateCommand(); 
			System.Data.OleDb.OleDbDataAdapter sqlDA = new System.Data.OleDb.OleDbDataAdapter();
			ds=new DataSet();
			tablename="F_CHEM";
			sqlstr="SELECT DISTINCT MIX_NAME AS [SEQUENCE],MIX_NAME FROM " + tablename+	" WHERE ITEMTYPE=7 ";
			cmd.CommandText = sqlstr; 
			sqlDA.SelectCommand = cmd;
			sqlDA.Fill(ds, tablename);
			DataTable tb=ds.Tables[tablename];
        
			batchlist.DataSource = ds.DefaultViewManager;
			batchlist.DataMember=tablename;
			batchlist.DisplayMember="MIX_NAME";
			batchlist.ValueMember="SEQUENCE";

			batchlist.DropDownList.Columns.Add("MIX_NAME",Janus.Windows.GridEX.ColumnType.Text);
			batchlist.DropDownList.Columns["MIX_NAME"].Visible=true;
			batchlist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text);
			batchlist.DropDownList.Columns["SEQUENCE"].Visible=false;			
			cn.Close();
		}
		/// <summary>
		/// Binds appmethodlist to F_LIST rows with ITEMTYPE 2, showing ITEMNAME and keeping
		/// SEQUENCE as the value; the ITEMNAME text is what gets saved as APP_METHOD.
		/// </summary>
		public void fillappmethodlist()
		{
			DataSet ds;
			string tablename="";
			string sqlstr="";

			appmethodlist.DropDownList.ClearStructure();
			appmethodlist.DropDownList.Columns.Clear();
			appmethodlist.DropDownList.ColumnHeaders=InheritableBoolean.True;
			appmethodlist.DropDownList.ColumnAutoResize=true;
			appmethodlist.DropDownList.ColumnAutoSizeMode=ColumnAutoSizeMode.AllCells;
			dbutil db=new dbutil();
			System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(db.getconnectionstring("selmero",false));

			cn.Open();
			System.Data.OleDb.OleDbCommand cmd = cn.CreateCommand(); 
			System.Data.OleDb.OleDbDataAdapter sqlDA = new System.Data.OleDb.OleDbDataAdapter();
			ds=new DataSet();
			tablename="F_LIST";
			sqlstr="SELECT [SEQUENCE],ITEMNAME FROM " + tablename+ " WHERE ITEMTYPE=2";
			cmd.CommandText = sqlstr; 
			sqlDA.SelectCommand = cmd;
			sqlDA.Fill(ds, tablename);
			DataTable tb=ds.Tables[tablename];
        
			appmethodlist.DataSource = ds.DefaultViewManager;
			appmethodlist.DataMember=tablename;
			appmethodlist.DisplayMember="ITEMNAME";
			appmethodlist.ValueMember="SEQUENCE";

			appmethodlist.DropDownList.Columns.Add("ITEMNAME",Janus.Windows.GridEX.ColumnType.Text);
			appmethodlist.DropDownList.Columns["ITEMNAME"].Visible=true;
			appmethodlist.DropDownList.Columns.Add("SEQUENCE",Janus.Windows.GridEX.ColumnType.Text);
			appmethodlist.DropDownList.Columns["SEQUENCE"].Visible=false;			
			cn.Close();
			appmethodlist.SelectedIndex=-1;
		}
		private void appmethodlist_ValueChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// The grid is reloaded first because calctotalcost sums the rows of the newly chosen mix.
		/// </summary>
		private void batchlist_ValueChanged(object sender, System.EventArgs e)
		{
			fillmixlistgrid();
			calctotalcost();
		}
		/// <summary>
		/// For every mix item and every field, inserts an F_TRANS row with TRANS_TYPE 5, linked
		/// through TANK_TRAN to that field's header row. Amounts are split by the field's share of
		/// total acres. For example, fields of 30 and 10 acres give per 0.75 and 0.25. With
		/// acresapplied 40, RATE_ACRE 2 and CST_APPU 3, each item totals 80 units costing 240.
		/// Field one gets TOT_QTY 60 and TOT_COST 180; field two gets 20 and 60.
		/// </summary>
		private void insertchemrec()
		{
			string strsql="";
			System.Data.OleDb.OleDbDataAdapter da;
			System.Data.OleDb.OleDbCommand cmd;
			string insrttablename="";
			foreach (GridEXRow mixitem in mixlistgrid.GetRows())
			{
				string trantype="5";
				string sectrantype="0";
				insrttablename="f_trans";
				dbutil db=new dbutil();
				// Reuses the transaction connection inside updaterec; otherwise a connection is
				// opened and closed once per mix item.
				System.Data.OleDb.OleDbConnection insrtcon = trancn ?? new System.Data.OleDb.OleDbConnection(db.getconnectionstring("selmero",false));

				if (trancn == null) insrtcon.Open();
				cmd = insrtcon.CreateCommand(); 
				cmd.Transaction = tran;
				da = new System.Data.OleDb.OleDbDataAdapter();

                int matches = Int32.Parse(numfields.Text);
                Array strary = field.Text.Split("~".ToCharArray(), matches);
                Array strseqary = field_seq.Text.Split("~".ToCharArray(), matches);
                int i;
                double totacres = 0.0; double per = 100;
                for (i = 0; i < matches; i++)
                {
                    totacres += db.getfieldcropacres(farm.Text, (string)strary.GetValue(i), cropyear.Text);

                }
                for (i = 0; i < matches; i++)
                {
                    //get %
                    per = totacres > 0 ? db.getfieldcropacres(farm.Text, (string)strary.GetValue(i), cropyear.Text) / totacres : 0;
                    // The (double) casts unbox the cell values, so RATE_ACRE and CST_APPU must
                    // hold double values; a null or another numeric type throws here.
                    double calccst1 = (double)mixitem.Cells["CST_APPU"].Value * (double)acresapplied.Value * (double)mixitem.Cells["RATE_ACRE"].Value;
                    double calcacres1 = (double)acresapplied.Value * (double)mixitem.Cells["RATE_ACRE"].Value;


                    // Numbers are concatenated with the invariant culture, so decimals use a point
                    // on every locale. Text values go through the ? placeholders, which OleDb
                    // binds by position. This makes the 14 AddWithValue calls below follow the
                    // placeholder order exactly. ACRE_APPLD stores the field's own acres and SHARE
                    // is always 100.
                    strsql = "insert into " + insrttablename + "(TRANS_NO,TRANS_TYPE,SECONDTYPE,[DATE],[YEAR],FARM,[FIELD],ITEM_APPLD,TANK_TRAN,TANK_MIX,APP_METHOD,ACRE_APPLD,RATE_ACRE,TOT_QTY,COST_UNIT,DISCOUNT,TOT_COST,NOTES,[SHARE]," +
                        "H20_ACRE,VEH_SPEED,NOZ_TYPE,NOZ_PRESUR,PSI,RESOPERNAME,RESOPERLIC,FIELD_SEQ) " +
                        " VALUES (?," + trantype + "," + sectrantype +
                        " ,?,?,?,?,?,?,?,?," + Convert.ToString(db.getfieldcropacres(farm.Text, (string)strary.GetValue(i), cropyear.Text), CultureInfo.InvariantCulture) + "," + Convert.ToString(mixitem.Cells["RATE_ACRE"].Value, CultureInfo.InvariantCulture) + "," + Convert.ToString((double)calcacres1 * per, CultureInfo.InvariantCulture) + "," + Convert.ToString(mixitem.Cells["CST_APPU"].Value, CultureInfo.InvariantCulture) + "," + Convert.ToString((double)discount.Value * per, CultureInfo.InvariantCulture) + "," +
                     Convert.ToString((double)calccst1 * per, CultureInfo.InvariantCulture) + ",?,100," + Convert.ToString(waterperacre.Value, CultureInfo.InvariantCulture) + "," + Convert.ToString(vehiclespeed.Value, CultureInfo.InvariantCulture) + ",?," + Convert.ToString(nozzlepressure.Value, CultureInfo.InvariantCulture) + "," + Convert.ToString(psi.Value, CultureInfo.InvariantCulture) + ",?,?,?)";

                    db.debugmessage(per + "-" + strsql);

                    cmd.Parameters.Clear();
                    // Each item row gets its own number from getnextsequence, separate from the
                    // header numbers kept in mixrecid.
                    cmd.Parameters.AddWithValue("?", db.getnextsequence());
                    cmd.Parameters.AddWithValue("?", dateval.Text);
                    cmd.Parameters.AddWithValue("?", cropyear.Text);
                    cmd.Parameters.AddWithValue("?", farm.Text);
                    cmd.Parameters.AddWithValue("?", (string)strary.GetValue(i));
                    cmd.Parameters.AddWithValue("?", Convert.ToString(mixitem.Cells["ITEMNAME"].Value));
                    // The i-th entry of mixrecid is the header row written for the same field,
                    // which ties this item row to it as TANK_TRAN.
                    cmd.Parameters.AddWithValue("?", (string)mixrecid.Text.Split("~".ToCharArray(), matches).GetValue(i));
                    cmd.Parameters.AddWithValue("?", batchlist.Text);
                    cmd.Parameters.AddWithValue("?", appmethodlist.Text);
                    cmd.Parameters.AddWithValue("?", notes.Text);
                    cmd.Parameters.AddWithValue("?", nozzle.Text);
                    cmd.Parameters.AddWithValue("?", resoperatorlist.Text);
                    cmd.Parameters.AddWithValue("?", restrictedlicense.Text);
                    cmd.Parameters.AddWithValue("?", (string)strseqary.GetValue(i));
                    cmd.CommandText = strsql;
                    da.InsertCommand = cmd;
                    da.InsertCommand.ExecuteNonQuery();
                }
				if (trancn == null) insrtcon.Close();
			}
		}
		/// <summary>
		/// Runs delete and re-insert through dbutil.intransaction, handing the connection and
		/// transaction to the three methods via trancn and tran. The finally block clears both,
		/// even when a step throws, so later calls go back to opening their own connections.
		/// </summary>
		private void updaterec()
		{
			new dbutil().intransaction("selmero", (cn, tx) =>
			{
				trancn = cn;
				tran = tx;
				try
				{
					deletetranrec();
					inserttranrec();
					insertchemrec();
				}
				finally
				{
					trancn = null;
					tran = null;
				}
			});
		}

		/// <summary>
		/// Removes the item rows whose TANK_TRAN equals trans_no first, then the row numbered
		/// trans_no itself. It uses the shared transaction when one is set.
		/// </summary>
		private void deletetranrec()
		{
			string strsql="";
			dbutil db=new dbutil();
			System.Data.OleDb.OleDbConnection cn = trancn ?? new System.Data.OleDb.OleDbConnection(db.getconnectionstring("selmero",false));

			if (trancn == null) cn.Open();
			
			strsql="delete from F_TRANS where TANK_TRAN=?";
			System.Data.OleDb.OleDbCommand cmd = cn.CreateCommand(); 
			cmd.Transaction = tran;
			cmd.CommandText =strsql;
			cmd.Parameters.AddWithValue("?", trans_no.Text);
			System.Data.OleDb.OleDbDataAdapter updDA = new System.Data.OleDb.OleDbDataAdapter();
			updDA.UpdateCommand=cmd;
			// The adapter only holds the command; ExecuteNonQuery runs the delete directly and
			// returns no rows.
			updDA.UpdateCommand.ExecuteNonQuery();
			
			strsql="delete from F_TRANS where TRANS_NO=?";
			cmd = cn.CreateCommand(); 
			cmd.Transaction = tran;
			cmd.CommandText =strsql;
			cmd.Parameters.AddWithValue("?", trans_no.Text);
			updDA = new System.Data.OleDb.OleDbDataAdapter();
			updDA.UpdateCommand=cmd;
			updDA.UpdateCommand.ExecuteNonQuery();
			if (trancn == null) cn.Close();
		}

		/// <summary>
		/// Writes one TRANS_TYPE 19 header row per field. Quantity, discount and total cost are
		/// scaled by that field's acre share, while rate and cost per acre are stored unscaled. Any
		/// extra columns chosen in the field work dialog are appended from fworkfields and
		/// fworkvalues.
		/// </summary>
		private void inserttranrec()
		{
			string strsql="";
			System.Data.OleDb.OleDbDataAdapter da;
			System.Data.OleDb.OleDbCommand cmd;
			string insrttablename="";

			string trantype="19";
			string sectrantype="0";
			insrttablename="f_trans";
			dbutil db=new dbutil();
			System.Data.OleDb.OleDbConnection insrtcon = trancn ?? new System.Data.OleDb.OleDbConnection(db.getconnectionstring("selmero",false));

			if (trancn == null) insrtcon.Open();
			cmd = insrtcon.CreateCommand(); 
			cmd.Transaction = tran;
			da = new System.Data.OleDb.OleDbDataAdapter();
            // Acres are summed over all fields first, because each field's share needs the total
            // before any row is written.
            int matches = Int32.Parse(numfields.Text);
            Array strary = field.Text.Split("~".ToCharArray(), matches);
            Array strseqary = field_seq.Text.Split("~".ToCharArray(), matches);
            int i;
            double totacres = 0.0; double per = 100;
            for (i = 0; i < matches; i++)
            {
                totacres += db.getfieldcropacres(farm.Text, (string)strary.GetValue(i), cropyear.Text);

            }
            for (i = 0; i < matches; i++)
            {
                //get %
                per = totacres > 0 ? db.getfieldcropacres(farm.Text, (string)strary.GetValue(i), cropyear.Text) / totacres : 0;

                string tranno = db.getnextsequence();
                // The first field resets mixrecid and each later one appends with a tilde. For
                // example, sequences A1 then A2 give "A1~A2", which insertchemrec splits again by
                // position.
                mixrecid.Text = (i > 0 ? mixrecid.Text + "~" : "") + tranno;
                // There are 12 placeholders: TRANS_NO, six text columns, NOTES, NOZ_TYPE and the
                // last three. They match the 12 parameters added below, in the same order.
                strsql = "insert into " + insrttablename + "(TRANS_NO,TRANS_TYPE,SECONDTYPE,[DATE],[YEAR],FARM,[FIELD],TANK_MIX,APP_METHOD,ACRE_APPLD,RATE_ACRE,TOT_QTY,COST_UNIT,DISCOUNT,TOT_COST,NOTES,[SHARE]," +
                    "H20_ACRE,VEH_SPEED,NOZ_TYPE,NOZ_PRESUR,PSI,RESOPERNAME,RESOPERLIC,FIELD_SEQ" + fworkfields.Text + ") " +
                 " VALUES (?," + trantype + "," + sectrantype +
                 " ,?,?,?,?,?,?," + Convert.ToString(db.getfieldcropacres(farm.Text, (string)strary.GetValue(i), cropyear.Text), CultureInfo.InvariantCulture) + "," + Convert.ToString(appunitperacre.Value, CultureInfo.InvariantCulture) + "," + Convert.ToString((double)qtyapplied.Value * per, CultureInfo.InvariantCulture) + "," + Convert.ToString(costperacre.Value, CultureInfo.InvariantCulture) + "," + Convert.ToString((double)discount.Value * per, CultureInfo.InvariantCulture) + "," +
                 Convert.ToString((double)tot_cost.Value * per, CultureInfo.InvariantCulture) + ",?,100," + Convert.ToString(waterperacre.Value, CultureInfo.InvariantCulture) + "," + Convert.ToString(vehiclespeed.Value, CultureInfo.InvariantCulture) + ",?," + Convert.ToString(nozzlepressure.Value, CultureInfo.InvariantCulture) + "," + Convert.ToString(psi.Value, CultureInfo.InvariantCulture) + ",?,?,?" + fworkvalues.Text + ")";

                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("?", tranno);
                cmd.Parameters.AddWithValue("?", dateval.Text);
                cmd.Parameters.AddWithValue("?", cropyear.Text);
                cmd.Parameters.AddWithValue("?", farm.Text);
                cmd.Parameters.AddWithValue("?", (string)strary.GetValue(i));
                cmd.Parameters.AddWithValue("?", batchlist.Text);
                cmd.Parameters.AddWithValue("?", appmethodlist.Text);
                cmd.Parameters.AddWithValue("?", notes.Text);
                cmd.Parameters.AddWithValue("?", nozzle.Text);
                cmd.Parameters.AddWithValue("?", resoperatorlist.Text);
                cmd.Parameters.AddWithValue("?", restrictedlicense.Text);
                cmd.Parameters.AddWithValue("?", (string)strseqary.GetValue(i));

                cmd.CommandText = strsql;
                da.InsertCommand = cmd;
                da.InsertCommand.ExecuteNonQuery();
            }
            if (trancn == null) insrtcon.Close();
		}

		/// <summary>
		/// Does nothing while no batch is chosen, so the grid keeps its previous rows. Otherwise it
		/// loads every F_CHEM row for the mix name and rebuilds the columns from the data. It hides
		/// them all and then shows the four that calctotalcost and insertchemrec read.
		/// </summary>
		private void fillmixlistgrid()
		{
			if (batchlist.Text=="") return;
			DataSet ds;
			string tablename="";
			string sqlstr="";

			mixlistgrid.ClearStructure();
			dbutil db=new dbutil();
			System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(db.getconnectionstring("selmero",false));

			cn.Open();
			System.Data.OleDb.OleDbCommand cmd = cn.CreateCommand(); 
			System.Data.OleDb.OleDbDataAdapter sqlDA = new System.Data.OleDb.OleDbDataAdapter();
			ds=new DataSet();
			tablename="F_CHEM";
			sqlstr="select * from " + tablename+" where mix_name=?";
			cmd.CommandText = sqlstr; 
			cmd.Parameters.AddWithValue("?", batchlist.Text);
			sqlDA.SelectCommand = cmd;
			sqlDA.Fill(ds, tablename);
			DataTable tb=ds.Tables[tablename];
        
			mixlistgrid.DataSource = ds.DefaultViewManager;
			mixlistgrid.DataMember=tablename;
			this.mixlistgrid.RetrieveStructure();
			int i=0;
			// Hiding every retrieved column first means only the four named below stay visible,
			// whatever else F_CHEM contains.
			for (i=0;i<this.mixlistgrid.RootTable.Columns.Count;i++)
			{
				GridEXColumn gxcol=this.mixlistgrid.RootTable.Columns.GetColumnInPosition(i);
				gxcol.Visible=false;
				gxcol.Selectable=false;
			}
			GridEXColumn col1;

			col1=mixlistgrid.RootTable.Columns["ITEMNAME"];
			col1.Caption="Item Name";
			col1.Visible=true;
			col1=mixlistgrid.RootTable.Columns["APP_UNIT"];
			col1.Caption="App Unit";
			col1.Visible=true;
			col1=mixlistgrid.RootTable.Columns["RATE_ACRE"];
			col1.Caption="Rate/Acre";
			col1.Visible=true;
			col1=mixlistgrid.RootTable.Columns["CST_APPU"];
			col1.Caption="Cost/Unit";
			col1.Visible=true;
			mixlistgrid.ColumnAutoResize=true;
			mixlistgrid.AutoSizeColumns();
			mixlistgrid.GroupByBoxVisible=false;
			cn.Close();
		}
		/// <summary>
		/// Recomputes the per-acre and total figures from the mix rows. For example, items with
		/// rates 2 and 1 and unit costs 3 and 5 give 3 units per acre and a cost of 11 per acre.
		/// With 40 acres and a discount of 20, the quantity is 120 and the total cost 420.
		/// </summary>
		private void calctotalcost()
		{
			if (batchlist.Text=="") return;
			// Handlers are detached so that writing the computed boxes below doesn't call this
			// method again. Removal works with a new delegate because delegates compare equal by
			// target and method.
			appunitperacre.ValueChanged-=new EventHandler(appunitperacre_ValueChanged);
			costperacre.ValueChanged-=new EventHandler(costperunit_ValueChanged);
			discount.ValueChanged-=new EventHandler(discount_ValueChanged);
			costperacre.ValueChanged-=new EventHandler(costperunit_ValueChanged);
			acresapplied.ValueChanged-=new EventHandler(acresapplied_ValueChanged);
			qtyapplied.ValueChanged-=new EventHandler(qtyapplied_ValueChanged);
			mixlistgrid.Row=0;
			// Reset to zero before summing so that repeated calls don't add onto the previous
			// result.
			appunitperacre.Value=0;
			foreach (GridEXRow mixitem in mixlistgrid.GetRows())
			{
				double incostperunit,perunit;
				incostperunit=(double)mixitem.Cells["RATE_ACRE"].Value;
				perunit=incostperunit;
				appunitperacre.Value=(double)appunitperacre.Value+(double)perunit;
			}
			costperacre.Value=0;
			foreach (GridEXRow mixitem in mixlistgrid.GetRows())
			{
				double incostperunit,costperunit,perunit;

				incostperunit=(double)mixitem.Cells["CST_APPU"].Value;
				costperunit=incostperunit;
				perunit=(double)costperunit*(double)mixitem.Cells["RATE_ACRE"].Value;
				costperacre.Value=(double)costperacre.Value+(double)perunit;
			}
			qtyapplied.Value=(double)appunitperacre.Value*(double)acresapplied.Value;
			// The discount is a flat amount taken off the whole application, not off the per-acre
			// cost.
			tot_cost.Value=((double)acresapplied.Value*(double)costperacre.Value)-(double)discount.Value;
			appunitperacre.ValueChanged+=new EventHandler(appunitperacre_ValueChanged);
			costperacre.ValueChanged+=new EventHandler(costperunit_ValueChanged);
			discount.ValueChanged+=new EventHandler(discount_ValueChanged);
			costperacre.ValueChanged+=new EventHandler(costperunit_ValueChanged);
			acresapplied.ValueChanged+=new EventHandler(acresapplied_ValueChanged);
			qtyapplied.ValueChanged+=new EventHandler(qtyapplied_ValueChanged);
		}

		private void acresapplied_Click(object sender, System.EventArgs e)
		{
		}

		private void appunitperacre_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Opens the field work dialog modally, passing context through its named controls with a
		/// single field. After it closes, the two shared strings are copied into fworkfields and
		/// fworkvalues for the next save. The three mainfrm strings are then cleared, so stale
		/// values don't reach another form.
		/// </summary>
		private void fieldwrkbtn_Click(object sender, System.EventArgs e)
		{
			fieldwork frm=new fieldwork();
			frm.StartPosition=FormStartPosition.CenterParent;
			frm.Controls["dateval"].Text=dateval.Text;
			frm.Controls["farm"].Text=farm.Text;
			frm.Controls["field"].Text=field.Text;
			frm.Controls["cropyear"].Text=cropyear.Text;
			frm.Controls["parentform"].Text="CHEM_APP";
			frm.Controls["recid"].Text=recid.Text;
            frm.Controls["numfields"].Text = "1";
			frm.ShowDialog(this);
			fworkfields.Text=mainfrm.ipcstr1;
			fworkvalues.Text=mainfrm.ipcstr2;
			mainfrm.ipcstr3="";
			mainfrm.ipcstr2="";
			mainfrm.ipcstr1="";
		}
		/// <summary>
		/// Loads the F_TRANS row numbered trans_no into recinfo and copies its columns into the
		/// controls. Leaves the form untouched when no row matches.
		/// </summary>
		private void fillrecinfo()
		{
			DataSet ds;
			string tablename="";
			string sqlstr="";

			recinfo.ClearStructure();
			dbutil db=new dbutil();
			System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(db.getconnectionstring("selmero",false));

			cn.Open();
			System.Data.OleDb.OleDbCommand cmd = cn.CreateCommand(); 
			System.Data.OleDb.OleDbDataAdapter sqlDA = new System.Data.OleDb.OleDbDataAdapter();
			ds=new DataSet();
			tablename="F_TRANS";
			sqlstr="SELECT * FROM " + tablename+" WHERE TRANS_NO=?";
			cmd.CommandText = sqlstr; 
			cmd.Parameters.AddWithValue("?", trans_no.Text);
			sqlDA.SelectCommand = cmd;
			sqlDA.Fill(ds, tablename);
			DataTable tb=ds.Tables[tablename];
        
			recinfo.DataSource = ds.DefaultViewManager;
			recinfo.DataMember=tablename;
			this.recinfo.RetrieveStructure();
			cn.Close();
			if (recinfo.RowCount>0)
			{
				recinfo.Row=0;
				recinfo.Col=0;
				

				trans_type.Text=recinfo.GetValue("TRANS_TYPE").ToString();
				secondtype.Text=recinfo.GetValue("SECONDTYPE").ToString();
				dateval.Text=recinfo.GetValue("DATE").ToString();
				cropyear.Text=recinfo.GetValue("YEAR").ToString();
				farm.Text=recinfo.GetValue("FARM").ToString();
				field.Text=recinfo.GetValue("FIELD").ToString();
                field_seq.Text = recinfo.GetValue("FIELD_SEQ").ToString();
				// Setting the batch fires batchlist_ValueChanged, which reloads the mix grid and
				// recomputes the amounts. The stored TOT_QTY, TOT_COST, RATE_ACRE and COST_UNIT
				// assigned after it then replace those computed values.
				batchlist.Text=recinfo.GetValue("TANK_MIX").ToString();
				appmethodlist.Text=recinfo.GetValue("APP_METHOD").ToString();
				qtyapplied.Value=recinfo.GetValue("TOT_QTY");
				tot_cost.Value=recinfo.GetValue("TOT_COST");
				acresapplied.Text=recinfo.GetValue("ACRE_APPLD").ToString();
				appunitperacre.Text=recinfo.GetValue("RATE_ACRE").ToString();
				costperacre.Text=recinfo.GetValue("COST_UNIT").ToString();
				discount.Text=recinfo.GetValue("DISCOUNT").ToString();
				notes.Text=recinfo.GetValue("NOTES").ToString();
				waterperacre.Text=recinfo.GetValue("H20_ACRE").ToString();
				vehiclespeed.Text=recinfo.GetValue("VEH_SPEED").ToString();
				nozzle.Text=recinfo.GetValue("NOZ_TYPE").ToString();
				nozzlepressure.Text=recinfo.GetValue("NOZ_PRESUR").ToString();
				psi.Text=recinfo.GetValue("PSI").ToString();
                resoperatorlist.Text = recinfo.GetValue("RESOPERNAME").ToString();
                restrictedlicense.Text = recinfo.GetValue("RESOPERLIC").ToString();


			}
		}

		/// <summary>
		/// Releases the designer container's components before the base form disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It sets the starting state seen before Load, including zeroed numeric
		/// boxes and numfields "1". It also wires the button, batch and method events, while the
		/// numeric boxes' ValueChanged handlers are attached in fert_batch_Load.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout batchlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fert_batch));
			Janus.Windows.GridEX.GridEXLayout appmethodlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout resoperatorlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			this.nozzle = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.waterperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cancelbtn = new Janus.Windows.EditControls.UIButton();
			this.savebtn = new Janus.Windows.EditControls.UIButton();
			this.discount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label7 = new System.Windows.Forms.Label();
			this.batchlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.tot_cost = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.costperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.qtyapplied = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.appunitperacre = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.acresapplied = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dateval = new Janus.Windows.CalendarCombo.CalendarCombo();
			this.fieldwrkbtn = new Janus.Windows.EditControls.UIButton();
			this.appmethodlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label17 = new System.Windows.Forms.Label();
			this.uiButton1 = new Janus.Windows.EditControls.UIButton();
			this.label19 = new System.Windows.Forms.Label();
			this.vehiclespeed = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.label20 = new System.Windows.Forms.Label();
			this.psi = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.notes = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label11 = new System.Windows.Forms.Label();
			this.nozzlepressure = new Janus.Windows.GridEX.EditControls.NumericEditBox();
			this.cropyear = new Janus.Windows.GridEX.EditControls.EditBox();
			this.field = new Janus.Windows.GridEX.EditControls.EditBox();
			this.farm = new Janus.Windows.GridEX.EditControls.EditBox();
			this.mixinfo = new Janus.Windows.GridEX.GridEX();
			this.mixlistgrid = new Janus.Windows.GridEX.GridEX();
			this.recid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label14 = new System.Windows.Forms.Label();
			this.fworkvalues = new Janus.Windows.GridEX.EditControls.EditBox();
			this.fworkfields = new Janus.Windows.GridEX.EditControls.EditBox();
			this.mixrecid = new Janus.Windows.GridEX.EditControls.EditBox();
			this.secondtype = new Janus.Windows.GridEX.EditControls.EditBox();
			this.trans_type = new Janus.Windows.GridEX.EditControls.EditBox();
			this.trans_no = new Janus.Windows.GridEX.EditControls.EditBox();
			this.recinfo = new Janus.Windows.GridEX.GridEX();
			this.restrictedbox = new Janus.Windows.EditControls.UIGroupBox();
			this.resoperatorlist = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.restrictedlicense = new Janus.Windows.GridEX.EditControls.EditBox();
			this.restrictedoperator = new Janus.Windows.GridEX.EditControls.EditBox();
			this.field_seq = new Janus.Windows.GridEX.EditControls.EditBox();
			this.numfields = new Janus.Windows.GridEX.EditControls.EditBox();
			((System.ComponentModel.ISupportInitialize)(this.batchlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.appmethodlist)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mixinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mixlistgrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recinfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.restrictedbox)).BeginInit();
			this.restrictedbox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.resoperatorlist)).BeginInit();
			this.SuspendLayout();
			// 
			// nozzle
			// 
			this.nozzle.Location = new System.Drawing.Point(306, 109);
			this.nozzle.Name = "nozzle";
			this.nozzle.Size = new System.Drawing.Size(104, 20);
			this.nozzle.TabIndex = 14;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(233, 112);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(69, 13);
			this.label15.TabIndex = 268;
			this.label15.Text = "Nozzle Type:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(236, 63);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(66, 13);
			this.label16.TabIndex = 267;
			this.label16.Text = "Water/Acre:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// waterperacre
			// 
			this.waterperacre.BackColor = System.Drawing.Color.White;
			this.waterperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.waterperacre.FormatString = "N1";
			this.waterperacre.Location = new System.Drawing.Point(306, 60);
			this.waterperacre.MaxLength = 20;
			this.waterperacre.Name = "waterperacre";
			this.waterperacre.Size = new System.Drawing.Size(81, 20);
			this.waterperacre.TabIndex = 11;
			this.waterperacre.Text = "0.0";
			this.waterperacre.Value = 0;
			this.waterperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 197);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(38, 13);
			this.label9.TabIndex = 262;
			this.label9.Text = "Notes:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cancelbtn
			// 
			this.cancelbtn.Location = new System.Drawing.Point(239, 291);
			this.cancelbtn.Name = "cancelbtn";
			this.cancelbtn.Size = new System.Drawing.Size(79, 27);
			this.cancelbtn.TabIndex = 20;
			this.cancelbtn.Text = "Cancel";
			this.cancelbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
			// 
			// savebtn
			// 
			this.savebtn.Location = new System.Drawing.Point(132, 291);
			this.savebtn.Name = "savebtn";
			this.savebtn.Size = new System.Drawing.Size(79, 27);
			this.savebtn.TabIndex = 19;
			this.savebtn.Text = "Save";
			this.savebtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
			// 
			// discount
			// 
			this.discount.BackColor = System.Drawing.Color.White;
			this.discount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.discount.FormatString = "N2";
			this.discount.Location = new System.Drawing.Point(97, 151);
			this.discount.MaxLength = 6;
			this.discount.Name = "discount";
			this.discount.Size = new System.Drawing.Size(99, 20);
			this.discount.TabIndex = 6;
			this.discount.Text = "0.00";
			this.discount.Value = 0;
			this.discount.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(42, 154);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(52, 13);
			this.label7.TabIndex = 251;
			this.label7.Text = "Discount:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// batchlist
			// 
			batchlist_DesignTimeLayout.LayoutString = resources.GetString("batchlist_DesignTimeLayout.LayoutString");
			this.batchlist.DesignTimeLayout = batchlist_DesignTimeLayout;
			this.batchlist.Location = new System.Drawing.Point(96, 11);
			this.batchlist.Name = "batchlist";
			this.batchlist.SelectedIndex = -1;
			this.batchlist.SelectedItem = null;
			this.batchlist.Size = new System.Drawing.Size(135, 20);
			this.batchlist.TabIndex = 0;
			this.batchlist.ValueChanged += new System.EventHandler(this.batchlist_ValueChanged);
			// 
			// tot_cost
			// 
			this.tot_cost.BackColor = System.Drawing.Color.White;
			this.tot_cost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tot_cost.FormatString = "N2";
			this.tot_cost.Location = new System.Drawing.Point(98, 174);
			this.tot_cost.MaxLength = 3;
			this.tot_cost.Name = "tot_cost";
			this.tot_cost.Size = new System.Drawing.Size(99, 20);
			this.tot_cost.TabIndex = 7;
			this.tot_cost.Text = "0.00";
			this.tot_cost.Value = 0;
			this.tot_cost.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// costperacre
			// 
			this.costperacre.BackColor = System.Drawing.Color.White;
			this.costperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.costperacre.FormatString = "N3";
			this.costperacre.Location = new System.Drawing.Point(97, 127);
			this.costperacre.MaxLength = 20;
			this.costperacre.Name = "costperacre";
			this.costperacre.Size = new System.Drawing.Size(99, 20);
			this.costperacre.TabIndex = 5;
			this.costperacre.Text = "0.000";
			this.costperacre.Value = 0;
			this.costperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// qtyapplied
			// 
			this.qtyapplied.BackColor = System.Drawing.Color.White;
			this.qtyapplied.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.qtyapplied.FormatString = "N3";
			this.qtyapplied.Location = new System.Drawing.Point(97, 105);
			this.qtyapplied.MaxLength = 20;
			this.qtyapplied.Name = "qtyapplied";
			this.qtyapplied.Size = new System.Drawing.Size(99, 20);
			this.qtyapplied.TabIndex = 4;
			this.qtyapplied.Text = "0.000";
			this.qtyapplied.Value = 0;
			this.qtyapplied.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// appunitperacre
			// 
			this.appunitperacre.BackColor = System.Drawing.Color.White;
			this.appunitperacre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.appunitperacre.FormatString = "N3";
			this.appunitperacre.Location = new System.Drawing.Point(97, 82);
			this.appunitperacre.MaxLength = 20;
			this.appunitperacre.Name = "appunitperacre";
			this.appunitperacre.Size = new System.Drawing.Size(99, 20);
			this.appunitperacre.TabIndex = 3;
			this.appunitperacre.Text = "0.000";
			this.appunitperacre.Value = 0;
			this.appunitperacre.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.appunitperacre.Click += new System.EventHandler(this.appunitperacre_Click);
			// 
			// acresapplied
			// 
			this.acresapplied.BackColor = System.Drawing.Color.White;
			this.acresapplied.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.acresapplied.FormatString = "N3";
			this.acresapplied.Location = new System.Drawing.Point(97, 60);
			this.acresapplied.MaxLength = 20;
			this.acresapplied.Name = "acresapplied";
			this.acresapplied.Size = new System.Drawing.Size(99, 20);
			this.acresapplied.TabIndex = 2;
			this.acresapplied.Text = "0.000";
			this.acresapplied.Value = 0;
			this.acresapplied.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			this.acresapplied.Click += new System.EventHandler(this.acresapplied_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(37, 177);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(58, 13);
			this.label10.TabIndex = 244;
			this.label10.Text = "Total Cost:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(36, 130);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(58, 13);
			this.label5.TabIndex = 243;
			this.label5.Text = "Cost/Acre:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 108);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(87, 13);
			this.label6.TabIndex = 242;
			this.label6.Text = "Quantity Applied:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(15, 85);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(76, 13);
			this.label4.TabIndex = 241;
			this.label4.Text = "Quantity/Acre:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(18, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 13);
			this.label2.TabIndex = 240;
			this.label2.Text = "Acres Applied:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(55, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 13);
			this.label1.TabIndex = 239;
			this.label1.Text = "Batch:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(24, 38);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(71, 13);
			this.label3.TabIndex = 238;
			this.label3.Text = "Date Applied:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// dateval
			// 
			this.dateval.DropDownCalendar.Name = "";
			this.dateval.Location = new System.Drawing.Point(98, 34);
			this.dateval.Name = "dateval";
			this.dateval.Size = new System.Drawing.Size(98, 20);
			this.dateval.TabIndex = 1;
			// 
			// fieldwrkbtn
			// 
			this.fieldwrkbtn.Location = new System.Drawing.Point(306, 234);
			this.fieldwrkbtn.Name = "fieldwrkbtn";
			this.fieldwrkbtn.Size = new System.Drawing.Size(86, 22);
			this.fieldwrkbtn.TabIndex = 18;
			this.fieldwrkbtn.Text = "Field Work";
			this.fieldwrkbtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.fieldwrkbtn.Click += new System.EventHandler(this.fieldwrkbtn_Click);
			// 
			// appmethodlist
			// 
			appmethodlist_DesignTimeLayout.LayoutString = resources.GetString("appmethodlist_DesignTimeLayout.LayoutString");
			this.appmethodlist.DesignTimeLayout = appmethodlist_DesignTimeLayout;
			this.appmethodlist.Location = new System.Drawing.Point(306, 34);
			this.appmethodlist.Name = "appmethodlist";
			this.appmethodlist.SelectedIndex = -1;
			this.appmethodlist.SelectedItem = null;
			this.appmethodlist.Size = new System.Drawing.Size(104, 20);
			this.appmethodlist.TabIndex = 9;
			this.appmethodlist.ValueChanged += new System.EventHandler(this.appmethodlist_ValueChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(234, 37);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(68, 13);
			this.label17.TabIndex = 279;
			this.label17.Text = "App Method:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// uiButton1
			// 
			this.uiButton1.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
			this.uiButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uiButton1.Location = new System.Drawing.Point(416, 34);
			this.uiButton1.Name = "uiButton1";
			this.uiButton1.Size = new System.Drawing.Size(22, 22);
			this.uiButton1.TabIndex = 283;
			this.uiButton1.TabStop = false;
			this.uiButton1.Text = "...";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(223, 86);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(79, 13);
			this.label19.TabIndex = 286;
			this.label19.Text = "Vehicle Speed:";
			this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// vehiclespeed
			// 
			this.vehiclespeed.BackColor = System.Drawing.Color.White;
			this.vehiclespeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.vehiclespeed.FormatString = "N0";
			this.vehiclespeed.Location = new System.Drawing.Point(306, 83);
			this.vehiclespeed.MaxLength = 3;
			this.vehiclespeed.Name = "vehiclespeed";
			this.vehiclespeed.Size = new System.Drawing.Size(35, 20);
			this.vehiclespeed.TabIndex = 12;
			this.vehiclespeed.Text = "0";
			this.vehiclespeed.Value = 0;
			this.vehiclespeed.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(347, 86);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(27, 13);
			this.label20.TabIndex = 288;
			this.label20.Text = "PSI:";
			this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// psi
			// 
			this.psi.BackColor = System.Drawing.Color.White;
			this.psi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.psi.FormatString = "N0";
			this.psi.Location = new System.Drawing.Point(375, 83);
			this.psi.MaxLength = 3;
			this.psi.Name = "psi";
			this.psi.Size = new System.Drawing.Size(35, 20);
			this.psi.TabIndex = 13;
			this.psi.Text = "0";
			this.psi.Value = 0;
			this.psi.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// notes
			// 
			this.notes.Location = new System.Drawing.Point(8, 213);
			this.notes.Multiline = true;
			this.notes.Name = "notes";
			this.notes.Size = new System.Drawing.Size(223, 65);
			this.notes.TabIndex = 17;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(216, 138);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(86, 13);
			this.label11.TabIndex = 290;
			this.label11.Text = "Nozzle Pressure:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// nozzlepressure
			// 
			this.nozzlepressure.BackColor = System.Drawing.Color.White;
			this.nozzlepressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nozzlepressure.FormatString = "N0";
			this.nozzlepressure.Location = new System.Drawing.Point(306, 135);
			this.nozzlepressure.MaxLength = 3;
			this.nozzlepressure.Name = "nozzlepressure";
			this.nozzlepressure.Size = new System.Drawing.Size(35, 20);
			this.nozzlepressure.TabIndex = 15;
			this.nozzlepressure.Text = "0";
			this.nozzlepressure.Value = 0;
			this.nozzlepressure.ValueType = Janus.Windows.GridEX.NumericEditValueType.Double;
			// 
			// cropyear
			// 
			this.cropyear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.cropyear.Location = new System.Drawing.Point(380, 262);
			this.cropyear.Name = "cropyear";
			this.cropyear.Size = new System.Drawing.Size(58, 20);
			this.cropyear.TabIndex = 340;
			this.cropyear.Visible = false;
			// 
			// field
			// 
			this.field.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.field.Location = new System.Drawing.Point(308, 262);
			this.field.Name = "field";
			this.field.Size = new System.Drawing.Size(66, 20);
			this.field.TabIndex = 339;
			this.field.Visible = false;
			// 
			// farm
			// 
			this.farm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.farm.Location = new System.Drawing.Point(234, 262);
			this.farm.Name = "farm";
			this.farm.Size = new System.Drawing.Size(68, 20);
			this.farm.TabIndex = 338;
			this.farm.Visible = false;
			// 
			// mixinfo
			// 
			this.mixinfo.CardWidth = 178;
			this.mixinfo.GroupByBoxVisible = false;
			this.mixinfo.Location = new System.Drawing.Point(324, 253);
			this.mixinfo.Name = "mixinfo";
			this.mixinfo.Size = new System.Drawing.Size(369, 74);
			this.mixinfo.TabIndex = 341;
			this.mixinfo.TabStop = false;
			this.mixinfo.Visible = false;
			// 
			// mixlistgrid
			// 
			this.mixlistgrid.Location = new System.Drawing.Point(444, 112);
			this.mixlistgrid.Name = "mixlistgrid";
			this.mixlistgrid.Size = new System.Drawing.Size(265, 215);
			this.mixlistgrid.TabIndex = 377;
			// 
			// recid
			// 
			this.recid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.recid.Location = new System.Drawing.Point(346, 208);
			this.recid.Name = "recid";
			this.recid.Size = new System.Drawing.Size(75, 20);
			this.recid.TabIndex = 378;
			this.recid.Visible = false;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.ForeColor = System.Drawing.Color.Green;
			this.label14.Location = new System.Drawing.Point(441, 90);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(87, 13);
			this.label14.TabIndex = 379;
			this.label14.Text = "Batch Details:";
			this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// fworkvalues
			// 
			this.fworkvalues.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.fworkvalues.Location = new System.Drawing.Point(465, 297);
			this.fworkvalues.Name = "fworkvalues";
			this.fworkvalues.Size = new System.Drawing.Size(209, 20);
			this.fworkvalues.TabIndex = 532;
			this.fworkvalues.Visible = false;
			// 
			// fworkfields
			// 
			this.fworkfields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.fworkfields.Location = new System.Drawing.Point(466, 273);
			this.fworkfields.Name = "fworkfields";
			this.fworkfields.Size = new System.Drawing.Size(210, 20);
			this.fworkfields.TabIndex = 531;
			this.fworkfields.Visible = false;
			// 
			// mixrecid
			// 
			this.mixrecid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.mixrecid.Location = new System.Drawing.Point(363, 182);
			this.mixrecid.Name = "mixrecid";
			this.mixrecid.Size = new System.Drawing.Size(75, 20);
			this.mixrecid.TabIndex = 533;
			this.mixrecid.Visible = false;
			// 
			// secondtype
			// 
			this.secondtype.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.secondtype.Location = new System.Drawing.Point(156, 307);
			this.secondtype.Name = "secondtype";
			this.secondtype.Size = new System.Drawing.Size(68, 20);
			this.secondtype.TabIndex = 536;
			this.secondtype.Visible = false;
			// 
			// trans_type
			// 
			this.trans_type.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.trans_type.Location = new System.Drawing.Point(82, 307);
			this.trans_type.Name = "trans_type";
			this.trans_type.Size = new System.Drawing.Size(68, 20);
			this.trans_type.TabIndex = 535;
			this.trans_type.Visible = false;
			// 
			// trans_no
			// 
			this.trans_no.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.trans_no.Location = new System.Drawing.Point(8, 307);
			this.trans_no.Name = "trans_no";
			this.trans_no.Size = new System.Drawing.Size(68, 20);
			this.trans_no.TabIndex = 534;
			this.trans_no.Visible = false;
			// 
			// recinfo
			// 
			this.recinfo.CardWidth = 385;
			this.recinfo.Location = new System.Drawing.Point(715, 1);
			this.recinfo.Name = "recinfo";
			this.recinfo.Size = new System.Drawing.Size(411, 372);
			this.recinfo.TabIndex = 538;
			this.recinfo.View = Janus.Windows.GridEX.View.CardView;
			this.recinfo.Visible = false;
			// 
			// restrictedbox
			// 
			this.restrictedbox.BorderColor = System.Drawing.Color.Red;
			this.restrictedbox.Controls.Add(this.resoperatorlist);
			this.restrictedbox.Controls.Add(this.label26);
			this.restrictedbox.Controls.Add(this.label27);
			this.restrictedbox.Controls.Add(this.restrictedlicense);
			this.restrictedbox.Controls.Add(this.restrictedoperator);
			this.restrictedbox.ForeColor = System.Drawing.Color.Red;
			this.restrictedbox.Location = new System.Drawing.Point(447, 12);
			this.restrictedbox.Name = "restrictedbox";
			this.restrictedbox.Size = new System.Drawing.Size(262, 60);
			this.restrictedbox.TabIndex = 552;
			this.restrictedbox.Text = "Chemical Use Details";
			this.restrictedbox.TextOffset = 3;
			// 
			// resoperatorlist
			// 
			resoperatorlist_DesignTimeLayout.LayoutString = resources.GetString("resoperatorlist_DesignTimeLayout.LayoutString");
			this.resoperatorlist.DesignTimeLayout = resoperatorlist_DesignTimeLayout;
			this.resoperatorlist.Location = new System.Drawing.Point(75, 15);
			this.resoperatorlist.Name = "resoperatorlist";
			this.resoperatorlist.SelectedIndex = -1;
			this.resoperatorlist.SelectedItem = null;
			this.resoperatorlist.Size = new System.Drawing.Size(147, 20);
			this.resoperatorlist.TabIndex = 391;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label26.Location = new System.Drawing.Point(20, 38);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(49, 13);
			this.label26.TabIndex = 390;
			this.label26.Text = "Lic Num:";
			this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label27.Location = new System.Drawing.Point(5, 18);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(64, 13);
			this.label27.TabIndex = 389;
			this.label27.Text = "Oper Name:";
			this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// restrictedlicense
			// 
			this.restrictedlicense.Location = new System.Drawing.Point(75, 36);
			this.restrictedlicense.Name = "restrictedlicense";
			this.restrictedlicense.Size = new System.Drawing.Size(147, 20);
			this.restrictedlicense.TabIndex = 21;
			// 
			// restrictedoperator
			// 
			this.restrictedoperator.Location = new System.Drawing.Point(228, 15);
			this.restrictedoperator.Name = "restrictedoperator";
			this.restrictedoperator.Size = new System.Drawing.Size(120, 20);
			this.restrictedoperator.TabIndex = 20;
			this.restrictedoperator.Visible = false;
			// 
			// field_seq
			// 
			this.field_seq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.field_seq.Location = new System.Drawing.Point(324, 291);
			this.field_seq.Name = "field_seq";
			this.field_seq.Size = new System.Drawing.Size(128, 20);
			this.field_seq.TabIndex = 553;
			this.field_seq.Visible = false;
			// 
			// numfields
			// 
			this.numfields.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.numfields.Location = new System.Drawing.Point(363, 151);
			this.numfields.Name = "numfields";
			this.numfields.Size = new System.Drawing.Size(66, 20);
			this.numfields.TabIndex = 571;
			this.numfields.Text = "1";
			this.numfields.Visible = false;
			// 
			// fert_batch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(721, 330);
			this.Controls.Add(this.numfields);
			this.Controls.Add(this.field_seq);
			this.Controls.Add(this.restrictedbox);
			this.Controls.Add(this.recinfo);
			this.Controls.Add(this.mixrecid);
			this.Controls.Add(this.fworkvalues);
			this.Controls.Add(this.fworkfields);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.recid);
			this.Controls.Add(this.mixlistgrid);
			this.Controls.Add(this.cropyear);
			this.Controls.Add(this.field);
			this.Controls.Add(this.farm);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.nozzlepressure);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.psi);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.vehiclespeed);
			this.Controls.Add(this.uiButton1);
			this.Controls.Add(this.appmethodlist);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.fieldwrkbtn);
			this.Controls.Add(this.nozzle);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.waterperacre);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.notes);
			this.Controls.Add(this.cancelbtn);
			this.Controls.Add(this.savebtn);
			this.Controls.Add(this.discount);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.batchlist);
			this.Controls.Add(this.tot_cost);
			this.Controls.Add(this.costperacre);
			this.Controls.Add(this.qtyapplied);
			this.Controls.Add(this.appunitperacre);
			this.Controls.Add(this.acresapplied);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.dateval);
			this.Controls.Add(this.mixinfo);
			this.Controls.Add(this.secondtype);
			this.Controls.Add(this.trans_type);
			this.Controls.Add(this.trans_no);
			this.Name = "fert_batch";
			this.Text = "Fertilizer Batch Application...";
			this.Load += new System.EventHandler(this.fert_batch_Load);
			((System.ComponentModel.ISupportInitialize)(this.batchlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.appmethodlist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mixinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mixlistgrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recinfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.restrictedbox)).EndInit();
			this.restrictedbox.ResumeLayout(false);
			this.restrictedbox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.resoperatorlist)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
