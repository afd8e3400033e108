/*
 * Date and time formula functions that convert their arguments with ValueConversion, load a date
 * or time into the DateHelper.Shared object, move it with AddMonths or AddDays, and return what
 * that object then reports. Every class here reads its result back from that helper, so each
 * evaluation sets it with SetDate or CreateDateTime before calling any of its Get methods.
 * Arguments that fail to convert give ExcelError.InvalidValue, except that EOMONTH reports a bad
 * date as InvalidNumber. An unknown type code in WEEKDAY or WEEKNUM also gives InvalidNumber.
 */
using System;
using Formulas;

namespace Formulas {
	// This file contains functions implementing the
	// Analysis ToolPak - Date & Time functions

	sealed class EdateFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			DateTime[] date = new DateTime[1];
			int[] months = new int[1];
			// The one-element arrays act as output slots that the Try conversions fill; a bad date
			// or a bad month count ends evaluation with a value error before the helper is
			// touched.
			if (!ValueConversion.TryConvertToDate(args[0], date, strict, true) || !ValueConversion.TryConvertToInt(args[1], months, strict))
				return ExcelError.InvalidValue;

			DateHelper.Shared.SetDate(date[0]);
			DateHelper.Shared.AddMonths(months[0]);
			// The result is the shifted DateTime itself, as GetCurrent returns a DateTime.
			return DateHelper.Shared.GetCurrent();
		}
		public override int GetMaxArgs() { return 2; }
		public override int GetMinArgs() { return 2; }
		public override string GetName() { return "EDATE"; }
	}

	sealed class EomonthFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			DateTime[] date = new DateTime[1];
			int[] months = new int[1];
			// Unlike EDATE, a date that fails to convert is reported as a number error, and only a
			// bad month count gives a value error.
			if (!ValueConversion.TryConvertToDate(args[0], date, strict, true))
				return ExcelError.InvalidNumber;
			if (!ValueConversion.TryConvertToInt(args[1], months, strict))
				return ExcelError.InvalidValue;

			DateHelper dt = DateHelper.Shared;
			dt.SetDate(date[0]);
			dt.AddMonths(months[0]);
			// Adds the days left from the day of the month up to GetDaysInMonth(), to reach the last day of
			// the month after the shift.
			dt.AddDays(dt.GetDaysInMonth() - dt.GetCurrent().Day);
			// For example, if the shift lands on the 10th of a month for which GetDaysInMonth
			// returns 30, AddDays adds 20 and the 30th is returned.
			return dt.GetCurrent();
		}
		public override int GetMaxArgs() { return 2; }
		public override int GetMinArgs() { return 2; }
		public override string GetName() { return "EOMONTH"; }
	}

	sealed class TimeFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			int[] hour = new int[1], minute = new int[1], second = new int[1];
			double[] t1 = new double[1], t2 = new double[1];

			if (!ValueConversion.TryConvertToInt(args[0], hour, strict) ||
				!ValueConversion.TryConvertToInt(args[1], minute, strict) ||
				!ValueConversion.TryConvertToInt(args[2], second, strict))
				return ExcelError.InvalidValue;

			// Both DateTimes are built on 1 January 1900, one with the given time and one at
			// midnight, so once TryGetDouble turns each into a number their difference cancels the
			// date and leaves only the time of day.
			DateHelper.Shared.CreateDateTime(1900, 1, 1, hour[0], minute[0], second[0]);
			DateTime t1Date = DateHelper.Shared.GetCurrent();
			DateHelper.Shared.CreateDateTime(1900, 1, 1, 0, 0, 0);
			DateTime t2Date = DateHelper.Shared.GetCurrent();
			if (!ValueConversion.TryGetDouble(t1Date, t1, strict) || !ValueConversion.TryGetDouble(t2Date, t2, strict))
				return ExcelError.InvalidValue;
			return t1[0] - t2[0];
		}
		public override int GetMaxArgs() { return 3; }
		public override int GetMinArgs() { return 3; }
		public override string GetName() { return "TIME"; }
	}

	sealed class TimeValueFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			string text = ValueConversion.ToText(args[0]);
			DateTime[] date = new DateTime[1];

			// Text for which IsNullOrEmpty holds is rejected before any date parsing.
			if (ValueConversion.IsNullOrEmpty(text))
				return ExcelError.InvalidValue;
			if (!ValueConversion.TryConvertToDate(text, date, strict, true))
				return ExcelError.InvalidValue;

			DateHelper.Shared.SetDate(date[0]);
			// The value returned is TicksToDays applied to GetTimeTicks rather than to the whole
			// parsed date.
			return DateHelper.TicksToDays(DateHelper.Shared.GetTimeTicks());
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "TIMEVALUE"; }
	}

	sealed class TodayFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			// args is never read; the helper is set to DateHelper.Now() and only its GetDatePart
			// is returned.
			DateHelper.Shared.SetDate(DateHelper.Now());
			return DateHelper.Shared.GetDatePart();
		}
		public override int GetMaxArgs() { return 0; }
		public override int GetMinArgs() { return 0; }
		public override string GetName() { return "TODAY"; }
	}

	sealed class WeekdayFunction : FormulaFunction {
		public override bool IsRefArgument(int index) { return index == 1; }
		public override object EvaluateArguments(object[] args, bool strict) {
			DateTime[] r = new DateTime[1];
			int[] type;
			int weekDay;

			if (!ValueConversion.TryConvertToDate(args[0], r, strict, true))
				return ExcelError.InvalidValue;
			// The slot is seeded with 1 before the optional second argument is read, so a call
			// with a single argument takes the type 1 path.
			type = new int[] { 1 };
			if (args.Length > 1 && !ValueConversion.TryConvertToInt(args[1], type, strict))
				return ExcelError.InvalidValue;

			DateHelper.Shared.SetDate(r[0]);
			weekDay = DateHelper.Shared.GetDayOfWeek();
			// Type 1 keeps GetDayOfWeek() as it is; type 3 shifts it and wraps with "<
			// 0", while types 2, 11 and 12 to 17 wrap with "<= 0", so zero becomes 7 there. Any other type
			// is a number error.
			switch (type[0]) {
				case 1:
					break;
				// For example, a GetDayOfWeek of 1 becomes 0 and then 7 under types 2 and 11,
				// while under type 3 it becomes -1 and then 6.
				case 2:
				case 11:
					weekDay--;
					if (weekDay <= 0)
						weekDay += 7;
					break;
				case 3:
					weekDay -= 2;
					if (weekDay < 0)
						weekDay += 7;
					break;
				case 12:
					weekDay -= 2;
					if (weekDay <= 0)
						weekDay += 7;
					break;
				case 13:
					weekDay -= 3;
					if (weekDay <= 0)
						weekDay += 7;
					break;
				case 14:
					weekDay -= 4;
					if (weekDay <= 0)
						weekDay += 7;
					break;
				case 15:
					weekDay -= 5;
					if (weekDay <= 0)
						weekDay += 7;
					break;
				case 16:
					weekDay -= 6;
					if (weekDay <= 0)
						weekDay += 7;
					break;
				// Subtracting 7 and adding it back whenever the result is not positive leaves any
				// value from 1 to 7 unchanged.
				case 17:
					weekDay -= 7;
					if (weekDay <= 0)
						weekDay += 7;
					break;
				default:
					return ExcelError.InvalidNumber;
			}
			return weekDay;
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 2; }
		public override string GetName() { return "WEEKDAY"; }
	}

	sealed class WeeknumFunction : FormulaFunction {
		public override bool IsRefArgument(int index) { return index == 1; }
		public override object EvaluateArguments(object[] args, bool strict) {
			DateTime[] r = new DateTime[1];
			int[] type;
			int weekNum, index;
			if (!ValueConversion.TryConvertToDate(args[0], r, strict, true))
				return ExcelError.InvalidValue;
			type = new int[] { 1 };
			if (args.Length > 1 && !ValueConversion.TryConvertToInt(args[1], type, strict))
				return ExcelError.InvalidValue;

			DateHelper.Shared.SetDate(r[0]);
			weekNum = 0;
			// Type 1 selects index 0 and type 2 selects index 1 for GetWeekOfYear; weekNum stays 0
			// and is passed as its first argument.
			switch (type[0]) {
				case 1:
					index = 0;
					break;
				case 2:
					index = 1;
					break;
				default:
					return ExcelError.InvalidNumber;
			}
			return DateHelper.Shared.GetWeekOfYear(weekNum, index);
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 2; }
		public override string GetName() { return "WEEKNUM"; }
	}
}
