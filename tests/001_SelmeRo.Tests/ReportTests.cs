using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using dbAutoTrack.DataReports;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The account report as rptctl_account runs it: rpt_account reads its rows through the
	/// program's DataReader from a ledger in the Jet stand-in, groups them by account, totals and
	/// pages them.
	/// </summary>
	public class ReportTests : IDisposable
	{
		readonly string edb = Path.Combine(Path.GetTempPath(), "reporttests-" + Guid.NewGuid().ToString("N") + ".edb");

		public void Dispose()
		{
			File.Delete(edb);
		}

		static void Exec(DbConnection c, string sql)
		{
			using (DbCommand cmd = Jet.Command(c, sql))
				cmd.ExecuteNonQuery();
		}

		static double Value(Section s, string box)
		{
			foreach (dbATControl c in s.Controls)
				if (c.Name == box) return Convert.ToDouble(((dbATTextBox)c).Value);
			throw new ArgumentException(box);
		}

		[Fact]
		public void AccountReportTotalsEachAccountAndCountsItsPages()
		{
			// 40 sales rows of 2.50 to 10.00 (250.00) and 40 feed rows of 1.00 to 4.00 (100.00):
			// more than one page of 14-unit rows, less than two.
			string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + edb;
			File.WriteAllBytes(edb, new byte[0]);
			using (DbConnection c = Jet.Open(cs))
			{
				Exec(c, "CREATE TABLE TRN (SEQ LONG, ACCT TEXT(50), AMT DOUBLE)");
				for (int i = 0; i < 80; i++)
					Exec(c, "INSERT INTO TRN (SEQ, ACCT, AMT) VALUES (" + i + ", '" + (i < 40 ? "4000 - Sales" : "5000 - Feed") + "', " + (i % 4 + 1) * (i < 40 ? 2.5 : 1) + ")");
			}
			string sql = "select ACCT AS TRNACCTNAME, '01/15/2024' AS TRNDATE, SEQ AS TRNNUM, '' AS TRNVENDOR, 0 AS TRN_QTY, AMT AS TRNAMTSUM, '' AS TRNMEMO, 0 AS BEGBAL, 0 AS ENDBAL, SEQ AS ACCTSEQ, 'ACOUNT' AS ACCTTABLE from TRN order by ACCT, SEQ";
			rpt_account rpt = new rpt_account("01/31/2024", "01/01/2024", "01/31/2024", "Test Farm", "Sales Account Report", cs, sql, false, false, "");
			ExternalDataSource ds = new ExternalDataSource();
			ds.AddDataFieldSchema("TRNACCTNAME", TypeCode.String);
			ds.AddDataFieldSchema("TRNDATE", TypeCode.String);
			ds.AddDataFieldSchema("TRNNUM", TypeCode.String);
			ds.AddDataFieldSchema("TRNVENDOR", TypeCode.String);
			ds.AddDataFieldSchema("TRN_QTY", TypeCode.Double);
			ds.AddDataFieldSchema("TRNAMTSUM", TypeCode.Double);
			ds.AddDataFieldSchema("TRNMEMO", TypeCode.String);
			ds.AddDataFieldSchema("BEGBAL", TypeCode.Double);
			ds.AddDataFieldSchema("ENDBAL", TypeCode.Double);
			ds.AddDataFieldSchema("ACCTSEQ", TypeCode.String);
			ds.AddDataFieldSchema("ACCTTABLE", TypeCode.String);
			rpt.DataSource = ds;
			rpt.PageSetting.Margins.Left = .25f;
			rpt.PageSetting.Margins.Top = .25f;

			// Each account's footer is laid out after the next account's first row is read, and
			// still sees its own account.
			List<string> totals = new List<string>();
			foreach (Section s in rpt.Sections)
			{
				Section section = s;
				if (s is GroupFooter)
					s.Initialize += delegate { totals.Add(rpt.GetCurrentDBValue("TRNACCTNAME") + " " + Value(section, "acctsubtotal")); };
				if (s is ReportFooter)
					s.Initialize += delegate { totals.Add("all " + Value(section, "rptgrandtotal")); };
			}
			rpt.Generate();

			// The viewer that rpt_viewer holds.
			dbAutoTrack.DataReports.Viewer.PrintViewer viewer = new dbAutoTrack.DataReports.Viewer.PrintViewer();
			viewer.Document = rpt.Document;
			Assert.Equal(new[] { "4000 - Sales 250", "5000 - Feed 100", "all 350" }, totals);
			Assert.Equal("1/2", viewer.PagesInfoText);
		}
	}
}
