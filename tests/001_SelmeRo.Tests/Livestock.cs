using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using selmero;
using selmero.LivestockManager;
using Xunit;

namespace SelmeRo.Tests
{
	/// <summary>What a user does in the Livestock Manager's windows, and what the tests read back.</summary>
	static class Livestock
	{
		/// <summary>
		/// Adds an item to a list of the Livestock Pick Lists window (lsmgr_picklists, as the menu
		/// opens it): its name and whatever fill types; returns its SEQUENCE.
		/// </summary>
		public static string additem(string list, string name, Action<Form> fill)
		{
			using (lsmgr_picklists f = new lsmgr_picklists())
			{
				f.Show();
				choose(f, list);
				Assert.Empty(dialog(f, "addbtn", d =>
				{
					type(d, "listvalue", name);
					fill(d);
					Dialogs.Click(d, "savebtn");
				}));
			}
			return value("SELECT [SEQUENCE] FROM LSMGR_PICKLIST WHERE ITEMNAME=?", name);
		}

		/// <summary>
		/// Clicks a button of a window that opens a dialog, the dialog handled by window and its
		/// message boxes answered; returns the message boxes' texts.
		/// </summary>
		public static List<string> dialog(Form owner, string button, Action<Form> window, params string[] answers)
		{
			List<string> shown = Dialogs.Answer(() => Dialogs.Click(owner, button), window, answers);
			Application.DoEvents();
			return shown;
		}

		/// <summary>Chooses a list of the pick-list window by its radio button.</summary>
		public static void choose(Form f, string list)
		{
			Control box = Dialogs.Find<Control>(f, "picklistbox");
			box.Controls.OfType<RadioButton>().First(b => b.Text == list).Checked = true;
		}

		public static void type(Control f, string box, string text)
		{
			Dialogs.Find<Control>(f, box).Text = text;
		}

		/// <summary>Types into (or clicks) a cell of a grid as a user does; past the last row the
		/// new-record row takes it. The window then handles its messages (it paints).</summary>
		public static void cell(GridEX grid, int row, string column, object value)
		{
			// the grid lays out its columns and rows when the window's messages are handled
			Application.DoEvents();
			DataGridView dgv = grid.Controls.OfType<DataGridView>().First();
			DataGridViewColumn col = dgv.Columns.Cast<DataGridViewColumn>().First(c => string.Equals(((GridEXColumn)c.Tag).Key, column, StringComparison.OrdinalIgnoreCase));
			dgv.CurrentCell = dgv[col.Index, row];
			dgv[col.Index, row].Value = value;
			// and paints it again
			Application.DoEvents();
		}

		/// <summary>Clicks the check box of the grid's rows whose column holds one of the values.</summary>
		public static void tick(GridEX grid, string column, params string[] values)
		{
			foreach (GridEXRow r in grid.GetRows())
			{
				if (values.Contains(Convert.ToString(r.Cells[column].Value)))
					cell(grid, r.Position, "SELECTED", true);
			}
		}

		public static DataTable table(string sql, params object[] values)
		{
			DataTable t = new DataTable();
			using (DbConnection c = Jet.Open(new dbutil().getconnectionstring("selmero", false)))
			using (DbDataReader r = Jet.Command(c, sql, values).ExecuteReader())
			{
				for (int i = 0; i < r.FieldCount; i++)
					t.Columns.Add(r.GetName(i).ToUpper(), typeof(object));
				while (r.Read())
				{
					object[] row = new object[r.FieldCount];
					r.GetValues(row);
					t.Rows.Add(row);
				}
			}
			return t;
		}

		public static string value(string sql, params object[] values)
		{
			DataTable t = table(sql, values);
			return t.Rows.Count == 0 ? null : Convert.ToString(t.Rows[0][0]);
		}
	}
}
