using System;
using System.Runtime;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Globalization;
using System.Resources;
using System.Text.RegularExpressions;

namespace Formulas
{
	/// <summary>
	/// Holds one mutable current date, so callers that share the Shared instance see each other's
	/// SetDate, CreateDateTime and Add calls.
	/// </summary>
	sealed internal class DateHelper {
		
		/// <summary>
		/// Days before the first of each month in a common year, with the year length last, for
		/// example 59 before March.
		/// </summary>
		private static int[] CumulativeDays = new int[]{0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334, 365};
		/// <summary>
		/// Same table for a leap year, so every entry from March on is one higher.
		/// </summary>
		private static int[] LeapCumulativeDays = new int[]{0, 31, 60, 91, 121, 152, 182, 213, 244, 274, 305, 335, 366};
		
		private static long UnixEpochTicks = 621355968000000000L;
		private static long TicksPerMillisecond = 10000L;
		
		private System.Globalization.Calendar calendar;
		
		private DateHelper()
		{
			calendar = CultureInfo.InvariantCulture.Calendar;
		}
		
		public static DateHelper Shared = new DateHelper();
		
		public int GetYear() {
			return current.Year;
		}
		
		// returns the day of month (1-31)
		public int GetDay() {
			return current.Day;
		}
		
		// get month (1-12)
		public int GetMonth() {
			return current.Month;
		}
		
		
		/// <summary>
		/// The rule and firstDay integers are cast straight to CalendarWeekRule and DayOfWeek, so
		/// they must use those enum values.
		/// </summary>
		public int GetWeekOfYear(int rule, int firstDay) {
			return calendar.GetWeekOfYear(current, (CalendarWeekRule) rule, (DayOfWeek) firstDay);
		}
		
		// returns the day of week (1 = sunday, ... 7 = saturday)
		public int GetDayOfWeek() {
			// DayOfWeek counts Sunday as 0, so adding 1 gives the 1 to 7 range.
			return (int) current.DayOfWeek + 1;
		}
		
		private System.DateTime current;
		// sets the date to the specified value
		public DateTime SetDate(DateTime value) {
			current = value;
			return current;
		}
		
		// sets the local time to the specified values
		public DateTime CreateDateTime(int year, int month, int day, int hour, int minute, int second) {
			current = new DateTime(year, month, day, hour, minute, second);
			return current;
		}
		
		// adds (or subtracts) specified count of months
		public void AddMonths(int months) {
			current = current.AddMonths(months);
		}
		
		public void AddDays(int days) {
			current = current.AddDays((double)days);
		}
		
		/// <summary> Gets the time of day of the current value in ticks.</summary>
		public long GetTimeTicks() {
			long ticks = ToTicks(GetCurrent());
			// 864000000000 is the number of ticks in one day (24 * 60 * 60 * 10,000,000), so the
			// remainder is the time past midnight.
			return ticks % 864000000000L;
		}
		
		public long GetTicks()
		{
			return ToTicks(GetCurrent());
		}
		
		public DateTime GetCurrent()
		{
			return current;
		}

		// returns the date part of the current value
		public DateTime GetDatePart() {
			// Subtracting the time of day from the full tick count leaves midnight of the same
			// date.
			return FromTicks(GetTicks() - GetTimeTicks());
		}
		
		// current system date
		public static DateTime Now() {
			return DateTime.Now;
		}
		
		public int GetDaysInMonth()
		{
			return calendar.GetDaysInMonth(current.Year, current.Month);
		}
		
		// any excel date to DateTime
		public static DateTime FromSerial(double serial, bool date1904) {
			// Larger serials fall after the last representable day and are clamped to
			// DateTime.MaxValue.
			if (serial > 2958465.99999999) {
				return DateTime.MaxValue;
			}
			if (date1904) {
				// In the 1904 system, serial 0 is 1462 days later than in the 1900 system, so the
				// value is shifted onto the 1900 scale first.
				serial += 1462;
			}
			// Excel thinks 1900 was a leap year: from 1 March 1900 on its serials match the scale
			// that starts on 30 December 1899, and the serials before its invented 29 February are
			// one day behind that scale.
			if (serial < 60) {
				serial++;
			}
			return CellFormatter.ToDateTimeFromSerial(serial);
		}
		
		// Given a DateTime, return the double aka serialized version of it
		public static double ToSerialNumber(System.DateTime value, bool date1904) {
			// A private helper keeps these temporary dates out of the Shared instance's current
			// value.
			DateHelper helper = new DateHelper();

			long mds;
			if (date1904)
			{ // Excel is less annoying here
				mds = ToTicks(helper.CreateDateTime(1904, 1, 1, 0, 0, 0));
			} else
			{
				// Differences are first measured from 1 March 1900, after the fictitious leap day,
				// so a negative val here means a date before March 1900.
				mds = ToTicks(helper.CreateDateTime(1900, 3, 1, 0, 0, 0));
			}
			long cds = ToTicks(value);
			double val = TicksToDays(cds - mds);
			if (date1904)
			{
				if (val < 0)
				{
					// In the 1904 system, dates before 1 January 1904 have no serial and give -1.
					return -1;
				}
				return val;
			} else
			{
				//in Excel, 31-DEC-1899 0:0:0.000 = 0
				DateTime lvredate;
				// From March 1900 on, counting from 30 December 1899 skips the missing leap day;
				// earlier dates count from 31 December 1899, so 1 January 1900 gives 1.
				if (val > 0)
				{
					lvredate = helper.CreateDateTime(1899, 12, 30, 0, 0, 0);
				} else
				{
					lvredate = helper.CreateDateTime(1899, 12, 31, 0, 0, 0);
				}
				long endds = ToTicks(helper.CreateDateTime(9999, 12, 31, 23, 59, 59));
				// Dates after 31 December 9999 23:59:59 give -1.
				val = TicksToDays(endds - cds);
				if (val < 0)
				{
					return -1;
				}
				long itdoubles = cds - ToTicks(lvredate);
				val = TicksToDays(itdoubles);
				if (val < 0)
				{
					return -1;
				}
				double tisd1900 = val;
				helper.SetDate(value);
				// The computed value for 1 March 1900 is raised by one as a special case.
				if (helper.GetYear() == 1900 && helper.GetMonth() == 3 && helper.GetDay() == 1)
				{
					tisd1900 += 1; // Account for the massively annoying Excel bug
				}
				return tisd1900;
			}
		}
		
		public static double TicksToDays(long ticks) {
			// Converts ticks to fractional days, so half a day of ticks gives 0.5.
			return ticks * (1.0 / 864000000000L);
		}
		
		private static long ToTicks(DateTime value)
		{
			return value.Ticks;
		}

		private static DateTime FromTicks(long ticks)
		{
			return new DateTime(ticks);
		}
	}
	
	sealed internal class MathUtil
	{
		public static double[] PowersOfTen = new double[]{1D, 10D, 100D, 1000D, 10000D, 100000D, 1000000D, 10000000D, 100000000D, 1000000000D, 10000000000D, 100000000000D, 1000000000000.0, 10000000000000.0, 1E+14, 1E+15};
		
		/// <summary> Returns true if the two values are equal or differ by less than
		/// a tiny fraction of the first value.
		/// </summary>
		public static bool AlmostEquals(double first, double second)
		{
			if (first == second) return true;
			// The tolerance is |first| / 2^48, about 3.6e-15 of the first value, so a zero first
			// value only matches an exact zero.
			return System.Math.Abs(first - second) < System.Math.Abs(first) / 2.81474976710656E+14;
		}
		
		/// <summary> returns the ceiling of a value, corrected for rounding errors</summary>
		public static double CeilingSafe(double value) 
		{
			// Floating error can leave a whole number a hair above itself, such as
			// 3.0000000000000004. Plain Ceiling would give 4, and this returns 3.
			double ceiling = System.Math.Ceiling(value);
			if (AlmostEquals(value, ceiling - 1)) return ceiling - 1; // result is near "one less", then use "one less"
			return ceiling; // nothing special, then use what is directly right
		}
		
		/// <summary> returns the floor of a value, corrected for rounding errors</summary>
		public static double FloorSafe(double value) {
			// A value a hair below a whole number, such as 2.9999999999999996, floors to 3 instead
			// of 2.
			double floor = System.Math.Floor(value);
			if (AlmostEquals(value, floor + 1)) {
				return floor + 1; // result is near "one more", then use "one more"
			}
			return floor; // nothing special, then use what is directly left
		}
		
		public static double PowerOfTen(int exponent)
		{
			// Exponents from 0 to 15 use the exact table. Others fall back to Math.Pow.
			if (exponent >= 0 && exponent < PowersOfTen.Length)
			{
				return PowersOfTen[exponent];
			}
			return System.Math.Pow(10, exponent);
		}
		
		/// <summary>
		/// Euclid's algorithm, for example Gcd(12, 18): (18, 12), then (12, 6), then (6, 0), which
		/// gives 6.
		/// </summary>
		public static int Gcd(int first, int second) {
			// simple case 
			if (first == 0) return second;
			while (second != 0) {
				int previous = second;
				second = first % second;
				first = previous;
			}
			return first;
		}
		
		public static double Tanh(double value)
		{
			// Math.Tanh is not used here. For large |value| one power overflows to infinity and
			// the quotient becomes NaN.
			double positive = System.Math.Pow(System.Math.E, value);
			double negative = System.Math.Pow(System.Math.E, - value);
			return (positive - negative) / (positive + negative);
		}
		
		/// <summary> Calculates the sample standard deviation. Sample standard deviation is the
		/// square root of sample variance.
		/// </summary>
		public static double SampleStdDev(double[] values)
		{
			double result = System.Double.NaN;
			// Needs at least two values because the divisor n * (n - 1) is zero for one value.
			// Null or shorter input gives NaN.
			if (values != null && values.Length > 1)
			{
				int count = values.Length;
				result = System.Math.Sqrt(System.Math.Max(0, SumSquaresNumerator(values) / (count * (count - 1)))); // max b/c of rounding can yield -3.33E-16
			}
			return result;
		}
		
		/// <summary> Calculates the population standard deviation. Population standard deviation
		/// is the square root of population variance.
		/// </summary>
		public static double PopulationStdDev(double[] values)
		{
			double result = System.Double.NaN;
			if (values != null && values.Length > 1)
			{
				int count = values.Length;
				result = System.Math.Sqrt(System.Math.Max(0, SumSquaresNumerator(values) / (count * count))); // max b/c of rounding can yield -3.33E-16
			}
			return result;
		}
		
		/// <summary> Calculates the count times the sum of squares minus the square of the sum.
		/// </summary>
		/// <param name="values">the values
		/// </param>
		public static double SumSquaresNumerator(double[] values)
		{
			double result = System.Double.NaN;
			// Null or empty input gives NaN.
			if (values != null && values.Length > 0)
			{
				int count = values.Length;
				double sum = 0;
				double sumSquares = 0;
				
				for (int i = 0; i < count; i++)
				{
					sum += values[i];
					sumSquares += values[i] * values[i];
				}
				// Example {1, 2, 3}: the sum is 6 and the sum of squares is 14, so 3 * 14 - 36 =
				// 6. Sample variance is then 6 / (3 * 2) = 1 and population variance is 6 / 9.
				result = count * sumSquares - sum * sum;
			}
			return result;
		}
		
		/// <summary> Calculates the sample variance:
		/// (n * sum of squares - square of sum) / (n * (n - 1))
		/// </summary>
		public static double SampleVariance(double[] values)
		{
			double result = System.Double.NaN;
			if (values != null && values.Length > 1)
			{
				int count = values.Length;
				result = System.Math.Max(0, SumSquaresNumerator(values) / (count * (count - 1))); // max b/c of rounding can yield -3.33E-16
			}
			return result;
		}
		
		/// <summary> Calculates the population variance:
		/// (n * sum of squares - square of sum) / (n * n)
		/// </summary>
		/// <param name="values">the values
		/// </param>
		public static double PopulationVariance(double[] values)
		{
			double result = System.Double.NaN;
			// A single value is allowed here and gives 0.
			if (values != null && values.Length > 0)
			{
				int count = values.Length;
				result = System.Math.Max(0, SumSquaresNumerator(values) / (count * count)); // max b/c of rounding can yield -3.33E-16
			}
			return result;
		}
	}
	
	/// <summary> Builds criteria matchers from criteria values.
	/// </summary>
	sealed internal class CriteriaFactory
	{
		/// <summary> Creates a matcher for a criteria value, which may be a boolean, a number,
		/// an error value or a text with an optional leading comparison operator.
		/// </summary>
		public static CriteriaMatcher CreateCriterion(System.Object value, bool conversionFlag)
		{
			// Booleans, numbers and error values match without operators. Only other values are
			// read as text with an optional operator prefix.
			if (value is bool)
			{
				return new BooleanCriterion(CriteriaOperator.None, (bool) value);
			}
			if (value is double)
			{
				return new NumericCriterion(CriteriaOperator.None, (double) value, conversionFlag);
			}
			if (value is ExcelError)
			{
				return new ErrorCriterion(CriteriaOperator.None, (ExcelError) value);
			}
			System.String text = ValueConversion.ToText(value);
			CriteriaOperator op = CriteriaOperator.Parse(text);
			if (op != CriteriaOperator.None)
			{
				// The operator is stripped so that ">5" leaves "5" to convert.
				text = text.Substring(op.GetText().Length);
			}
			bool[] boolResult = new bool[1];
			// The order matters: text that converts to a boolean is never tried as a number, and a
			// number is never tried as an error or a pattern.
			if (ValueConversion.TryConvertToBool(text, boolResult, conversionFlag, false, false, false, true))
			{
				return new BooleanCriterion(op, boolResult[0]);
			}
			double[] numberResult = new double[1];
			if (ValueConversion.TryConvertToDouble(text, numberResult, conversionFlag, false, true, false, true, false))
			{
				return new NumericCriterion(op, numberResult[0], conversionFlag);
			}
			ExcelError error;
			if ((error = ExcelError.Parse(text)) != null)
			{
				return new ErrorCriterion(op, error);
			}
			// Anything unconvertible becomes a case-insensitive text match anchored at the start.
			return new TextCriterion(op, text, true, true);
		}
	}
	
	/// <summary>Comparison operators used in criteria </summary>
	sealed internal class CriteriaOperator
	{
		public static CriteriaOperator None = new CriteriaOperator(0, ""); // no operator
		public static CriteriaOperator Equal = new CriteriaOperator(1, "="); // =
		public static CriteriaOperator NotEqual = new CriteriaOperator(2, "<>"); // <>
		public static CriteriaOperator LessOrEqual = new CriteriaOperator(3, "<="); // <=
		public static CriteriaOperator Less = new CriteriaOperator(4, "<"); // <
		public static CriteriaOperator Greater = new CriteriaOperator(5, ">"); // >
		public static CriteriaOperator GreaterOrEqual = new CriteriaOperator(6, ">="); // >=

		private CriteriaOperator(int kind, System.String text)
		{
			this.kind = kind;
			this.text = text;
		}
		
		public int GetKind()
		{
			return kind;
		}
		
		public System.String GetText()
		{
			return text;
		}
		
		public bool MatchBool(bool result)
		{
			//Check applicable operations for bool
			switch (kind)
			{
				
				// Operator "="
				case 0: 
				// With no operator, the criterion means equality.
				case 1:  return result;
				
				
					// Operator "<>"
				case 2:  return !result;
				
				// Unknown operator - return false
				default:  return false;
				
			}
		}
		
		/// <summary>
		/// Receives candidate minus criterion, so the sign decides every ordering operator.
		/// </summary>
		public bool MatchNumber(double difference)
		{
			//Check applicable operations for double
			switch (kind)
			{
				
				// Operator "="
				case 0: 
				case 1:  return difference == 0;
				
				
					// Operator "<>"
				case 2:  return !(difference == 0);
				
				
					// Operator "<"
				case 4:  return difference < 0;
				
				
					// Operator "<="
				case 3:  return difference <= 0;
				
				
					// Operator ">"
				case 5:  return difference > 0;
				
				
					// Operator ">="
				case 6:  return difference >= 0;
				
				// Unknown operator - return false
				default:  return false;
				
			}
		}
		
		/// <summary>
		/// Only the first two characters are read. "&lt;&gt;" and "&lt;=" are checked through the
		/// second character so they are not taken as "&lt;". Text that starts with anything else
		/// gives None.
		/// </summary>
		public static CriteriaOperator Parse(System.String value)
		{
			int length = value.Length;
			if (length == 0)
			{
				return None;
			}
			char ch = value[0];
			switch (ch)
			{
				
				
				case '=':  return Equal;
				
				
					
				
				case '>':  return (length > 1 && value[1] == '=')?GreaterOrEqual:Greater;
				
				
					
				
				case '<':  if (length > 1)
					{
						ch = value[1];
						switch (ch)
						{
							
							
							case '=':  return LessOrEqual;
							
							
							
							case '>':  return NotEqual;
							}
					}
					return Less;
				}
			return None;
		}
		
		private int kind;
		private System.String text;
	}
	
	sealed internal class NumericCriterion:CriteriaMatcher
	{
		private CriteriaOperator op; // operator
		
		private double value;
		
		private bool conversionFlag;

		public NumericCriterion(CriteriaOperator op, double value, bool conversionFlag)
		{
			this.op = op;
			this.value = value;
			this.conversionFlag = conversionFlag;
		}
		
		public override bool Matches(System.Object candidate)
		{
			double[] number;
			// Text candidates only take part in equality. "<>" matches every string, and ordering
			// operators never match a string.
			if (candidate is System.String)
			{
				//Check applicable operations for strings
				switch (op.GetKind())
				{
					
					case 0: 
					case 1:  break;
					
					case 2:  return true;
					
					default:  return false;
					
				}
			}
			
			
			double[] buffer = new double[1];
			number = buffer;
			if (!ValueConversion.TryConvertToDouble(candidate, number, conversionFlag, false, true, false, true, false))
			{
				return false;
			}
			// The sign of candidate minus criterion drives the operator, so 7 against ">5" gives 2
			// > 0.
			return op.MatchNumber(number[0] - value);
		}
	}
	
	
	sealed internal class BooleanCriterion:CriteriaMatcher
	{
		public BooleanCriterion(CriteriaOperator op, bool value)
		{
			this.op = op;
			// Booleans become 0 and 1 so that MatchNumber can order them, with FALSE below TRUE.
			expected = value?1:0;
		}
		
		public override bool Matches(System.Object candidate)
		{
			if (candidate is bool)
			{
				int actual = ((bool) candidate)?1:0;
				return op.MatchNumber(actual - expected);
			}
			return false;
		}
		
		private CriteriaOperator op;
		private int expected;
	}
	
	sealed internal class ErrorCriterion:CriteriaMatcher
	{
		public ErrorCriterion(CriteriaOperator op, ExcelError error)
		{
			this.op = op;
			errorCode = error.GetCode();
		}
		
		public override bool Matches(System.Object candidate)
		{
			int actual;
			if (candidate is ExcelError)
			{
				// Circular-reference and empty errors never match, on either side.
				if (errorCode == ExcelError.CircularRef.GetCode() || errorCode == ExcelError.Empty.GetCode() || candidate == ExcelError.Empty || candidate == ExcelError.CircularRef)
				{
					return false;
				}
				actual = ((ExcelError) candidate).GetCode();
				return op.MatchNumber(actual - errorCode);
			}
			return false;
		}
		
		private CriteriaOperator op;
		private int errorCode;
	}
	
	sealed internal class TextCriterion:CriteriaMatcher
	{
		public TextCriterion(CriteriaOperator op, System.String text, bool ignoreCase, bool anchored)
		{
			this.op = op;
			this.ignoreCase = ignoreCase;
			// The pattern is lowered once here, and candidates are lowered in Matches, so the
			// comparison ignores case.
			if (ignoreCase)
			{
				text = text.ToLower();
			}
			pattern = text;
			this.anchored = anchored;
			// A regex is built only for none, "=" and "<>". Ordering operators always use string
			// comparison.
			switch (op.GetKind())
			{
				
				case 0: 
				case 1: 
				case 2:  // Build the regular expression
					regex = this.BuildRegex();
					break;
				}
		}
		
		private System.Text.RegularExpressions.Regex BuildRegex() 
		{   // Regular expression
			TextBuilder builder = new TextBuilder();
			if (anchored)
			{
				builder.i("^");
			}
			bool hasWildcards = false;
			for (int index = 0; index < pattern.Length; index++) 
			{
				char ch = pattern[index];
				switch (ch)
				{
					
					
					
					case '?': 
						hasWildcards = true;
						builder.i('.');
						break;

					case '*': 
						hasWildcards = true;
						builder.i(".*");
						break;

					// "~" before "*" or "?" makes the wildcard literal, and the pair counts as one
					// pattern character. Any other "~" stays literal.
					case '~': 
						if (index + 1 < pattern.Length && (pattern[index + 1] == '*' || pattern[index + 1] == '?')) 
						{
							hasWildcards = true;
							builder.i("\\").i(pattern[index + 1]);
							index++;
						}
						else
						{
							builder.i("~");
						}
						break;

					// Regex metacharacters are escaped so they match themselves.
					case '$': 
					case '(': 
					case ')': 
					case '+': 
					case '.': 
					case '/': 
					case '[': 
					case '\\': 
					case ']': 
					case '^': 
					case '{': 
					case '|': 
					case '}': 
						builder.i("\\").i(ch);
						break;

					default: 
						builder.i(ch);
						break;
					
				}
			}
			// Without wildcards, no regex is built and Matches falls back to string comparison.
			if (hasWildcards)
			{
				return new System.Text.RegularExpressions.Regex(builder.X(), System.Text.RegularExpressions.RegexOptions.Singleline);
			}
			return null;
		}
		
		public override bool Matches(System.Object candidate)
		{
			// An empty cell matches only an empty pattern under none or "=".
			if (candidate == null)
			{
				switch (op.GetKind())
				{
					
					case 0: 
					case 1:  return pattern.Length == 0;
					
					default:  return false;
					
				}
			}
			
			if (!(candidate is System.String))
			{
				return false;
			}
			
			System.String text = (System.String) candidate;
			if (ignoreCase)
			{
				text = text.ToLower();
			}
			// With both texts empty, a bare criterion matches, "=" does not, and "<>" does.
			if (text.Length == 0 && pattern.Length == 0)
			{
				switch (op.GetKind())
				{
					
					case 0: 
						return true;
					
					case 1: 
						return false;
					
					case 2: 
						return true;
					
					default: 
						return false;
					
				}
			}
			if (regex != null)
			{
				return op.MatchBool(regex.IsMatch(text));
			}
			// CompareTo gives negative, zero or positive, which MatchNumber reads like a numeric
			// difference.
			return op.MatchNumber(text.CompareTo(pattern));
		}
		
		public int IndexOfMatch(System.String text, int start)
		{
			// Empty text or a start outside the text gives -1.
			if (ValueConversion.IsNullOrEmpty(text) || start < 0 || start >= text.Length)
			{
				return - 1;
			}
			if (ignoreCase)
			{
				text = text.ToLower();
			}
			if (regex == null)
			{
				return text.IndexOf(pattern, start);
			}
			System.Text.RegularExpressions.MatchCollection matches = regex.Matches(text, start);
			if (matches.Count <= 0)
			{
				return - 1;
			}
			return matches[0].Index;
		}
		
		private CriteriaOperator op; // the comparision

		private System.String pattern; // the value for comparison

		private System.Text.RegularExpressions.Regex regex; // pattern to match
		
		private bool anchored; // flag to anchor the pattern at the start of the text

		private bool ignoreCase; // flag to indicate that comparison case-insensitive
	}
	
	sealed internal class ColorSpec
	{
		/// <summary> Creates a clone of this cell format</summary>
		public ColorSpec Clone()
		{
			ColorSpec copy = new ColorSpec();
			copy.primaryColor = primaryColor;
			copy.primaryIndex = primaryIndex;
			copy.secondaryColor = secondaryColor;
			copy.secondaryIndex = secondaryIndex;
			copy.tertiaryColor = tertiaryColor;
			copy.tertiaryIndex = tertiaryIndex;
			copy.quaternaryColor = quaternaryColor;
			copy.quaternaryIndex = quaternaryIndex;
			copy.quinaryColor = quinaryColor;
			copy.quinaryIndex = quinaryIndex;
			copy.senaryColor = senaryColor;
			copy.senaryIndex = this.senaryIndex;
			return copy;
		}
		
		/// <summary> Equality comparator </summary>
		public bool IsSameAs(ColorSpec other)
		{
			// Compares every color text and index. reservedCount is left out.
			return primaryIndex == other.primaryIndex && primaryColor.Equals(other.primaryColor) && secondaryIndex == other.secondaryIndex && secondaryColor.Equals(other.secondaryColor) && tertiaryIndex == other.tertiaryIndex && tertiaryColor.Equals(other.tertiaryColor) && quaternaryIndex == other.quaternaryIndex && quaternaryColor.Equals(other.quaternaryColor) && quinaryColor.Equals(other.quinaryColor) && quinaryIndex == other.quinaryIndex && senaryColor.Equals(other.senaryColor) && this.senaryIndex == other.senaryIndex;
		}
		
		/// <summary>
		/// Each color setting is a text with empty auto, indexed, rgb, tint and theme fields,
		/// paired with an index.
		/// </summary>
		public System.String primaryColor = "auto=;indexed=;rgb=;tint=;theme=";
		
		public int primaryIndex = 0;
		
		public System.String secondaryColor = "auto=;indexed=;rgb=;tint=;theme=";
		
		public int secondaryIndex = 0;
		
		public System.String tertiaryColor = "auto=;indexed=;rgb=;tint=;theme=";
		
		public int tertiaryIndex = 0;
		
		public System.String quaternaryColor = "auto=;indexed=;rgb=;tint=;theme=";
		
		public int quaternaryIndex = 0;
		
		public System.String quinaryColor = "auto=;indexed=;rgb=;tint=;theme=";
		
		public int quinaryIndex = 0;
		
		public System.String senaryColor = "auto=;indexed=;rgb=;tint=;theme=";
		
		public int senaryIndex = 0;
		
		public int reservedCount = 0;
		
		public static ColorSpec Default = new ColorSpec();
	}
	
	sealed internal class CellRange
	{
		public int startRow = - 1; // the lower row number
		
		public int startColumn = - 1; // the lower column number
		
		public int endColumn = - 1; // the higher column number
		
		public int endRow = - 1; // the higher row number
		
		/// <summary>
		/// Unset coordinates are -1, as IsUnset checks.
		/// </summary>
		public int spanKind = 0; // 0 == specific range, 1 == whole column, 2 == whole row, 3 == whole sheet
		
		/// <summary> Returns the index of the range separator ':' in a cell name, or -1 if there is none.
		/// </summary>
		private static int FindSeparator(System.String name)
		{
			int length = name.Length;
			int index = 0;
			while (index < length)
			{
				if (name[index] == ':')
				{
					return index;
				}
				index++;
			}
			return - 1;
		}
		
		public static void ParseInto(System.String name, CellRange range)
		{
			if (ByteBuffers.fC(name))
			{
				throw new SpreadsheetException(502, "Cell name is null or empty");
			}
			int separator = - 1;
			range.spanKind = 0;
			
			long packed;
			System.String first;
			if ((separator = FindSeparator(name)) != - 1)
			{
				first = ByteBuffers.w(name, 0, separator);
				System.String second = ByteBuffers.L(name, separator + 1);
				if (ByteBuffers.fC(first) || ByteBuffers.fC(second))
				{
					throw new SpreadsheetException(502, "Invalid cell name: " + name + ".");
				}
				
				packed = CellFormatter.ParseCellAddress(first);
				int firstColumn = (int) packed;
				// The packed address holds the column in the low 32 bits and the row in the high
				// 32 bits. For example, (4 << 32) | 2 is row 4, column 2.
				int firstRow = (int) ((packed >> 32) & 0xFFFFFFFFL);
				
				packed = CellFormatter.ParseCellAddress(second);
				int secondColumn = (int) packed;
				int secondRow = (int) ((packed >> 32) & 0xFFFFFFFFL);
				
				// The corners are put in order, so "B5:A1" and "A1:B5" give the same range.
				range.startRow = firstRow < secondRow?firstRow:secondRow;
				range.endRow = firstRow > secondRow?firstRow:secondRow;
				range.startColumn = firstColumn < secondColumn?firstColumn:secondColumn;
				range.endColumn = firstColumn > secondColumn?firstColumn:secondColumn;
				// A span over every row (0 to 1048575), or with no row given, marks a whole-column
				// range. The column test runs after it, so it takes precedence when both hold.
				if (range.startRow == 0 && range.endRow == 1048575 || (range.startRow == - 1 && range.endRow == - 1))
					range.spanKind = 1;
				if (range.startColumn == 0 && range.endColumn == 16383 || (range.startColumn == - 1 && range.endColumn == - 1))
					range.spanKind = 2;
			}
			else 
			{
				first = name;
				packed = CellFormatter.ParseCellAddress(first);
				int value;
				// A single address becomes a one-cell range with equal start and end.
				range.endColumn = value = (int) packed;
				range.startColumn = value;
				range.endRow = value = (int) ((packed >> 32) & 0xFFFFFFFFL);
				range.startRow = value;
			}
		}
		
		public int RowCount()
		{
			return this.endRow - startRow + 1;
		}
		
		public int ColumnCount()
		{
			return endColumn - startColumn + 1;
		}
		
		public bool IsUnset()
		{
			return startRow == - 1 && this.endRow == - 1 && startColumn == - 1 && endColumn == - 1;
		}
		
		public bool IsSingleCell()
		{
			return startRow == this.endRow && endColumn == startColumn;
		}
		
		public System.String ToAddress()
		{
			if (IsUnset())
				throw new SpreadsheetException(502, "The cell name is invalid.");
			if (IsSingleCell())
				return CellFormatter.FormatCellAddress(startRow, startColumn);
			else
				return CellFormatter.FormatCellRange(startRow, startColumn, this.endRow, endColumn);
		}
		
		public static CellRange Empty = new CellRange();

		private CellRange()
		{
		}

		/// <summary> Constructs a range of a single cell</summary>
		/// <param name="row">the row
		/// </param>
		/// <param name="column">the column
		/// </param>
		public CellRange(int row, int column):this(row, column, row, column, 0)
		{
		}

		/// <summary> Constructs a range with only a start and end point</summary>
		/// <param name="startRow">the lower range row
		/// </param>
		/// <param name="startColumn">the lower range column
		/// </param>
		/// <param name="endRow">the higher range row
		/// </param>
		/// <param name="endColumn">the higher range column
		/// </param>
		public CellRange(int startRow, int startColumn, int endRow, int endColumn):this(startRow, startColumn, endRow, endColumn, 0)
		{
		}
		
		/// <summary> Constructs a range.  The values are taken as given, without checking.
		/// 
		/// </summary>
		/// <param name="startRow">the lower range row
		/// </param>
		/// <param name="startColumn">the lower range column
		/// </param>
		/// <param name="endRow">the higher range row
		/// </param>
		/// <param name="endColumn">the higher range column
		/// </param>
		/// <param name="spanKind">0 == specific range, 1 == whole column, 2 == whole row, 3 == whole sheet
		/// </param>
		public CellRange(int startRow, int startColumn, int endRow, int endColumn, int spanKind)
		{
			this.startRow = startRow;
			this.startColumn = startColumn;
			this.endColumn = endColumn;
			this.endRow = endRow;
			this.spanKind = spanKind;
		}
	}
	
	sealed internal class RangeCollection
	{
		public RangeCollection(Worksheet2 sheet)
		{
			worksheet = sheet;
			// The sheet size is cached here and refreshed by Refresh. Bounds checks use these
			// cached values.
			rowCount = worksheet.GetRowCount();
			columnCount = worksheet.GetColumnCount();
		}
		
		public void Add(CellRange range)
		{
			ranges.Add(range);
		}
		
		public void AddRange(CellRange range)
		{
			ranges.a(range);
		}
		
		public void Refresh()
		{
			for (int i = 0; i < ranges.f(); i++)
			{
				CellRange range = (CellRange) ranges.N(i);
				Expand(range);
			}
			rowCount = worksheet.GetRowCount();
			columnCount = worksheet.GetColumnCount();
		}
		
		public int Count()
		{
			return ranges.f();
		}
		
		public ObjectList ExceptContained(CellRange range)
		{
			// Get all the cell ranges contained in the given cell range
			ObjectList result = new ObjectList();
			
			for (int i = 0; i < ranges.f(); i++)
			{
				CellRange current = (CellRange) ranges.V(i);
				if (Contains(range, current))
					result.Add(current);
			}
			
			return result;
		}
		
		public void NormalizeInto(CellRange source, CellRange target)
		{
			if (source.spanKind == 2)
			{
				source.startColumn = 0;
				// Whole-row and whole-column spans are widened to the sheet size before the bounds
				// checks. This changes the source range too.
				source.endColumn = worksheet.GetColumnCount() - 1;
			}
			else if (source.spanKind == 1)
			{
				source.startRow = 0;
				source.endRow = worksheet.GetRowCount() - 1;
			}
			if ((source.endColumn >= columnCount || source.startColumn < 0))
			{
				throw new SpreadsheetException(510, "Column is out of range.");
			}
			if ((source.endRow >= rowCount || source.startRow < 0))
			{
				throw new SpreadsheetException(511, "Row is out of range.");
			}
			target.startRow = source.startRow;
			target.startColumn = source.startColumn;
			target.endRow = source.endRow;
			target.endColumn = source.endColumn;
			target.spanKind = source.spanKind;
			// A specific range grows to cover every stored range it overlaps. One pass is made, so
			// a range reached only through a later growth is not picked up.
			if (target.spanKind == 0)
			{
				int i;
				for (i = 0; i < ranges.f(); i++)
				{
					CellRange current = (CellRange) ranges.V(i);
					if (Overlaps(target, current))
					{
						if (target.startRow > current.startRow)
							target.startRow = current.startRow;
						if (target.startColumn > current.startColumn)
							target.startColumn = current.startColumn;
						if (target.endRow < current.endRow)
							target.endRow = current.endRow;
						if (target.endColumn < current.endColumn)
							target.endColumn = current.endColumn;
						target.spanKind = current.spanKind;
					}
				}
			}
		}
		
		public void Merge(CellRange range)
		{
			// Validate expands the range's span and throws when it lies outside the sheet, before
			// any merging.
			this.Validate(range);
			// do merge cells
			for (int i = 0; i < ranges.f(); i++)
			{
				CellRange current = (CellRange) ranges.V(i);
				if (Overlaps(range, current))
				{
					if (range.startRow > current.startRow)
						range.startRow = current.startRow;
					if (range.startColumn > current.startColumn)
						range.startColumn = current.startColumn;
					if (range.endRow < current.endRow)
						range.endRow = current.endRow;
					if (range.endColumn < current.endColumn)
						range.endColumn = current.endColumn;
					// If there is a clash between row-only or column-only range type info, make both.
					if (range.spanKind == 0)
						range.spanKind = current.spanKind;
					if ((range.spanKind == 1 && current.spanKind == 2) || (range.spanKind == 2 && current.spanKind == 1))
						range.spanKind = 3;
				}
			}
			// The ranges the grown range now covers leave the list, and the grown range takes their place.
			for (int i = ranges.f() - 1; i >= 0; i--)
			{
				if (Contains(range, (CellRange) ranges.V(i)))
					ranges.K(i);
			}
			ranges.Add(range);
		}
		
		public CellRange GetAt(int index)
		{
			return (CellRange) ranges.V(index);
		}

		public static bool Overlaps(CellRange first, CellRange second)
		{
			// Returns true if area spanned by first and second overlaps with each other
			return second.endRow >= first.startRow && second.endColumn >= first.startColumn && second.startRow <= first.endRow && second.startColumn <= first.endColumn;
		}
		
		public static bool Contains(CellRange outer, CellRange inner)
		{
			//Returns true if inner is contained within outer
			return inner.startRow >= outer.startRow && inner.startColumn >= outer.startColumn && inner.endRow <= outer.endRow && inner.endColumn <= outer.endColumn;
		}
		
		/// <summary>
		/// Stored ranges that lie wholly inside the range are ignored. Only partial overlaps count.
		/// </summary>
		public bool IntersectsAny(CellRange range)
		{
			// Returns true if a range of this collection overlaps the range without lying inside it
			for (int i = 0; i < ranges.f(); i++)
			{
				CellRange current = (CellRange) ranges.N(i);
				if (Contains(range, current))
				{
				}
				
				else if (Overlaps(range, current))
					return true;
			}
			return false;
		}
		
		public ObjectList SubtractRows(CellRange range)
		{
			ObjectList result = new ObjectList();
			ObjectList overlapping = new ObjectList();
			int i;
			for (i = 0; i < ranges.f(); i++)
			{
				CellRange current = (CellRange) ranges.V(i);
				if (Contains(range, current))
				{
				}
				
				else if (Overlaps(range, current))
				{
					overlapping.Add(current);
				}
			}
			
			// Starts from the whole range and splits every piece by each partially overlapping
			// stored range in turn, so the pieces grow with each split.
			result.Add(range);
			for (i = 0; i < overlapping.f(); i++)
			{
				CellRange other = (CellRange) overlapping.N(i);
				ObjectList pieces = new ObjectList();
				for (int k = 0; k < result.f(); k++)
				{
					CellRange piece = (CellRange) result.N(k);
					ObjectList split = SplitRows(piece, other);
					pieces.L(split);
				}
				result = pieces;
			}
			return result;
		}
		
		public ObjectList SubtractColumns(CellRange range)
		{
			ObjectList result = new ObjectList();
			ObjectList overlapping = new ObjectList();
			int i;
			for (i = 0; i < ranges.f(); i++)
			{
				CellRange current = (CellRange) ranges.V(i);
				if (Contains(range, current))
				{
				}
				
				else if (Overlaps(range, current))
				{
					overlapping.Add(current);
				}
			}
			
			result.Add(range);
			for (i = 0; i < overlapping.f(); i++)
			{
				CellRange other = (CellRange) overlapping.N(i);
				ObjectList pieces = new ObjectList();
				for (int k = 0; k < result.f(); k++)
				{
					CellRange piece = (CellRange) result.N(k);
					ObjectList split = SplitColumns(piece, other);
					pieces.L(split);
				}
				result = pieces;
			}
			return result;
		}
		
		public ObjectList SubtractRange(CellRange range)
		{
			// Split the range along the edges of the ranges it contains
			ObjectList result = new ObjectList();
			
			// Contained stored ranges define the cut lines. With none, the range comes back
			// unchanged.
			ObjectList contained = this.ExceptContained(range);
			if (contained.f() == 0)
			{
				result.Add(range);
				return result;
			}
			// If the first contained range also contains the range, they are equal and nothing
			// remains.
			if (Contains((CellRange) contained.N(0), range))
				return result; // empty range results
			
			ObjectList rows = new ObjectList();
			ObjectList columns = new ObjectList();
			
			rows.Add(range.startRow);
			rows.Add(range.endRow + 1);
			columns.Add(range.startColumn);
			columns.Add(range.endColumn + 1);
			int i;
			for (i = 0; i < contained.f(); i++)
			{
				CellRange current = (CellRange) contained.N(i);
				if (!rows.Contains(current.startRow))
					rows.Add(current.startRow);
				if (!rows.Contains(current.endRow + 1))
					rows.Add(current.endRow + 1);
				if (!columns.Contains(current.startColumn))
					columns.Add(current.startColumn);
				if (!columns.Contains(current.endColumn + 1))
					columns.Add(current.endColumn + 1);
			}
			// Sorted distinct boundaries form a grid of pieces. Pieces lying inside a contained
			// range are then removed.
			SortInts(rows);
			SortInts(columns);
			
			for (i = 0; i < columns.f() - 1; i++)
			{
				for (int k = 0; k < rows.f() - 1; k++)
				{
					CellRange piece = new CellRange(0, 0, 0, 0);
					piece.startColumn = (int) columns.N(i);
					piece.endColumn = ((int) columns.N(i + 1)) - 1;
					piece.startRow = (int) rows.N(k);
					piece.endRow = ((int) rows.N(k + 1)) - 1;
					
					result.Add(piece);
				}
			}
			
			for (i = 0; i < result.f(); i++)
			{
				for (int k = 0; k < contained.f(); k++)
				{
					CellRange inner = (CellRange) contained.N(k);
					if (Contains(inner, (CellRange) result.N(i)))
					{
						// After removing a piece, the index is stepped back so that the next piece
						// is not skipped.
						result.K(i);
						i--;
						break;
					}
				}
			}
			return result;
		}
		
		private ObjectList SplitRows(CellRange range, CellRange other)
		{
			// Split range at the rows of other
			ObjectList result = new ObjectList();
			
			if (!Overlaps(range, other))
			{
				result.Add(range);
				return result;
			}
			// Produces up to three ranges: the rows above other, the rows below other, and other's
			// rows clipped to the shared columns.
			if (other.startRow > range.startRow)
				result.Add(new CellRange(range.startRow, range.startColumn, (other.startRow - 1), range.endColumn));
			if (other.endRow < range.endRow)
				result.Add(new CellRange((other.endRow + 1), range.startColumn, range.endRow, range.endColumn));
			result.Add(new CellRange(other.startRow, range.startColumn > other.startColumn?range.startColumn:other.startColumn, other.endRow, range.endColumn < other.endColumn?range.endColumn:other.endColumn));
			
			return result;
		}
		
		private ObjectList SplitColumns(CellRange range, CellRange other)
		{
			// Split range at the columns of other
			ObjectList result = new ObjectList();
			
			if (!Overlaps(range, other))
			{
				result.Add(range);
				return result;
			}
			// Produces up to three ranges: the columns left of other, the columns right of other,
			// and other's columns clipped to the shared rows.
			if (other.startColumn > range.startColumn)
				result.Add(new CellRange(range.startRow, range.startColumn, range.endRow, other.startColumn - 1));
			if (other.endColumn < range.endColumn)
				result.Add(new CellRange(range.startRow, other.endColumn + 1, range.endRow, range.endColumn));
			result.Add(new CellRange(range.startRow > other.startRow?range.startRow:other.startRow, other.startColumn, range.endRow < other.endRow?range.endRow:other.endRow, other.endColumn));
			
			return result;
		}
		
		/// <summary>
		/// Widens a whole-row, whole-column or whole-sheet span to the current sheet size, in
		/// place.
		/// </summary>
		private void Expand(CellRange range)
		{
			// a specific range stays as it is
			if (range.spanKind == 0)
			{
			}
			else if (range.spanKind == 2)
			{
				range.startColumn = 0;
				range.endColumn = worksheet.GetColumnCount() - 1;
			}
			else if (range.spanKind == 1)
			{
				range.startRow = 0;
				range.endRow = worksheet.GetRowCount() - 1;
			}
			else if (range.spanKind == 3)
			{
				range.startRow = (range.startColumn = 0);
				range.endColumn = worksheet.GetColumnCount() - 1;
				range.endRow = worksheet.GetRowCount() - 1;
			}
		}
		
		private void Validate(CellRange range)
		{
			Expand(range);
			
			
			if (range.endColumn >= columnCount || range.startColumn < 0)
			{
				throw new SpreadsheetException(510, "Column is out of range.");
			}
			if (range.endRow >= rowCount || range.startRow < 0)
			{
				throw new SpreadsheetException(511, "Row is out of range.");
			}
		}
		
		/// <summary>
		/// A bubble sort of boxed ints that stops early once a pass makes no swap. The list is
		/// reordered in place.
		/// </summary>
		private void SortInts(ObjectList list)
		{
			if (list == null || list.f() <= 1)
				return;
			
			int last = list.f() - 1;
			bool swapped = false;
			for (int i = 0; i < last; i++)
			{
				swapped = false;
				for (int k = last; k > i; k--)
				{
					int current = (int) list.N(k);
					int previous = (int) list.N(k - 1);
					if (current < previous)
					{
						int moved = (int) list.N(k);
						list.K(k);
						list.D((System.Object) moved, k - 1);
						swapped = true;
					}
				}
				if (!swapped)
					return;
			}
		}
		
		private ObjectList ranges = new ObjectList();
		
		private Worksheet2 worksheet = null;
		
		private int rowCount = 0;
		
		private int columnCount = 0;
	}
}
