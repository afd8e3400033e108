/*
 * Implements the date and time spreadsheet functions, one sealed FormulaFunction subclass per
 * function, each reporting its name and argument bounds and computing a result in
 * EvaluateArguments from already evaluated arguments. Inputs go through ValueConversion helpers
 * that fill one-element arrays as out slots, and the flag b is passed along to them unchanged.
 * When an input fails to convert, or a value falls outside the accepted range, the method returns
 * an ExcelError value instead of throwing. DAYS360 reads date parts through the shared DateHelper
 * instance, so it must read the day, month and year right after each SetDate call.
 */
using System;

// Description des fonctions de Dates standard
namespace Formulas
{
	sealed class NowFunction : FormulaFunction
	{
		public override string GetName()
		{
			return "NOW";
		}
			
        /// <summary>
        /// Both parameters are ignored because the result comes only from the current clock.
        /// </summary>
        public override object EvaluateArguments(object[] a, bool b)
		{
			return DateHelper.Now();
		}

		public sealed override int GetMinArgs() {return 0; }

		/// <summary>
		/// Marks NOW as volatile because its value depends on the clock, not on its arguments, so a
		/// cached result would go stale.
		/// </summary>
		public override sealed bool IsVolatile() { return true; }
		
		public override int GetMaxArgs()
		{
			return 0;
		}
	};
	
	sealed class DateFunction : FormulaFunction
	{
		public override sealed object EvaluateArguments(object[] a, bool b)
		{
			double[] x0 = new double[1];
			double[] x1 = new double[1];
			double[] x2 = new double[1];
			// All three parts must convert to numbers, and the first one that fails gives #VALUE!
			// before any range check runs.
			if (!(ValueConversion.TryGetDouble(a[0], x0, b) && ValueConversion.TryGetDouble(a[1], x1, b) && ValueConversion.TryGetDouble(a[2], x2, b)))
				{
					return ExcelError.InvalidValue;
				}

			// A year from 0 to 99 is shifted by 1900, so 5 becomes 1905, while 100 to 9999 is used
			// as given; anything outside 0 to 9999 gives #NUM!.
			if (x0[0] < 0 || x0[0] > 9999)
			{
				return ExcelError.InvalidNumber;
			}
			else if (x0[0] >= 0 && x0[0] <= 99)
			{
				x0[0] = x0[0] + 1900;
			}

			// Months and days are truncated and rolled over, so a month of 13 is January of the
			// next year and a day of 0 is the last day of the previous month. A result outside
			// the supported range gives #NUM!.
			try
			{
				// The int casts truncate toward zero, so 2.9 becomes 2. For example, month 14 adds
				// 13 months to January 1, which lands in February of the next year, and day 0 then
				// adds -1 day.
				return new System.DateTime((int)x0[0], 1, 1).AddMonths((int)x1[0] - 1).AddDays((int)x2[0] - 1);
			}
			catch (ArgumentOutOfRangeException)
			{
				return ExcelError.InvalidNumber;
			}
		}

		public sealed override int GetMinArgs()
		{
			return 3;
		}
		
		public override int GetMaxArgs()
		{
			return 3;
		}

		public override string GetName()
		{
			return "DATE";
		}
	};
	
	sealed class Days360Function : FormulaFunction
	{
		internal static byte[] ScratchBytes;

		public override bool IsRefArgument(int a)
		{
			return (a == 2);
		}
		
	    public override object EvaluateArguments(object[] a, bool b)
		{
			System.DateTime[] dtStart = new System.DateTime[1];
			System.DateTime[] dtEnd = new System.DateTime[1];

			// Either bound failing to convert gives #VALUE!, and the optional method flag is not
			// read in that case.
			if (ValueConversion.TryConvertToDate(a[0], dtStart, b, true) == false ||
				ValueConversion.TryConvertToDate(a[1], dtEnd, b, true) == false)
				{
					return ExcelError.InvalidValue;
				}

	        int startDay;
			int startMonth;
			int startYear;
			
            int endDay;
			int endMonth;
			int endYear;
			
			bool[] boolValue = new bool[1];

			// When the third argument is absent, boolValue stays false, which selects the US
			// method below.
			if (a.Length > 2 && ValueConversion.TryGetBool(a[2], boolValue, b) == false)
			{
				return ExcelError.InvalidValue;
			}

			// on convertit les dates des bornes, en tableaux représentant le jour, le mois et le numéro de l'année
			DateHelper date = DateHelper.Shared;

			// The shared helper holds only the most recently set date, so the start's parts must
			// be read before SetDate is called with the end; reordering these blocks would mix the
			// two dates.
			date.SetDate(dtStart[0]);
            startDay = date.GetDay();
			startMonth = date.GetMonth();
			startYear = date.GetYear();


			date.SetDate(dtEnd[0]);
            endDay = date.GetDay();
			endMonth = date.GetMonth();
			endYear = date.GetYear();

			// initialisation des valeurs des jours en fonction de l'utilisation (américaine ou européenne)
			if (boolValue[0] == true) // Méthode européenne si le 3e argument est vrai
			{
				// With the European method, each bound's day 31 becomes 30 independently of the
				// other.
				if (endDay == 31)
				{
					endDay = 30;
				}
				if (startDay == 31)
				{
					startDay = 30;
				}
			}
			else
			{
				// The start is adjusted first on purpose, because the end-day rule below tests the
				// adjusted start day.
				if (startDay == 31)
				{
					startDay = 30;
				}
				if (endDay == 31)
				{
					if (startDay >= 30)
					{
						endDay = 30;
					}
					else
					{
						// When the start day is below 30, an end day of 31 becomes the first of
						// the next month. For example, start month 1 day 15 and end month 3 day 31
						// of the same year become end month 4 day 1, giving (4-1)*30 + (1-15) =
						// 76.
						endDay = 1;
						endMonth = endMonth + 1;
						// A December end rolls over into January of the following year.
						if (endMonth > 12)
						{
							endMonth = 1;
							endYear = endYear + 1;
						}
					}
				}
			}

			// retour de la valeur
			return (((endYear - startYear) * 12 + endMonth - startMonth) * 30 + (endDay - startDay));
		}

		public sealed override int GetMinArgs()
		{
			return 3;
		}
		
		public override int GetMaxArgs()
		{
			return 2;
		}

		public override string GetName()
		{
			return "DAYS360";
		}
	};
	
	sealed class DateValueFunction : FormulaFunction
	{
		public override sealed object EvaluateArguments(object[] a, bool b)
		{
			string dateString = ValueConversion.ToText(a[0]);
			System.DateTime[] dt = new System.DateTime[1];
			double[] x = new double[1];

			// Empty text is rejected before date conversion is attempted.
			if (dateString.Length == 0)
				return ExcelError.InvalidValue;
			// The converted date is turned back into a number through TryGetDouble, and that
			// number is returned.
			if (ValueConversion.TryConvertToDate(a[0], dt, b, true) == false ||
				ValueConversion.TryGetDouble(dt[0], x, b) == false)
			{
				return ExcelError.InvalidValue;
			}
			return x[0];
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}

		public override string GetName()
		{
			return "DATEVALUE";
		}
	};
	
	sealed class YearFunction : FormulaFunction
	{
		public override sealed object EvaluateArguments(object[] a, bool b)
		{
			System.DateTime[] dt = new System.DateTime[1];
			if (ValueConversion.TryConvertToDate(a[0], dt, b, true) == false)
				return ExcelError.InvalidValue;
			// The argument is converted to a DateTime, and its calendar year is returned as an
			// int.
			return dt[0].Year;
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}

		public override string GetName()
		{
			return "YEAR";
		}
	};
	
	sealed class YearFrenchFunction : FormulaFunction
	{
		public override object EvaluateArguments(object[] a, bool b)
		{
			System.DateTime[] dt = new System.DateTime[1];
			if (ValueConversion.TryConvertToDate(a[0], dt, b, true) == false)
				return ExcelError.InvalidValue;
			return dt[0].Year;
		}

		public override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
		
		public override string GetName()
		{
			return "ANNEE";
		}
	};
	
	sealed class MonthFunction : FormulaFunction
	{
		public override sealed object EvaluateArguments(object[] a, bool b)
		{
			System.DateTime[] dt = new System.DateTime[1];
			if (ValueConversion.TryConvertToDate(a[0], dt, b, true) == false)
				return ExcelError.InvalidValue;
			return dt[0].Month;
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
		
		public override string GetName()
		{
			return "MONTH";
		}
	};
	sealed class DayFunction : FormulaFunction
	{
		public override sealed object EvaluateArguments(object[] a, bool b)
		{
			System.DateTime[] dt = new System.DateTime[1];
			if (ValueConversion.TryConvertToDate(a[0], dt, b, true) == false)
				return ExcelError.InvalidValue;
			return dt[0].Day;
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
		public override string GetName()
		{
			return "DAY";
		}
	};
	
	sealed class HourFunction : FormulaFunction
	{
		public override sealed object EvaluateArguments(object[] a, bool b)
		{
			System.DateTime[] dt = new System.DateTime[1];
			if (ValueConversion.TryConvertToDate(a[0], dt, b, true) == false)
				return ExcelError.InvalidValue;
			// HOUR, MINUTE and SECOND read time-of-day parts of the converted DateTime, so a value
			// carrying only a date yields 0.
			return dt[0].Hour;
		}
		public override int GetMinArgs()
		{
			return 1;
		}
		
		public sealed override int GetMaxArgs()
		{
			return 1;
		}
		
		public override string GetName()
		{
			return "HOUR";
		}
	};
	
	sealed class MinuteFunction : FormulaFunction
	{
		public override sealed object EvaluateArguments(object[] a, bool b)
		{
			System.DateTime[] dt = new System.DateTime[1];
			if (ValueConversion.TryConvertToDate(a[0], dt, b, true) == false)
				return ExcelError.InvalidValue;
			return dt[0].Minute;
		}

		public override sealed int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}
		
		public override string GetName()
		{
			return "MINUTE";
		}
	};
	
	sealed class SecondFunction : FormulaFunction
	{
		public override sealed object EvaluateArguments(object[] a, bool b)
		{
			System.DateTime[] dt = new System.DateTime[1];
			if (ValueConversion.TryConvertToDate(a[0], dt, b, true) == false)
				return ExcelError.InvalidValue;
			return dt[0].Second;
		}

		public sealed override int GetMinArgs()
		{
			return 1;
		}
		
		public override int GetMaxArgs()
		{
			return 1;
		}

		public override string GetName()
		{
			return "Second";
		}
	};
}
