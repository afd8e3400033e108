using System;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using selmero;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>
	/// A document scanned and attached to a transaction (trandoc, as the transaction window's New
	/// document button opens it), from the virtual scanner that TWAIN_SCANNER_IMAGE names.
	/// </summary>
	public class TrandocTests
	{
		static TrandocTests()
		{
			Session.Start();
		}

		static trandoc open(string transaction)
		{
			trandoc f = new trandoc();
			f.Controls["docmasterid"].Text = transaction;
			f.Controls["docid"].Text = "";
			f.Show();
			return f;
		}

		[Fact]
		public void AScannedPageIsSavedAsTheTransactionsDocumentAndShownByView()
		{
			string ledger = Session.Ledger("Scanned Receipts Farm");
			dbutil db = new dbutil();
			// the start makes the data folder's Documents folder
			Directory.CreateDirectory((db.getdatapath(mainfrm.currentprofile) + "\\Documents").Replace('\\', '/'));
			string page = Path.Combine(Session.DataHome, "receipt.png");
			using (Bitmap b = new Bitmap(40, 30))
			{
				using (Graphics g = Graphics.FromImage(b))
				{
					g.Clear(Color.White);
					g.FillRectangle(Brushes.Black, 5, 5, 10, 20);
				}
				b.Save(page, ImageFormat.Png);
			}
			Environment.SetEnvironmentVariable("TWAIN_SCANNER_IMAGE", page);
			try
			{
				string docid;
				using (trandoc f = open("TM-SEED-1"))
				{
					Assert.False(Dialogs.Find<Control>(f, "scanbtn").Enabled);
					// nothing to save until a page is scanned
					Assert.False(Dialogs.Find<Control>(f, "savebtn").Enabled);
					Assert.Empty(Dialogs.Answer(() => Dialogs.Click(f, "selectdevbtn")));
					Dialogs.Click(f, "scanbtn");
					Assert.True(Dialogs.Find<Control>(f, "savebtn").Enabled);
					Dialogs.Find<Control>(f, "descr").Text = "Seed receipt";
					Control id = f.Controls["docid"];
					Dialogs.Click(f, "savebtn");
					docid = id.Text;
				}
				using (DbConnection c = Jet.Open(db.getconnectionstring(ledger, true)))
				using (DbDataReader r = Jet.Command(c, "SELECT [SEQUENCE],[DESCR] FROM TRANDOCS WHERE TM_SEQ=?", "TM-SEED-1").ExecuteReader())
				{
					Assert.True(r.Read());
					Assert.Equal(docid, r["SEQUENCE"].ToString());
					Assert.Equal("Seed receipt", r["DESCR"].ToString());
				}
				using (Bitmap saved = new Bitmap((db.getdatapath(mainfrm.currentprofile) + "\\Documents\\" + docid + ".png").Replace('\\', '/')))
				{
					Assert.Equal(new Size(40, 30), saved.Size);
					Assert.Equal(Color.Black.ToArgb(), saved.GetPixel(10, 10).ToArgb());
					Assert.Equal(Color.White.ToArgb(), saved.GetPixel(30, 10).ToArgb());
				}
				// and shown by View (trandocview, as docviewbtn_Click opens it for the document's row)
				using (trandocview v = new trandocview())
				{
					v.Controls["docid"].Text = docid;
					v.Show();
					Assert.Equal(Color.Black.ToArgb(), ((Bitmap)Dialogs.Find<PictureBox>(v, "docpic").Image).GetPixel(10, 10).ToArgb());
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("TWAIN_SCANNER_IMAGE", null);
			}
		}

		[Fact]
		public void WithoutAScannerTheUserIsToldAndCannotScan()
		{
			Session.Ledger("Scanned Receipts Farm");
			using (trandoc f = open("TM-SEED-2"))
			{
				Assert.Equal(new[] { "No Scanning Devices Were Detected" }, Dialogs.Answer(() => Dialogs.Click(f, "selectdevbtn"), "OK"));
				Assert.False(Dialogs.Find<Control>(f, "scanbtn").Enabled);
			}
		}
	}
}
