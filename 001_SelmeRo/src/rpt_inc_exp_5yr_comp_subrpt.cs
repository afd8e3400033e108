/*
 * A subreport that reads rows from a DataReader and copies each row into its fields by name,
 * showing AMT in currency format on one detail line. SetParameters has to store the connection and
 * query strings before ReportStart builds the reader from them. DataInitialize then opens the
 * reader, each DataFetch reads one row or sets EOF, and ReportEnd closes the reader.
 */
using System;
using dbAutoTrack.DataReports;
using dbAutoTrack.DataReports.Design;
using dbAutoTrack.DataReports.Export;
using dbAutoTrack.DataReports.Export.Design;

namespace selmero
{
	/// <summary>
	/// Summary description for rpt_inc_exp_5yr_comp_subrpt.
	/// </summary>
	public partial class rpt_inc_exp_5yr_comp_subrpt : dbATReport
	{
		private Detail Detail;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private string _datapath;
		private string _querystring;
		private string _connstring;
		private dbATTextBox dbATTextBox2;
		private DataReader _reader;

	//constructor
		public rpt_inc_exp_5yr_comp_subrpt()
		{
			InitializeComponent();
		}

	// Clean up any resources being used. 
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void GroupHeader1_Initialize(object sender, System.EventArgs e)
		{}

		private void GroupFooter1_Initialize(object sender, System.EventArgs e)
		{}

	#region Report Events Code
		private void rpt_inc_exp_5yr_comp_subrpt_ReportStart(object sender, System.EventArgs e)
		{
			_reader = new DataReader();

			//open data reader instance
			_reader.SetQueryString(_connstring,_querystring);
		}
		
		private void rpt_inc_exp_5yr_comp_subrpt_ReportEnd(object sender, System.EventArgs e)
		{
			_reader.Close(true);  
		}
		#endregion

	#region Section Events Code
		private void Detail_Initialize(object sender, System.EventArgs e)
		{
		}
		#endregion

	#region Field Events Code

		private void rpt_inc_exp_5yr_comp_subrpt_DataInitialize(object sender, System.EventArgs e)
		{
			_reader.Open(); //open the data reader 
		}

		private void rpt_inc_exp_5yr_comp_subrpt_DataFetch(object sender, System.EventArgs e)
		{
			if (_reader.Read()) //if you have data available.
			{
				foreach(dbATField dr_field in this.Fields)
				{
					// Each field takes the column whose name equals the field's Name.
					dr_field.Value=_reader[dr_field.Name];
				}
			}
			else
			{
				// When Read finds no further row, EOF ends fetching; with an empty result this
				// happens on the first fetch.
				base.EOF = true; //set the EOF property to true
			}
		}
		#endregion

		/// <summary>
		/// The values are only stored here and are used when ReportStart next runs.
		/// </summary>
		internal void SetParameters(string connstring, string querystring)
		{
			_connstring = connstring;
			_querystring = querystring;
		}
	}
}
