using System;
using System.Collections;
using System.Globalization;

namespace selmero
{
	/// <summary>
	/// Sorts the register by transaction number: empty numbers first, then the numbers by their
	/// value (9 before 10), then the others (EFT, DEP) as text.
	/// </summary>
	public class compare_transnum : IComparer
	{
		public int Compare(object x, object y)
		{
			string a = x == null || x is DBNull ? "" : x.ToString().Trim();
			string b = y == null || y is DBNull ? "" : y.ToString().Trim();
			double na, nb;
			bool anum = double.TryParse(a, NumberStyles.Number, CultureInfo.InvariantCulture, out na);
			bool bnum = double.TryParse(b, NumberStyles.Number, CultureInfo.InvariantCulture, out nb);
			if (a.Length == 0 || b.Length == 0)
				return (a.Length == 0 ? 0 : 1) - (b.Length == 0 ? 0 : 1);
			if (anum && bnum)
				return na.CompareTo(nb);
			if (anum != bnum)
				return anum ? -1 : 1;
			return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
		}
	}
}
