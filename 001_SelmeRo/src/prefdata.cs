/*
 * Loads the payroll tax and overtime columns of the sysdata table into payrollgrid when the form
 * loads, shown one record at a time as a card, then centers the form on its parent. The
 * constructor's InitializeComponent call creates both grids and attaches the Load handler;
 * checkgrid is laid out but not filled here.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace selmero
{

public class prefdata : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;

	private Janus.Windows.GridEX.GridEX payrollgrid;
	private Janus.Windows.GridEX.GridEX checkgrid;

	public prefdata()
	{
		InitializeComponent();
	}


private void   prefdata_Load( object sender,EventArgs e)
{
	string                   sSql="";
	string table = "";
	DataSet                            ds;

	table = "sysdata";

	// Drops any earlier column layout so that RetrieveStructure below rebuilds the columns from
	// this query's schema.
	payrollgrid.ClearStructure();

	   dbutil db = new dbutil();
	   System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(db.getconnectionstring("selmero", false));
	   cn.Open();
	   System.Data.OleDb.OleDbCommand cmd = cn.CreateCommand();
	   System.Data.OleDb.OleDbDataAdapter myda = new System.Data.OleDb.OleDbDataAdapter();
	   ds=new DataSet();

	   sSql = "select FICA_EMPL,MEDI_EMPL,FICA,MEDICARE,STATE_TAX,FED_TAX,MISC_TAX,RETIREMENT,TRACK_LIAB,OVERTYPE,OVERTIME from " + table;
		cmd.CommandText = sSql;
		myda.SelectCommand = cmd;
		myda.Fill(ds, table);


	   DataTable dt = ds.Tables[table];


	   payrollgrid.DataSource = ds.DefaultViewManager;
		payrollgrid.DataMember = table;
		payrollgrid.RetrieveStructure();
		cn.Close();

		// Parent must be set before Load. Integer halves center the form, e.g. an 800-wide parent
		// and a 400-wide form give Left 200.
		this.Left=this.Parent.Width/2 - this.Width/2;
		this.Top=this.Parent.Height/2 - this.Height/2;


}


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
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

	private void InitializeComponent()
	{
		this.payrollgrid = new Janus.Windows.GridEX.GridEX();
		this.checkgrid = new Janus.Windows.GridEX.GridEX();
		((System.ComponentModel.ISupportInitialize)(this.payrollgrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.checkgrid)).BeginInit();
		this.SuspendLayout();
		// 
		// payrollgrid
		// 
		this.payrollgrid.CardWidth = 368;
		this.payrollgrid.Location = new System.Drawing.Point(0, 12);
		this.payrollgrid.Name = "payrollgrid";
		this.payrollgrid.Size = new System.Drawing.Size(394, 227);
		this.payrollgrid.TabIndex = 0;
		this.payrollgrid.View = Janus.Windows.GridEX.View.SingleCard;
		// 
		// checkgrid
		// 
		this.checkgrid.CardWidth = 368;
		this.checkgrid.Location = new System.Drawing.Point(0, 245);
		this.checkgrid.Name = "checkgrid";
		this.checkgrid.Size = new System.Drawing.Size(394, 134);
		this.checkgrid.TabIndex = 1;
		this.checkgrid.View = Janus.Windows.GridEX.View.SingleCard;
		// 
		// prefdata
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(396, 596);
		this.Controls.Add(this.checkgrid);
		this.Controls.Add(this.payrollgrid);
		this.Name = "prefdata";
		this.Text = "Preferences - RAW";
		this.Load += new System.EventHandler(this.prefdata_Load);
		((System.ComponentModel.ISupportInitialize)(this.payrollgrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.checkgrid)).EndInit();
		this.ResumeLayout(false);

	}
	#endregion





}

}
