using System;
using System.Data.Common;
using System.Windows.Forms;
using selmero;

namespace SelmeRo.Tests
{
	static partial class Session
	{
		/// <summary>
		/// The ledger of that company name, the current ledger from now on; returns its DIRNAME. The
		/// first call for a name makes the ledger through the New Ledger dialog (ledgerfrm) as a user
		/// does: the company name, a zip code (the start asks again while it is empty), the year
		/// beginning January 1 of this year, Save. Then mainfrm's session fields are set from the
		/// ledger's row as the ledger combo sets them when the ledger is chosen.
		/// </summary>
		public static string Ledger(string name)
		{
			Start();
			dbutil db = new dbutil();
			string seq = find(db, name);
			if (seq == null)
			{
				using (ledgerfrm f = new ledgerfrm())
				{
					f.Text = "New Ledger";
					f.Show();
					Dialogs.Find<Control>(f, "dba").Text = name;
					Dialogs.Find<Control>(f, "zip").Text = "55555";
					Dialogs.Click(f, "savebtn");
				}
				seq = find(db, name);
			}
			using (DbConnection c = Jet.Open(db.getconnectionstring("selmero", false)))
			using (DbDataReader r = Jet.Command(c, "select DBA,DIRNAME,SEQUENCE,CASHACC,YEARTYPE,BEGDATE,ENDDATE from ledger where [SEQUENCE]=?", seq).ExecuteReader())
			{
				r.Read();
				// mainfrm.ledgercombo_ValueChanged, from the combo's row of that ledger
				mainfrm.currentledger = r["DIRNAME"].ToString();
				mainfrm.currentledgerdba = r["DBA"].ToString();
				mainfrm.currentledgerseq = r["SEQUENCE"].ToString();
				mainfrm.currentledgerbegdate = r["BEGDATE"].ToString();
				mainfrm.currentledgerenddate = r["ENDDATE"].ToString();
				mainfrm.currentledgercashacc = r["CASHACC"].ToString();
			}
			// fillledgeryearcombo chooses "Current", whose dates are read back from the ledger's row
			// (ledgeryearcombo_ValueChanged), and the ledger is stamped last used
			mainfrm.currentledgeryear = "Current";
			mainfrm.currentledgerbegdate = db.getledgervalue(seq, "BEGDATE");
			mainfrm.currentledgerenddate = db.getledgervalue(seq, "ENDDATE");
			db.updatelastusedledger(seq);
			return mainfrm.currentledger;
		}

		/// <summary>the SEQUENCE of the listed ledger of that name, or null</summary>
		static string find(dbutil db, string name)
		{
			foreach (string ledger in db.getledgerlist("DEFAULT"))
			{
				string[] parts = ledger.Split('|');
				if (parts[1] == name)
					return parts[2];
			}
			return null;
		}
	}
}
