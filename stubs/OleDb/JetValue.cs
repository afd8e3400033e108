// Stand-in for the Jet database engine's data types and built-in functions (System.Data.OleDb over
// Microsoft.Jet.OLEDB.4.0): how the Jet stand-in stores each Jet type in SQLite, converts the values
// that the code writes and reads, and computes the Jet functions that SQLite lacks.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	/// <summary>
	/// Jet types, by their Jet SQL names: TEXT, MEMO, BYTE, SHORT, LONG, COUNTER, SINGLE, DOUBLE,
	/// CURRENCY, DATETIME, YESNO, LONGBINARY. A date is stored as text "yyyy-MM-dd HH:mm:ss", so
	/// that dates compare and sort as text; a Yes/No value as -1 or 0, as Jet keeps it.
	/// </summary>
	internal static class JetValue
	{
		internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";
		internal static readonly CultureInfo US = new CultureInfo("en-US");
		static readonly Regex stored = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$");

		internal static bool IsStoredDate(object v)
		{
			return v is string && stored.IsMatch((string)v);
		}

		/// <summary>The Jet type of a declared SQLite column type, or null when it names none.</summary>
		internal static string JetType(string decl)
		{
			if (string.IsNullOrEmpty(decl))
				return null;
			string d = decl.ToUpperInvariant();
			int p = d.IndexOf('(');
			if (p >= 0)
				d = d.Substring(0, p);
			switch (d.Trim())
			{
				case "TEXT": case "CHAR": case "VARCHAR": case "STRING": case "ALPHANUMERIC": case "CHARACTER": case "NCHAR": case "NVARCHAR": case "GUID":
					return "TEXT";
				case "MEMO": case "LONGTEXT": case "LONGCHAR": case "NOTE": case "NTEXT":
					return "MEMO";
				case "BYTE": case "TINYINT": case "INTEGER1":
					return "BYTE";
				case "SHORT": case "SMALLINT": case "INTEGER2":
					return "SHORT";
				case "LONG": case "INT": case "INTEGER": case "INTEGER4":
					return "LONG";
				case "COUNTER": case "AUTOINCREMENT": case "IDENTITY":
					return "COUNTER";
				case "SINGLE": case "REAL": case "FLOAT4": case "IEEESINGLE":
					return "SINGLE";
				case "DOUBLE": case "FLOAT": case "FLOAT8": case "IEEEDOUBLE": case "NUMBER": case "NUMERIC": case "DECIMAL":
					return "DOUBLE";
				case "CURRENCY": case "MONEY":
					return "CURRENCY";
				case "DATETIME": case "DATE": case "TIME": case "TIMESTAMP":
					return "DATETIME";
				case "YESNO": case "BIT": case "LOGICAL": case "LOGICAL1": case "BOOLEAN":
					return "YESNO";
				case "LONGBINARY": case "GENERAL": case "OLEOBJECT": case "IMAGE": case "BINARY": case "VARBINARY":
					return "LONGBINARY";
			}
			return null;
		}

		/// <summary>The declared SQLite type that keeps a Jet type (TEXT keeps its size).</summary>
		internal static string Declared(string jet, int size)
		{
			switch (jet)
			{
				case "TEXT": return "TEXT(" + (size > 0 ? size : 255) + ") COLLATE NOCASE";
				case "MEMO": return "LONGTEXT COLLATE NOCASE";
			}
			return jet;
		}

		internal static Type ClrType(string jet)
		{
			switch (jet)
			{
				case "TEXT": case "MEMO": return typeof(string);
				case "BYTE": return typeof(byte);
				case "SHORT": return typeof(short);
				case "LONG": case "COUNTER": return typeof(int);
				case "SINGLE": return typeof(float);
				case "DOUBLE": return typeof(double);
				case "CURRENCY": return typeof(decimal);
				case "DATETIME": return typeof(DateTime);
				case "YESNO": return typeof(bool);
				case "LONGBINARY": return typeof(byte[]);
			}
			return null;
		}

		/// <summary>The Jet type that SELECT ... INTO gives a column of values of this type.</summary>
		internal static string JetTypeOf(Type t)
		{
			if (t == typeof(string)) return "TEXT";
			if (t == typeof(byte)) return "BYTE";
			if (t == typeof(short)) return "SHORT";
			if (t == typeof(int)) return "LONG";
			if (t == typeof(float)) return "SINGLE";
			if (t == typeof(decimal)) return "CURRENCY";
			if (t == typeof(DateTime)) return "DATETIME";
			if (t == typeof(bool)) return "YESNO";
			if (t == typeof(byte[])) return "LONGBINARY";
			return "DOUBLE";
		}

		internal static bool TryDate(object v, out DateTime d)
		{
			d = DateTime.MinValue;
			if (v is DateTime)
			{
				d = (DateTime)v;
				return true;
			}
			if (v is double || v is long || v is int)
			{
				d = DateTime.FromOADate(Convert.ToDouble(v));
				return true;
			}
			string s = v as string;
			if (s == null)
				return false;
			s = s.Trim();
			return DateTime.TryParseExact(s, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
				|| DateTime.TryParse(s, US, DateTimeStyles.AllowWhiteSpaces, out d);
		}

		internal static string Store(DateTime d)
		{
			return d.ToString(DateFormat, CultureInfo.InvariantCulture);
		}

		/// <summary>A value as Jet turns it into text: dates as M/d/yyyy (with the time if any).</summary>
		internal static string Text(object v)
		{
			DateTime d;
			if (v is DateTime || IsStoredDate(v))
			{
				TryDate(v, out d);
				return d.TimeOfDay == TimeSpan.Zero ? d.ToString("M/d/yyyy", US) : d.ToString("M/d/yyyy h:mm:ss tt", US);
			}
			if (v is bool)
				return (bool)v ? "True" : "False";
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		static bool TryNumber(object v, out double x)
		{
			x = 0;
			if (v is string)
				return double.TryParse(((string)v).Trim(), NumberStyles.Any, US, out x);
			if (v is bool)
			{
				x = (bool)v ? -1 : 0;
				return true;
			}
			if (v is DateTime)
			{
				x = ((DateTime)v).ToOADate();
				return true;
			}
			if (!(v is IConvertible) || v is char)
				return false;
			x = Convert.ToDouble(v, CultureInfo.InvariantCulture);
			return true;
		}

		static OleDbException Mismatch()
		{
			return new OleDbException("Data type mismatch in criteria expression.");
		}

		/// <summary>
		/// A value that the code writes or compares, as SQLite keeps it for a column of the given Jet
		/// type (null when unknown): Jet converts a string written to a date column into a date, and
		/// refuses one that is no date.
		/// </summary>
		internal static object ToStorage(object v, string jet)
		{
			if (v == null || v is DBNull)
				return DBNull.Value;
			double x;
			DateTime d;
			switch (jet)
			{
				case "DATETIME":
					if (!TryDate(v, out d))
						throw Mismatch();
					return Store(d);
				case "YESNO":
					if (v is string)
					{
						string s = ((string)v).Trim().ToUpperInvariant();
						if (s == "TRUE" || s == "YES" || s == "ON")
							return -1;
						if (s == "FALSE" || s == "NO" || s == "OFF")
							return 0;
					}
					if (!TryNumber(v, out x))
						throw Mismatch();
					return x != 0 ? -1 : 0;
				case "BYTE": case "SHORT": case "LONG": case "COUNTER":
					if (!TryNumber(v, out x))
						throw Mismatch();
					return (long)Math.Round(x, MidpointRounding.ToEven);
				case "SINGLE": case "DOUBLE": case "CURRENCY":
					if (!TryNumber(v, out x))
						throw Mismatch();
					return x;
				case "TEXT": case "MEMO":
					return v is byte[] ? v : Text(v);
			}
			if (v is DateTime)
				return Store((DateTime)v);
			if (v is bool)
				return (bool)v ? -1 : 0;
			if (v is decimal || v is float)
				return Convert.ToDouble(v);
			if (v is char || v is Guid)
				return v.ToString();
			if (v is Enum)
				return Convert.ToInt64(v);
			return v;
		}

		/// <summary>A stored value as the type the code reads for the Jet type, or null if it isn't one.</summary>
		internal static object FromStorage(object v, Type t)
		{
			if (v == null || v is DBNull)
				return DBNull.Value;
			if (t == null || t == typeof(object) || t.IsInstanceOfType(v))
				return v;
			try
			{
				if (t == typeof(DateTime))
				{
					DateTime d;
					return TryDate(v, out d) ? (object)d : null;
				}
				if (t == typeof(bool))
					return Convert.ToInt64(ToStorage(v, "YESNO")) != 0;
				if (t == typeof(string))
					return Text(v);
				if (t == typeof(byte[]))
					return v is string ? Encoding.UTF8.GetBytes((string)v) : null;
				return Convert.ChangeType(v, t, US);
			}
			catch (Exception)
			{
				return null;
			}
		}
	}

	/// <summary>
	/// The Jet functions that the translated SQL calls as jet('NAME', args...): one SQLite function,
	/// registered for every connection, that computes them as Jet does.
	/// </summary>
	[SqliteFunction(Name = "jet", Arguments = -1, FuncType = FunctionType.Scalar)]
	internal sealed class JetFunction : SqliteFunction
	{
		public override object Invoke(object[] args)
		{
			try
			{
				return Call((string)args[0], args);
			}
			catch (Exception)
			{
				// Jet shows #Error in such a field; SQLite gets no value.
				return null;
			}
		}

		static object Call(string name, object[] args)
		{
			object a = args.Length > 1 ? args[1] : null;
			object b = args.Length > 2 ? args[2] : null;
			DateTime d;
			switch (name)
			{
				case "DATE":
					return JetValue.Store(DateTime.Today);
				case "NOW":
					return JetValue.Store(DateTime.Now);
				case "CAT":
					if (IsNull(a) && IsNull(b))
						return null;
					return (IsNull(a) ? "" : JetValue.Text(a)) + (IsNull(b) ? "" : JetValue.Text(b));
			}
			if (IsNull(a))
				return null;
			switch (name)
			{
				case "VAL":
					return Val(JetValue.Text(a));
				case "LEN":
					return (long)JetValue.Text(a).Length;
				case "YEAR":
					return JetValue.TryDate(a, out d) ? (object)(long)d.Year : null;
				case "MONTH":
					return JetValue.TryDate(a, out d) ? (object)(long)d.Month : null;
				case "DAY":
					return JetValue.TryDate(a, out d) ? (object)(long)d.Day : null;
				case "DATEVALUE":
					return JetValue.TryDate(a, out d) ? JetValue.Store(d.Date) : null;
				case "DATEADD":
					return DateAdd(JetValue.Text(a), b, args.Length > 3 ? args[3] : null);
				case "ROUND":
					return Math.Round(Convert.ToDouble(a, JetValue.US), IsNull(b) ? 0 : Convert.ToInt32(b), MidpointRounding.ToEven);
				case "POW":
					return IsNull(b) ? null : (object)Math.Pow(Convert.ToDouble(a), Convert.ToDouble(b));
				case "INSTR":
					return InStr(args);
				case "FORMAT":
					return Format(a, IsNull(b) ? "" : JetValue.Text(b));
			}
			return null;
		}

		static bool IsNull(object v)
		{
			return v == null || v is DBNull;
		}

		/// <summary>Val: the number that a string starts with, spaces skipped; 0 if none.</summary>
		static double Val(string s)
		{
			var sb = new StringBuilder();
			bool dot = false, exp = false;
			foreach (char c in s)
			{
				if (c == ' ' || c == '\t' || c == '\n' || c == '\r')
					continue;
				if (char.IsDigit(c))
					sb.Append(c);
				else if ((c == '-' || c == '+') && (sb.Length == 0 || exp && "Ee".IndexOf(sb[sb.Length - 1]) >= 0))
					sb.Append(c);
				else if (c == '.' && !dot && !exp)
				{
					dot = true;
					sb.Append(c);
				}
				else if ((c == 'e' || c == 'E' || c == 'd' || c == 'D') && !exp && sb.Length > 0)
				{
					exp = true;
					sb.Append('E');
				}
				else
					break;
			}
			string n = sb.ToString().TrimEnd('E', '+', '-');
			double x;
			return double.TryParse(n, NumberStyles.Float, CultureInfo.InvariantCulture, out x) ? x : 0;
		}

		static object DateAdd(string interval, object n, object date)
		{
			DateTime d;
			if (IsNull(n) || IsNull(date) || !JetValue.TryDate(date, out d))
				return null;
			int k = (int)Math.Round(Convert.ToDouble(n, JetValue.US), MidpointRounding.ToEven);
			switch (interval.ToLowerInvariant())
			{
				case "yyyy": d = d.AddYears(k); break;
				case "q": d = d.AddMonths(3 * k); break;
				case "m": d = d.AddMonths(k); break;
				case "ww": d = d.AddDays(7 * k); break;
				case "h": d = d.AddHours(k); break;
				case "n": d = d.AddMinutes(k); break;
				case "s": d = d.AddSeconds(k); break;
				default: d = d.AddDays(k); break;
			}
			return JetValue.Store(d);
		}

		/// <summary>InStr([start,] string, find): 1-based, 0 when not found, text compare.</summary>
		static object InStr(object[] args)
		{
			int start = 1, i = 1;
			if (args.Length > 3 && !(args[1] is string))
			{
				start = Convert.ToInt32(args[1]);
				i = 2;
			}
			if (IsNull(args[i]) || IsNull(args[i + 1]))
				return null;
			string s = JetValue.Text(args[i]), f = JetValue.Text(args[i + 1]);
			if (start > s.Length + 1)
				return 0L;
			return (long)(s.IndexOf(f, start - 1, StringComparison.OrdinalIgnoreCase) + 1);
		}

		/// <summary>Format with a named format (Fixed, Standard, Percent) or a date or number pattern.</summary>
		static object Format(object v, string f)
		{
			double x;
			DateTime d;
			switch (f.ToLowerInvariant())
			{
				case "fixed": f = "0.00"; break;
				case "standard": f = "#,##0.00"; break;
				case "percent": f = "0.00%"; break;
				case "": return JetValue.Text(v);
			}
			if (f.IndexOfAny("0#".ToCharArray()) < 0 && JetValue.TryDate(v, out d))
			{
				// VB date patterns: m is the month (n the minute, m after h the minute), letters in any case.
				var sb = new StringBuilder();
				char last = ' ';
				foreach (char c in f.ToLowerInvariant())
				{
					if (c == 'm')
						sb.Append(last == 'h' ? 'm' : 'M');
					else if (c == 'n')
						sb.Append('m');
					else if (c == 'h')
						sb.Append('H');
					else if (c == 'y' || c == 'd' || c == 's')
						sb.Append(c);
					else if (c == '/' || c == ':' || c == '-' || c == ' ' || c == '.' || c == ',')
						sb.Append('\\').Append(c);
					else
						sb.Append(c);
					if (char.IsLetter(c) && c != 'm')
						last = c;
				}
				return d.ToString(sb.ToString(), JetValue.US);
			}
			if (v is string && !double.TryParse((string)v, NumberStyles.Any, JetValue.US, out x) || v is byte[])
				return JetValue.Text(v);
			x = Convert.ToDouble(v, JetValue.US);
			return x.ToString(f, JetValue.US);
		}
	}
}
