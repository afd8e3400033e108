/*
 * Implements a set of spreadsheet formula functions and the registry that maps function names to
 * them. Each function subclasses FormulaFunction and returns either a value or an ExcelError from
 * EvaluateArguments. COLUMN and ROW need the position of the containing cell, so they answer
 * through EvaluateWithContext instead. VLOOKUP and HLOOKUP turn the lookup value into a Criterion
 * whose CompareTo returns -1, 0 or 1, or -2 when a key's type cannot be compared, and
 * BinarySearchState holds the low/high window that the binary search and its helpers narrow
 * together. FunctionRegistry's static constructor creates one shared instance of each built-in and
 * fills the name table that GetFunction consults before the per-instance custom table and the
 * workbook fallback.
 */
using System;
using System.Collections.Generic;

namespace Formulas
{
	/// <summary>
	/// Builds a cell address as text from a row and a column number, in A1 or R1C1 style, with an
	/// optional absolute/relative mode and an optional sheet-name prefix.
	/// </summary>
	sealed class AddressFunction : FormulaFunction
	{
		/// <summary>
		/// Returns true for argument positions 2 and up, so only the row and column arguments
		/// (positions 0 and 1) are reported as non-reference arguments.
		/// </summary>
		public override bool IsRefArgument(int index)
		{
			return index > 1;
		}

		public override object EvaluateArguments(object[] args, bool lenient)
		{
			// One-element out-buffer reused by every integer conversion below; the row is copied
			// out of it before the column conversion overwrites it.
			int[] intValue = new int[1];
			bool rowValid;
			if (ValueConversion.TryConvertToInt(args[0], intValue, lenient))
			{
				// A negative row fails here, but zero passes and is checked later, once the style
				// and mode are known.
				rowValid = (intValue[0] >= 0);
			}
			else
			{
				rowValid = false;
			}
			bool check = rowValid;
			object result;
			if (!check)
			{
				result = ExcelError.InvalidValue;
			}
			else
			{
				int row = intValue[0];
				bool columnValid;
				if (ValueConversion.TryConvertToInt(args[1], intValue, lenient))
				{
					// As with the row, a negative column fails at once and zero is left for the
					// style-dependent check further down.
					columnValid = (intValue[0] >= 0);
				}
				else
				{
					columnValid = false;
				}
				check = columnValid;
				if (!check)
				{
					result = ExcelError.InvalidValue;
				}
				else
				{
					int column = intValue[0];
					// Mode 1 is the default and makes both parts absolute; the mode value itself
					// is never range-checked.
					int absoluteMode = 1;
					check = (args.Length > 2);
					if (check)
					{
						// A mode that cannot be converted to an integer gives #VALUE! at once,
						// before the remaining arguments are read.
						check = !ValueConversion.TryConvertToInt(args[2], intValue, lenient);
						if (check)
						{
							result = ExcelError.InvalidValue;
							return result;
						}
						absoluteMode = intValue[0];
					}
					// True selects A1 style; a fourth argument that converts to false switches the
					// output to R1C1 style.
					bool a1Style = true;
					check = (args.Length > 3);
					if (check)
					{
						bool[] boolValue = new bool[1];
						check = !ValueConversion.TryGetBool(args[3], boolValue, lenient);
						if (check)
						{
							result = ExcelError.InvalidValue;
							return result;
						}
						a1Style = boolValue[0];
					}
					string sheetName = null;
					check = (args.Length > 4);
					if (check)
					{
						// A name containing a square bracket is used exactly as given; any other
						// name is quoted, with each embedded single quote doubled, so Q1's becomes
						// 'Q1''s'.
						sheetName = ValueConversion.ToText(args[4]);
						bool hasBrackets;
						if (sheetName.IndexOf("[") != -1)
						{
							hasBrackets = true;
						}
						else
						{
							hasBrackets = (sheetName.IndexOf("]") != -1);
						}
						check = hasBrackets;
						if (!check)
						{
							sheetName = "'" + sheetName.Replace("'", "''") + "'";
						}
					}
					// Mode 2 or 4 makes the column relative and mode 3 or 4 makes the row
					// relative. Any other number, such as 1 or 5, leaves both parts absolute and
					// raises no error.
					bool columnRelativeMode;
					if (absoluteMode != 4)
					{
						columnRelativeMode = (absoluteMode == 2);
					}
					else
					{
						columnRelativeMode = true;
					}
					bool columnRelative = columnRelativeMode;
					bool rowRelativeMode;
					if (absoluteMode != 4)
					{
						rowRelativeMode = (absoluteMode == 3);
					}
					else
					{
						rowRelativeMode = true;
					}
					bool rowRelative = rowRelativeMode;
					bool rowAllowed;
					// Row 0 is accepted only in R1C1 style with a relative row, where it yields a
					// bare R for the same row; in every other case a row below 1 is #VALUE!.
					if (row >= 1)
					{
						rowAllowed = true;
					}
					else
					{
						rowAllowed = (!a1Style && rowRelative);
					}
					check = rowAllowed;
					if (!check)
					{
						result = ExcelError.InvalidValue;
					}
					else
					{
						bool columnAllowed;
						// Same rule as for the row: column 0 survives only as a relative R1C1
						// column and becomes a bare C.
						if (column >= 1)
						{
							columnAllowed = true;
						}
						else
						{
							columnAllowed = (!a1Style && columnRelative);
						}
						check = columnAllowed;
						if (!check)
						{
							result = ExcelError.InvalidValue;
						}
						else
						{
							string rowText = "";
							string columnText = "";
							string address = "";
							check = a1Style;
							if (check)
							{
								// ColumnName takes a zero-based column index, hence the minus one:
								// column 3 is passed as index 2.
								string columnName = ValueConversion.ColumnName(column - 1);
								if (columnRelative)
								{
									columnText = columnName;
								}
								else
								{
									columnText = "$" + columnName;
								}
								if (rowRelative)
								{
									// Concatenating with an empty string turns the int into text;
									// the absolute branch puts "$" in front, so row 5 becomes "$5"
									// and the column gets its own "$" prefix.
									rowText = string.Concat(new object[]
									{
										"",
										row
									});
								}
								else
								{
									rowText = string.Concat(new object[]
									{
										"$",
										row
									});
								}
								// A1 order puts the column first and the row second.
								address = columnText + rowText;
							}
							else
							{
								if (columnRelative)
								{
									// A relative R1C1 column greater than zero is written as an
									// offset in brackets, such as C[3]. Zero becomes a bare C.
									// Negative offsets cannot reach this point because negative
									// input was rejected earlier.
									check = (column > 0);
									if (check)
									{
										columnText = string.Concat(new object[]
										{
											"C[",
											column,
											"]"
										});
									}
									else
									{
										columnText = "C";
									}
								}
								else
								{
									// An absolute R1C1 column is written as a plain number, such
									// as C3.
									columnText = string.Concat(new object[]
									{
										"C",
										column
									});
								}
								if (rowRelative)
								{
									check = (row > 0);
									if (check)
									{
										rowText = string.Concat(new object[]
										{
											"R[",
											row,
											"]"
										});
									}
									else
									{
										rowText = "R";
									}
								}
								else
								{
									rowText = string.Concat(new object[]
									{
										"R",
										row
									});
								}
								// R1C1 order puts the row first: row 2 and column 3 give R[2]C[3]
								// in mode 4 and R2C3 in mode 1.
								address = rowText + columnText;
							}
							// The "!" separator is added only when a sheet argument was given and
							// turned out non-empty.
							check = !ValueConversion.IsNullOrEmpty(sheetName);
							if (check)
							{
								address = sheetName + "!" + address;
							}
							result = address;
						}
					}
				}
			}
			return result;
		}

		public override int GetMaxArgs() => 2;

		public override int GetMinArgs() => 5;

		public override string GetName() => "ADDRESS";
	}

	/// <summary>
	/// Returns the argument chosen by the 1-based index held in the first argument.
	/// </summary>
	internal sealed class ChooseFunction : FormulaFunction
	{
		/// <summary>
		/// Every argument after the index is reported as a reference argument, so any choice can be
		/// a range.
		/// </summary>
		public override bool IsRefArgument(int index)
		{
			return index > 0;
		}

		public override object EvaluateArguments(object[] args, bool lenient)
		{
			int[] choice = new int[1];
			bool converted = ValueConversion.TryConvertToInt(args[0], choice, lenient);
			object result;
			if (!converted)
			{
				result = ExcelError.InvalidValue;
			}
			else
			{
				int index = choice[0];
				// The choices occupy args[1] onward. With three arguments (the index plus two
				// choices), indexes 1 and 2 are valid and 3 or 0 gives #VALUE!.
				bool inRange = index >= 1 && index < args.Length;
				if (!inRange)
				{
					result = ExcelError.InvalidValue;
				}
				else
				{
					// An empty (null) choice is returned as the number 0.0 instead of null.
					result = args[index] == null ? (object)0.0 : args[index];
				}
			}
			return result;
		}

		public override int GetMaxArgs()
		{
			return 2;
		}

		public override int GetMinArgs()
		{
			return 30;
		}

		public override string GetName()
		{
			return "CHOOSE";
		}
	}

	/// <summary>
	/// Shared implementation of STDEV, STDEVP, VAR and VARP. It collects numbers from scalar and
	/// range arguments, and the subclass picks the statistic by overriding StatisticKind.
	/// </summary>
	class StdDevFunction : FormulaFunction
	{
		public override object EvaluateArguments(object[] args, bool lenient)
		{
			// One-element out-buffer that TryGetDouble fills for each converted value.
			double[] number = new double[1];
			List<double> values = new List<double>();
			for (int i = 0; i < args.Length; i++)
			{
				bool isRange = args[i] is RangeValues;
				if (isRange)
				{
					// A range is flattened into its cell values and each cell is handled like a
					// scalar argument.
					object[] items = ((RangeValues)args[i]).ToValues(true);
					for (int j = 0; j < items.Length; j++)
					{
						object item = items[j];
						// The first error value found, whether in a range cell or a scalar, is
						// returned at once, and no later argument is examined.
						bool isError = item is ExcelError;
						if (isError)
						{
							return item;
						}
						// A value that does not convert to a number is skipped without being
						// counted, so it does not change the sample size.
						bool isNumber = ValueConversion.TryGetDouble(item, number, lenient);
						if (isNumber)
						{
							values.Add(number[0]);
						}
					}
				}
				else
				{
					bool isError = args[i] is ExcelError;
					if (isError)
					{
						return args[i];
					}
					bool isNumber = ValueConversion.TryGetDouble(args[i], number, lenient);
					if (isNumber)
					{
						values.Add(number[0]);
					}
				}
			}
			// Fewer than two numbers gives #DIV/0! for all four statistics, including the
			// population ones, so STDEVP of a single value is an error here.
			bool tooFew = values.Count <= 1;
			object result;
			if (tooFew)
			{
				result = ExcelError.DivZero;
			}
			else
			{
				double[] samples = new double[values.Count];
				for (int k = 0; k < values.Count; k++)
				{
					samples[k] = (double)values[k];
				}
				// Kind 0 comes from this class and kinds 1 to 3 from the subclasses below; every
				// result passes through ToNumberOrError before it is returned.
				switch (StatisticKind())
				{
				case 0:
					result = ValueConversion.ToNumberOrError(MathUtil.SampleStdDev(samples));
					break;
				case 1:
					result = ValueConversion.ToNumberOrError(MathUtil.PopulationStdDev(samples));
					break;
				case 2:
					result = ValueConversion.ToNumberOrError(MathUtil.SampleVariance(samples));
					break;
				case 3:
					result = ValueConversion.ToNumberOrError(MathUtil.PopulationVariance(samples));
					break;
				default:
					result = ExcelError.InvalidValue;
					break;
				}
			}
			return result;
		}

		public override int GetMaxArgs()
		{
			return 1;
		}

		public override int GetMinArgs()
		{
			return 255;
		}

		public override string GetName()
		{
			return "STDEV";
		}

		public override bool IsRefArgument(int index)
		{
			return index > 0;
		}

		/// <summary>
		/// Selects the statistic computed in EvaluateArguments. Subclasses override it to return 1
		/// (population standard deviation), 2 (sample variance) or 3 (population variance).
		/// </summary>
		protected internal virtual int StatisticKind()
		{
			return 0;
		}
	}

	sealed class StdDevPopulationFunction : StdDevFunction
	{
		protected internal override int StatisticKind()
		{
			return 1;
		}

		public override string GetName()
		{
			return "STDEVP";
		}
	}

	sealed class VarianceFunction : StdDevFunction
	{
		protected internal override int StatisticKind()
		{
			return 2;
		}

		public override string GetName()
		{
			return "VAR";
		}
	}

	sealed class VariancePopulationFunction : StdDevFunction
	{
		protected internal override int StatisticKind()
		{
			return 3;
		}

		public override string GetName()
		{
			return "VARP";
		}
	}

	/// <summary>
	/// Implements VLOOKUP and, because it branches on GetName, HLOOKUP too. It searches the first
	/// column (or the first row) of a table for the lookup value and returns the cell at the
	/// requested offset in the matching row (or column).
	/// </summary>
	class LookupFunction : FormulaFunction
	{
		public override object EvaluateArguments(object[] args, bool lenient)
		{
			object lookupValue = args[0];
			bool notRange = !(args[1] is RangeValues);
			object result;
			if (notRange)
			{
				result = ExcelError.InvalidValue;
			}
			else
			{
				RangeValues table = (RangeValues)args[1];
				int[] intValue = new int[1];
				bool notIndex = !ValueConversion.TryConvertToInt(args[2], intValue, lenient);
				if (notIndex)
				{
					result = ExcelError.InvalidValue;
				}
				else
				{
					// The 1-based result index becomes 0-based, so 1 selects the key column
					// itself. Below 1 gives #VALUE!, and past the table edge gives #REF!.
					int index = intValue[0] - 1;
					int rowCount = table.RowCount();
					int columnCount = table.ColumnCount();
					bool negative = index < 0;
					if (negative)
					{
						result = ExcelError.InvalidValue;
					}
					else
					{
						// The direction comes from the name alone, which is why HLookupFunction
						// overrides nothing but GetName.
						bool horizontal = GetName().Equals("HLOOKUP");
						if (horizontal)
						{
							bool outOfRange = index >= rowCount;
							if (outOfRange)
							{
								result = ExcelError.InvalidReference;
								return result;
							}
						}
						else
						{
							bool outOfRange = index >= columnCount;
							if (outOfRange)
							{
								result = ExcelError.InvalidReference;
								return result;
							}
						}
						// Cells are flattened row-major, so cell (r, c) sits at r * columnCount +
						// c; the indexing below relies on this.
						object[] cells = table.ToValues(false);
						// The default is approximate matching, which uses BinarySearch and expects
						// sorted keys; a fourth argument that converts to false switches to an
						// exact LinearSearch.
						bool rangeLookup = true;
						bool check = (args.Length > 3);
						if (check)
						{
							bool[] boolValue = new bool[1];
							check = !ValueConversion.TryGetBool(args[3], boolValue, lenient);
							if (check)
							{
								result = ExcelError.InvalidValue;
								return result;
							}
							rangeLookup = boolValue[0];
						}
						object[] keys;
						if (horizontal)
						{
							// HLOOKUP keys are the first row, which is the first columnCount
							// cells. VLOOKUP keys are the first column, one cell every
							// columnCount: in a 3x2 table these are indexes 0, 2 and 4.
							keys = new object[columnCount];
							ArrayUtil.Copy(cells, 0, keys, 0, columnCount);
						}
						else
						{
							keys = new object[rowCount];
							for (int i = 0; i < rowCount; i++)
							{
								keys[i] = cells[i * columnCount];
							}
						}
						// A lookup value of a type that Create does not handle gives #VALUE!
						// before any key is compared.
						Criterion criterion = Criterion.Create(lookupValue, lenient);
						check = (criterion == Criterion.NoCriterion);
						if (check)
						{
							result = ExcelError.InvalidValue;
						}
						else
						{
							int position;
							if (rangeLookup)
							{
								position = BinarySearch(keys, criterion);
							}
							else
							{
								position = LinearSearch(keys, criterion);
							}
							// A negative position means no key qualified and produces #N/A.
							check = (position < 0);
							if (check)
							{
								result = ExcelError.NotAvailable;
							}
							else
							{
								check = horizontal;
								if (check)
								{
									result = cells[index * columnCount + position];
								}
								else
								{
									// For VLOOKUP, matched row 1 with index 1 in a two-column
									// table reads cells[1 * 2 + 1], which is cells[3].
									result = cells[position * columnCount + index];
								}
							}
						}
					}
				}
			}
			return result;
		}

		public override string GetName() => "VLOOKUP";

		public override int GetMaxArgs() => 3;

		public override int GetMinArgs() => 4;

		public override bool IsOperand() => false;

		/// <summary>
		/// Approximate search. It returns the index of an exact match (the last in its run),
		/// otherwise the largest key below the criterion, or -1 when every key is greater. Keys 10,
		/// 20, 30 with criterion 25: middle 1 gives 1 so low becomes 2, middle 2 gives -1 so high
		/// becomes 1, the loop ends and the result is 1, the key 20. Criterion 5 ends with low 0
		/// and returns -1.
		/// </summary>
		private int BinarySearch(object[] keys, Criterion criterion)
		{
			// The window starts at 0 through keys.Length - 1. For an empty key array, high is -1,
			// Middle reports an empty window at once, and the result is -1.
			BinarySearchState state = new BinarySearchState(keys.Length - 1);
			for (;;)
			{
				int middle = state.Middle();
				bool check = middle < 0;
				if (check)
				{
					break;
				}
				int comparison = criterion.CompareTo(keys[middle]);
				// -2 means the middle key's type cannot be compared with the criterion, so the
				// search steps right past such keys instead of narrowing on them.
				check = (comparison == -2);
				if (check)
				{
					int next = this.SkipIncomparable(keys, criterion, state, middle);
					check = (next < 0);
					if (check)
					{
						// SkipIncomparable has already narrowed the window when it returns -1, so
						// the loop simply picks a new middle.
						continue;
					}
					middle = next;
					comparison = criterion.CompareTo(keys[middle]);
				}
				check = (comparison == 0);
				if (check)
				{
					// A match widens to the last equal key inside the current window, so
					// duplicates resolve to the rightmost one.
					return this.FindLastMatch(keys, criterion, middle, state.GetHigh());
				}
				// -1 means the criterion is below the key, which drops the upper half; 1 drops the
				// lower half, including the middle.
				state.Narrow(middle, comparison == -1);
			}
			// When the window empties, low is the first position whose key exceeds the criterion,
			// so low - 1 is the best key not above it.
			return state.GetLow() - 1;
		}

		/// <summary>
		/// Returns the first index whose key compares equal, or -1. Keys of another type compare as
		/// -2 and never match, and text keys match regardless of case because TextCriterion2
		/// lower-cases both sides.
		/// </summary>
		private int LinearSearch(object[] keys, Criterion criterion)
		{
			for (int i = 0; i < keys.Length; i++)
			{
				bool check = criterion.CompareTo(keys[i]) == 0;
				if (check)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Walks forward from a matched index and returns the last index in the run of equal keys.
		/// The scan includes high, which is the inclusive upper bound of the search window.
		/// </summary>
		private int FindLastMatch(object[] keys, Criterion criterion, int start, int high)
		{
			for (int i = start + 1; i <= high; i++)
			{
				bool check = criterion.CompareTo(keys[i]) != 0;
				if (check)
				{
					return i - 1;
				}
			}
			// Every key checked up to high matched, so the run continues to high.
			// Math.Max keeps the result at or above start when the window is narrower than start +
			// 1.
			return Math.Max(start, high);
		}

		/// <summary>
		/// Starts at an incomparable key and moves right until it finds a comparable key. A match
		/// returns that key's index. Any other comparable key narrows the window and returns -1. If
		/// the scan passes high, or reaches a greater key just before high, everything from start
		/// upward is dropped by narrowing as if the criterion were lower, and the method returns
		/// -1.
		/// </summary>
		private int SkipIncomparable(object[] keys, Criterion criterion, BinarySearchState state, int start)
		{
			int index = start;
			int high = state.GetHigh();
			for (;;)
			{
				index++;
				bool check = index > high;
				if (check)
				{
					break;
				}
				int comparison = criterion.CompareTo(keys[index]);
				// A greater key found just before high ends the scan, and the whole upper part
				// from start is dropped by the narrowing after the loop.
				check = (comparison == -1 && index == high - 1);
				if (check)
				{
					break;
				}
				check = (comparison == -2);
				if (!check)
				{
					check = (comparison == 0);
					if (check)
					{
						return index;
					}
					state.Narrow(index, comparison == -1);
					return -1;
				}
			}
			state.Narrow(start, true);
			return -1;
		}
	}

	sealed class HLookupFunction : LookupFunction
	{
		public override string GetName() => "HLOOKUP";
	}

	/// <summary>
	/// Compares a lookup value against table keys. CompareTo returns -1, 0 or 1 for criterion
	/// below, equal to or above the key, and -2 when the key's type cannot be compared.
	/// </summary>
	internal class Criterion
	{
		/// <summary>
		/// Passed on as the lenient flag when numeric keys are converted to doubles.
		/// </summary>
		protected internal bool Lenient;

		protected internal Criterion(bool lenient)
		{
			this.Lenient = lenient;
		}

		public static Criterion Create(object value, bool lenient)
		{
			bool flag = value == null;
			Criterion result;
			if (flag)
			{
				// A missing lookup value is treated as the number 0, so it matches numeric keys
				// equal to 0.
				result = new NumericCriterion2(0.0, lenient);
			}
			else
			{
				bool flag2 = value is string;
				if (flag2)
				{
					result = new TextCriterion2((string)value, lenient);
				}
				else
				{
					bool flag3 = value is bool;
					if (flag3)
					{
						result = new BooleanCriterion2((bool)value, lenient);
					}
					else
					{
						// Numbers and DateTime values both become numeric criteria by converting
						// to a double, and the success flag of that conversion is not checked.
						bool flag4 = ValueConversion.IsNumericType(value) || value is DateTime;
						if (flag4)
						{
							double[] array = new double[1];
							ValueConversion.TryGetDouble(value, array, lenient);
							result = new NumericCriterion2(array[0], lenient);
						}
						else
						{
							result = Criterion.NoCriterion;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// The base comparison throws, so a Criterion that is not a subclass, such as NoCriterion,
		/// must be detected and kept away from any search; LookupFunction checks for it first.
		/// </summary>
		public virtual int CompareTo(object other)
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Shared sentinel for an unsupported lookup value; callers detect it by comparing
		/// references.
		/// </summary>
		public static Criterion NoCriterion = new Criterion(false);
	}

	/// <summary>
	/// Matches only numeric and DateTime keys, comparing them as doubles.
	/// </summary>
	internal sealed class NumericCriterion2 : Criterion
	{
		public NumericCriterion2(double value, bool lenient) : base(lenient)
		{
			this.value = value;
		}

		public override int CompareTo(object other)
		{
			// Any other key, text that looks like a number included, gives -2 and can never equal
			// a numeric criterion.
			bool flag = !ValueConversion.IsNumericType(other) && !(other is DateTime);
			int result;
			if (flag)
			{
				result = -2;
			}
			else
			{
				double[] array = new double[1];
				ValueConversion.TryGetDouble(other, array, Lenient);
				result = SignNormalizer.Normalize(value.CompareTo(array[0]));
			}
			return result;
		}

		private double value;
	}

	internal sealed class BooleanCriterion2 : Criterion
	{
		public BooleanCriterion2(bool value, bool lenient) : base(lenient)
		{
			this.value = value;
		}

		/// <summary>
		/// Boolean keys are ordered with FALSE below TRUE: a true criterion against a false key
		/// gives 1, and the reverse gives -1. Non-boolean keys give -2.
		/// </summary>
		public override int CompareTo(object other)
		{
			bool flag = !(other is bool);
			int result;
			if (flag)
			{
				result = -2;
			}
			else
			{
				bool flag2 = value == (bool)other;
				if (flag2)
				{
					result = 0;
				}
				else
				{
					bool flag3 = value;
					if (flag3)
					{
						result = 1;
					}
					else
					{
						result = -1;
					}
				}
			}
			return result;
		}

		private bool value;
	}

	/// <summary>
	/// Matches only string keys and compares them case-insensitively, by lower-casing both sides
	/// before comparing.
	/// </summary>
	internal sealed class TextCriterion2 : Criterion
	{
		public TextCriterion2(string text, bool lenient) : base(lenient)
		{
			this.text = text;
		}

		public override int CompareTo(object other)
		{
			bool flag = !(other is string);
			int result;
			if (flag)
			{
				result = -2;
			}
			else
			{
				string otherText = ValueConversion.ToText(other);
				// string.Compare may return any negative or positive number, so the result is
				// clamped to -1, 0 or 1.
				result = SignNormalizer.Normalize(string.Compare(text.ToLower(), otherText.ToLower()));
			}
			return result;
		}

		private string text;
	}

	/// <summary>
	/// Clamps a comparison result to -1, 0 or 1. The search code tests for exactly -1, so an
	/// unclamped value such as -5 from string.Compare would narrow the window the wrong way.
	/// </summary>
	internal sealed class SignNormalizer
	{
		public static int Normalize(int value)
		{
			bool flag = value < 0;
			int result;
			if (flag)
			{
				result = -1;
			}
			else
			{
				bool flag2 = value > 0;
				if (flag2)
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
			}
			return result;
		}
	}

	/// <summary>
	/// Holds the inclusive low/high window of BinarySearch. The window is shared with
	/// SkipIncomparable, which may narrow it, so BinarySearch re-reads the window after that call.
	/// </summary>
	internal sealed class BinarySearchState
	{
		public BinarySearchState(int high)
		{
			this.high = high;
		}

		/// <summary>
		/// Returns -1 once the window is empty (high below low); otherwise the rounded-down
		/// midpoint, such as 2 for low 0 and high 5.
		/// </summary>
		public int Middle()
		{
			bool flag = high < low;
			int result;
			if (flag)
			{
				result = -1;
			}
			else
			{
				result = (low + high) / 2;
			}
			return result;
		}

		public int GetLow()
		{
			return low;
		}

		public int GetHigh()
		{
			return high;
		}

		/// <summary>
		/// When lower is true the criterion lies below the key at index, so index and everything
		/// above it are dropped; otherwise index and everything below it are dropped.
		/// </summary>
		public void Narrow(int index, bool lower)
		{
			if (lower)
			{
				high = index - 1;
			}
			else
			{
				low = index + 1;
			}
		}

		/// <summary>
		/// Left at zero by the constructor, so every search starts from the first key.
		/// </summary>
		private int low;

		private int high;
	}

	/// <summary>
	/// Returns the 1-based column number of the containing cell, or of the first column of a
	/// referenced range.
	/// </summary>
	internal sealed class ColumnFunction : FormulaFunction
	{
		public override bool IsRefArgument(int index)
		{
			return true;
		}

		/// <summary>
		/// row and column arrive 0-based and are returned 1-based, so a cell in the third column
		/// yields 3. An error argument passes through unchanged, and a non-range argument gives
		/// #VALUE!.
		/// </summary>
		public override object EvaluateWithContext(object[] args, int row, int column)
		{
			bool flag = args.Length == 0;
			object result;
			if (flag)
			{
				result = column + 1;
			}
			else
			{
				bool flag2 = args[0] is ExcelError;
				if (flag2)
				{
					result = args[0];
				}
				else
				{
					bool flag3 = !(args[0] is RangeValues);
					if (flag3)
					{
						result = ExcelError.InvalidValue;
					}
					else
					{
						// A range value without a cell range behind it, as GetRange returning null
						// shows here, has no position and gives #VALUE!.
						CellRange2 range = ((RangeValues)args[0]).GetRange();
						bool flag4 = range == null;
						if (flag4)
						{
							result = ExcelError.InvalidValue;
						}
						else
						{
							result = range.GetFirstColumn() + 1;
						}
					}
				}
			}
			return result;
		}

		public override object EvaluateArguments(object[] args, bool lenient)
		{
			// This function needs the cell's position, so callers must use EvaluateWithContext;
			// IsContextFree returning false tells them so.
			throw new NotSupportedException("The function is not context free and can only be evaluated with the container cell.");
		}

		public override int GetMaxArgs()
		{
			return 0;
		}

		public override int GetMinArgs()
		{
			return 1;
		}

		public override string GetName()
		{
			return "COLUMN";
		}

		public override bool IsOperand()
		{
			return false;
		}

		public override bool IsContextFree()
		{
			return false;
		}

		public override bool IsPrefix()
		{
			return true;
		}
	}

	/// <summary>
	/// Returns the 1-based row number of the containing cell, or of the first row of a referenced
	/// range, by the same rules as ColumnFunction.
	/// </summary>
	internal sealed class RowFunction : FormulaFunction
	{
		public override bool IsRefArgument(int index)
		{
			return true;
		}

		public override object EvaluateWithContext(object[] args, int row, int column)
		{
			bool flag = args.Length == 0;
			object result;
			if (flag)
			{
				result = row + 1;
			}
			else
			{
				bool flag2 = args[0] is ExcelError;
				if (flag2)
				{
					result = args[0];
				}
				else
				{
					bool flag3 = !(args[0] is RangeValues);
					if (flag3)
					{
						result = ExcelError.InvalidValue;
					}
					else
					{
						CellRange2 range = ((RangeValues)args[0]).GetRange();
						bool flag4 = range == null;
						if (flag4)
						{
							result = ExcelError.InvalidValue;
						}
						else
						{
							// GetFirstRow is 0-based, so a range starting on the first sheet row
							// yields 1.
							result = range.GetFirstRow() + 1;
						}
					}
				}
			}
			return result;
		}

		public override object EvaluateArguments(object[] args, bool lenient)
		{
			throw new NotSupportedException("The function is not context free and can only be evaluated with the container cell.");
		}

		public override int GetMaxArgs()
		{
			return 0;
		}

		public override int GetMinArgs()
		{
			return 1;
		}

		public override string GetName()
		{
			return "ROW";
		}

		public override bool IsOperand()
		{
			return false;
		}

		public override bool IsContextFree()
		{
			return false;
		}

		public override bool IsPrefix()
		{
			return true;
		}
	}

	/// <summary>
	/// Returns the number of columns in a range argument; any other argument gives #VALUE!.
	/// </summary>
	internal sealed class ColumnsFunction : FormulaFunction
	{
		public override bool IsRefArgument(int index)
		{
			return true;
		}

		public override object EvaluateArguments(object[] args, bool lenient)
		{
			bool flag = !(args[0] is RangeValues);
			object result;
			if (flag)
			{
				result = ExcelError.InvalidValue;
			}
			else
			{
				result = ((RangeValues)args[0]).ColumnCount();
			}
			return result;
		}

		public override int GetMaxArgs()
		{
			return 1;
		}

		public override int GetMinArgs()
		{
			return 1;
		}

		public override string GetName()
		{
			return "COLUMNS";
		}

		public override bool IsOperand()
		{
			return false;
		}

		public override bool IsPrefix()
		{
			return true;
		}
	}

	/// <summary>
	/// Returns the number of rows in a range argument; any other argument gives #VALUE!.
	/// </summary>
	internal sealed class RowsFunction : FormulaFunction
	{
		public override bool IsRefArgument(int index)
		{
			return true;
		}

		public override object EvaluateArguments(object[] args, bool lenient)
		{
			bool flag = !(args[0] is RangeValues);
			object result;
			if (flag)
			{
				result = ExcelError.InvalidValue;
			}
			else
			{
				result = ((RangeValues)args[0]).RowCount();
			}
			return result;
		}

		public override int GetMaxArgs()
		{
			return 1;
		}

		public override int GetMinArgs()
		{
			return 1;
		}

		public override string GetName()
		{
			return "ROWS";
		}

		public override bool IsOperand()
		{
			return false;
		}

		public override bool IsPrefix()
		{
			return true;
		}
	}

	/// <summary>
	/// Returns part of a range: a single cell, a whole row, a whole column or the whole range,
	/// chosen by optional 1-based row and column numbers.
	/// </summary>
	internal sealed class IndexFunction : FormulaFunction
	{
		public override bool IsRefArgument(int index)
		{
			return index > 0;
		}

		public override object EvaluateArguments(object[] args, bool lenient)
		{
			bool flag = !(args[0] is RangeValues);
			object result;
			if (flag)
			{
				result = ExcelError.InvalidValue;
			}
			else
			{
				RangeValues values = (RangeValues)args[0];
				int rowCount = values.RowCount();
				int columnCount = values.ColumnCount();
				int[] intValue = new int[1];
				int rowIndex = -1;
				// An absent row argument, or one equal to ExpressionNode.CacheLock, leaves
				// rowIndex at -1, which means all rows. A row number of 0 also maps to -1, so
				// INDEX(range, 0, 2) returns the second column.
				bool check = args.Length > 1 && args[1] != ExpressionNode.CacheLock;
				if (check)
				{
					check = !ValueConversion.TryConvertToInt(args[1], intValue, lenient);
					if (check)
					{
						result = ExcelError.InvalidValue;
						return result;
					}
					rowIndex = intValue[0] - 1;
				}
				// Row numbers below 0 or above the row count give #REF!, while an argument that
				// does not convert gives #VALUE!.
				check = (rowIndex < -1 || rowIndex >= rowCount);
				if (check)
				{
					result = ExcelError.InvalidReference;
				}
				else
				{
					int columnIndex = -1;
					// The column argument follows the same rules as the row: absent, CacheLock or
					// 0 means all columns.
					check = (args.Length <= 2 || args[2] == ExpressionNode.CacheLock);
					if (!check)
					{
						check = !ValueConversion.TryConvertToInt(args[2], intValue, lenient);
						if (check)
						{
							result = ExcelError.InvalidValue;
							return result;
						}
						columnIndex = intValue[0] - 1;
					}
					check = (columnIndex < -1 || columnIndex >= columnCount);
					if (check)
					{
						result = ExcelError.InvalidReference;
					}
					else
					{
						int firstRow = rowIndex;
						int lastRow = rowIndex;
						bool allRows = rowIndex == -1;
						if (allRows)
						{
							firstRow = 0;
							lastRow = rowCount - 1;
						}
						int firstColumn = columnIndex;
						int lastColumn = columnIndex;
						bool allColumns = columnIndex == -1;
						if (allColumns)
						{
							firstColumn = 0;
							lastColumn = columnCount - 1;
						}
						// A range built from literal values has no sheet behind it, so the
						// selected rows are copied out of the flat row-major array into a new
						// grid. In a 3x4 array, row 2 with all columns copies four values from
						// offset 1 * 4 + 0 = 4.
						bool literal = values.IsLiteral();
						if (literal)
						{
							object[] source = values.ToValues(false);
							int height = lastRow - firstRow + 1;
							int width = lastColumn - firstColumn + 1;
							object[][] grid = new object[height][];
							for (int i = 0; i < height; i++)
							{
								grid[i] = new object[width];
								ArrayUtil.Copy(source, (i + firstRow) * columnCount + firstColumn, grid[i], 0, width);
							}
							result = new RangeValues(grid);
						}
						else
						{
							// A range backed by a sheet becomes a new CellRange2 offset from the
							// original's top-left corner and shares the same grid, so no cells are
							// copied.
							CellRange2 range = values.GetRange();
							int top = range.GetFirstRow() + firstRow;
							int bottom = range.GetFirstRow() + lastRow;
							int left = range.GetFirstColumn() + firstColumn;
							int right = range.GetFirstColumn() + lastColumn;
							CellRange2 subRange = new CellRange2(range.GetSheet(), top, left, bottom, right);
							result = new RangeValues(subRange, values.GetGrid());
						}
					}
				}
			}
			return result;
		}

		public override int GetMaxArgs()
		{
			return 2;
		}

		public override int GetMinArgs()
		{
			return 3;
		}

		public override string GetName()
		{
			return "INDEX";
		}

		public override bool IsOperand()
		{
			return false;
		}
	}

	/// <summary>
	/// Stands in for any function name that the registry does not know and forwards each call to
	/// the workbook set on the registry.
	/// </summary>
	sealed class CustomFunction : FormulaFunction
	{
		public CustomFunction(StateChange workbook)
		{
			this.workbook = workbook;
		}

		public override int GetMaxArgs()
		{
			return 0;
		}

		public override int GetMinArgs()
		{
			return 255;
		}

		/// <summary>
		/// Returns null until SetName is called; GetFunction sets the name right after
		/// construction.
		/// </summary>
		public override string GetName()
		{
			return name;
		}

		public void SetName(string name)
		{
			this.name = name;
		}

		/// <summary>
		/// Hands the call to the workbook with the function name in front of the arguments; the
		/// host's handler supplies the result.
		/// </summary>
		public override Object EvaluateArguments(Object[] args, bool isIeee)
		{
			// The name is placed in front of the arguments, so FOO(1, 2) is passed on as ["FOO",
			// 1, 2], using the name in the case it was written.
			Object[] call = new Object[args.Length + 1];
			call[0] = name;
			Array.Copy(args, 0, call, 1, args.Length);
			return workbook.InvokeFunction(call);
		}

		private string name;

		private StateChange workbook;
	}

	/// <summary>
	/// Resolves a function name to its implementation. Built-ins are shared static singletons;
	/// custom functions and the workbook fallback belong to each registry instance.
	/// </summary>
	internal sealed class FunctionRegistry
	{
		/// <summary>
		/// Each of these fields holds the one instance created by the static constructor, and every
		/// registry hands out that same object.
		/// </summary>
		internal static FormulaFunction Address;

		internal static FormulaFunction Choose;

		internal static FormulaFunction Column;

		internal static FormulaFunction Columns;

		internal static FormulaFunction Index;

		internal static FormulaFunction Row;

		internal static FormulaFunction Rows;

		internal static FormulaFunction HLookup;

		internal static FormulaFunction VLookup;

		internal static FormulaFunction ErrorType;

		internal static FormulaFunction IsBlank;

		internal static FormulaFunction IsErr;

		internal static FormulaFunction IsEven;

		internal static FormulaFunction IsError;

		internal static FormulaFunction IsLogical;

		internal static FormulaFunction IsNa;

		internal static FormulaFunction IsNonText;

		internal static FormulaFunction IsNumber;

		internal static FormulaFunction IsOdd;

		internal static FormulaFunction IsRef;

		internal static FormulaFunction IsText;

		internal static FormulaFunction ToNumber;

		internal static FormulaFunction NotAvailable;

		internal static FormulaFunction TypeOf;

		internal static FormulaFunction Date;

		internal static FormulaFunction DateValue;

		internal static FormulaFunction Day;

		internal static FormulaFunction Days360;

		internal static FormulaFunction EDate;

		internal static FormulaFunction EOMonth;

		internal static FormulaFunction Hour;

		internal static FormulaFunction Minute;

		internal static FormulaFunction Month;

		internal static FormulaFunction Now;

		internal static FormulaFunction Second;

		internal static FormulaFunction Time;

		internal static FormulaFunction TimeValue;

		internal static FormulaFunction Today;

		internal static FormulaFunction Weekday;

		internal static FormulaFunction WeekNum;

		internal static FormulaFunction Year;

		internal static FormulaFunction Annee;

		internal static FormulaFunction Abs;

		internal static FormulaFunction Acos;

		internal static FormulaFunction Acosh;

		internal static FormulaFunction Asin;

		internal static FormulaFunction Asinh;

		internal static FormulaFunction Atan;

		internal static FormulaFunction Atan2;

		internal static FormulaFunction Atanh;

		internal static FormulaFunction Average;

		internal static FormulaFunction Ceiling;

		internal static FormulaFunction Combin;

		internal static FormulaFunction Cos;

		internal static FormulaFunction Cosh;

		internal static FormulaFunction Sum;

		internal static FormulaFunction SumIf;

		internal static FormulaFunction SumProduct;

		internal static FormulaFunction SumSq;

		internal static FormulaFunction SumX2MinusY2;

		internal static FormulaFunction SumX2PlusY2;

		internal static FormulaFunction SumXMinusY2;

		internal static FormulaFunction Degrees;

		internal static FormulaFunction Even;

		internal static FormulaFunction Exp;

		internal static FormulaFunction Fact;

		internal static FormulaFunction FactDouble;

		internal static FormulaFunction Floor;

		internal static FormulaFunction Gcd;

		internal static FormulaFunction Int;

		internal static FormulaFunction Lcm;

		internal static FormulaFunction Ln;

		internal static FormulaFunction Log;

		internal static FormulaFunction Log10;

		internal static FormulaFunction Mod;

		internal static FormulaFunction Odd;

		internal static FormulaFunction Pi;

		internal static FormulaFunction Power;

		internal static FormulaFunction Product;

		internal static FormulaFunction Quotient;

		internal static FormulaFunction Radians;

		internal static FormulaFunction Rand;

		internal static FormulaFunction RandBetween;

		internal static FormulaFunction Round;

		internal static FormulaFunction RoundDown;

		internal static FormulaFunction RoundUp;

		internal static FormulaFunction SeriesSum;

		internal static FormulaFunction Sign;

		internal static FormulaFunction Sin;

		internal static FormulaFunction Sinh;

		internal static FormulaFunction Sqrt;

		internal static FormulaFunction SqrtPi;

		internal static FormulaFunction Tan;

		internal static FormulaFunction Tanh;

		internal static FormulaFunction Trunc;

		internal static FormulaFunction And;

		internal static FormulaFunction If;

		internal static FormulaFunction True;

		internal static FormulaFunction False;

		internal static FormulaFunction Or;

		internal static FormulaFunction Not;

		internal static FormulaFunction Count;

		internal static FormulaFunction CountA;

		internal static FormulaFunction CountBlank;

		internal static FormulaFunction CountIf;

		internal static FormulaFunction Max;

		internal static FormulaFunction Min;

		internal static FormulaFunction StDev;

		internal static FormulaFunction StDevP;

		internal static FormulaFunction Subtotal;

		internal static FormulaFunction Var;

		internal static FormulaFunction VarP;

		internal static FormulaFunction Trim;

		internal static FormulaFunction Mid;

		internal static FormulaFunction Left;

		internal static FormulaFunction Right;

		internal static FormulaFunction Char;

		internal static FormulaFunction Clean;

		internal static FormulaFunction Concatenate;

		internal static FormulaFunction Exact;

		internal static FormulaFunction Len;

		internal static FormulaFunction Lower;

		internal static FormulaFunction Upper;

		internal static FormulaFunction Replace;

		internal static FormulaFunction Find;

		internal static FormulaFunction Proper;

		internal static FormulaFunction Rept;

		internal static FormulaFunction Substitute;

		internal static FormulaFunction TextOf;

		internal static FormulaFunction Value;

		internal static FormulaFunction Fixed;

		internal static FormulaFunction Dollar;

		internal static FormulaFunction Code;

		internal static FormulaFunction Search;

		public FunctionRegistry()
		{
			// Every new registry starts with an empty custom table and no workbook, so unknown
			// names resolve to null until SetWorkbook is called.
			customFunctions = new LookupTable<string, FormulaFunction>();
			workbook = null;
		}

		static FunctionRegistry()
		{
			// The instances are created before BuiltIns is filled, because each Set call below
			// stores one of these fields.
			Address = new AddressFunction();
			Choose = new ChooseFunction();
			Column = new ColumnFunction();
			Columns = new ColumnsFunction();
			Index = new IndexFunction();
			Row = new RowFunction();
			Rows = new RowsFunction();
			HLookup = new HLookupFunction();
			VLookup = new LookupFunction();
			ErrorType = new ErrorTypeFunction();
			IsBlank = new IsBlankFunction();
			IsErr = new IsErrFunction();
			IsEven = new IsEvenFunction();
			IsError = new IsErrorFunction();
			IsLogical = new IsLogicalFunction();
			IsNa = new IsNaFunction();
			IsNonText = new IsNonTextFunction();
			IsNumber = new IsNumberFunction();
			IsOdd = new IsOddFunction();
			IsRef = new IsReferenceFunction();
			IsText = new IsTextFunction();
			ToNumber = new ToNumberFunction();
			NotAvailable = new NotAvailableFunction();
			TypeOf = new TypeCodeFunction();
			Date = new DateFunction();
			DateValue = new DateValueFunction();
			Day = new DayFunction();
			Days360 = new Days360Function();
			EDate = new EdateFunction();
			EOMonth = new EomonthFunction();
			Hour = new HourFunction();
			Minute = new MinuteFunction();
			Month = new MonthFunction();
			Now = new NowFunction();
			Second = new SecondFunction();
			Time = new TimeFunction();
			TimeValue = new TimeValueFunction();
			Today = new TodayFunction();
			Weekday = new WeekdayFunction();
			WeekNum = new WeeknumFunction();
			Year = new YearFunction();
			Annee = new YearFrenchFunction();
			Abs = new AbsFunction();
			Acos = new AcosFunction();
			Acosh = new AcoshFunction();
			Asin = new AsinFunction();
			Asinh = new AsinhFunction();
			Atan = new AtanFunction();
			Atan2 = new Atan2Function();
			Atanh = new AtanhFunction();
			Average = new AverageFunction();
			Ceiling = new CeilingFunction();
			Combin = new CombinFunction();
			Cos = new CosFunction();
			Cosh = new CoshFunction();
			Sum = new SumFunction();
			SumIf = new SumIfFunction();
			SumProduct = new SumProductFunction();
			SumSq = new SumSqFunction();
			SumX2MinusY2 = new SumX2MinusY2Function();
			SumX2PlusY2 = new SumX2PlusY2Function();
			SumXMinusY2 = new SumXMinusY2Function();
			Degrees = new DegreesFunction();
			Even = new EvenFunction();
			Exp = new ExpFunction();
			Fact = new FactFunction();
			FactDouble = new FactDoubleFunction();
			Floor = new FloorFunction();
			Gcd = new GcdFunction();
			Int = new IntFunction();
			Lcm = new LcmFunction();
			Ln = new LnFunction();
			Log = new LogFunction();
			Log10 = new Log10Function();
			Mod = new ModFunction();
			Odd = new OddFunction();
			Pi = new PiFunction();
			Power = new PowerFunction();
			Product = new ProductFunction();
			Quotient = new QuotientFunction();
			Radians = new RadiansFunction();
			Rand = new RandFunction();
			RandBetween = new RandBetweenFunction();
			Round = new RoundFunction();
			RoundDown = new RoundDownFunction();
			RoundUp = new RoundUpFunction();
			SeriesSum = new SeriesSumFunction();
			Sign = new SignFunction();
			Sin = new SinFunction();
			Sinh = new SinhFunction();
			Sqrt = new SqrtFunction();
			SqrtPi = new SqrtPiFunction();
			Tan = new TanFunction();
			Tanh = new TanhFunction();
			Trunc = new TruncFunction();
			And = new LogicalAndFunction();
			If = new IfFunction();
			True = new LogicalTrueFunction();
			False = new LogicalFalseFunction();
			Or = new LogicalOrFunction();
			Not = new LogicalNotFunction();
			Count = new CountFunction();
			CountA = new CountAFunction();
			CountBlank = new CountBlankFunction();
			CountIf = new CountIfFunction();
			Max = new MaxFunction();
			Min = new MinFunction();
			StDev = new StdDevFunction();
			StDevP = new StdDevPopulationFunction();
			Subtotal = new SubtotalFunction();
			Var = new VarianceFunction();
			VarP = new VariancePopulationFunction();
			Trim = new TrimFunction();
			Mid = new MidFunction();
			Left = new LeftFunction();
			Right = new RightFunction();
			Char = new CharFunction();
			Clean = new CleanTextFunction();
			Concatenate = new ConcatenateFunction();
			Exact = new ExactFunction();
			Len = new LengthFunction();
			Lower = new LowerFunction();
			Upper = new UpperFunction();
			Replace = new ReplaceFunction();
			Find = new FindFunction();
			Proper = new ProperFunction();
			Rept = new RepeatFunction();
			Substitute = new SubstituteFunction();
			TextOf = new TextOnlyFunction();
			Value = new ValueFunction();
			Fixed = new FixedFunction();
			Dollar = new DollarFunction();
			Code = new CodeFunction();
			Search = new SearchFunction();
			// Keys are upper-case names. Some differ from the field names: N maps to ToNumber, T
			// to TextOf and TYPE to TypeOf.
			BuiltIns = new LookupTable<string, FormulaFunction>();
			BuiltIns.Set("ADDRESS", Address);
			BuiltIns.Set("CHOOSE", Choose);
			BuiltIns.Set("COLUMN", Column);
			BuiltIns.Set("COLUMNS", Columns);
			BuiltIns.Set("INDEX", Index);
			BuiltIns.Set("ROW", Row);
			BuiltIns.Set("ROWS", Rows);
			BuiltIns.Set("VLOOKUP", VLookup);
			BuiltIns.Set("HLOOKUP", HLookup);
			BuiltIns.Set("ERROR.TYPE", ErrorType);
			BuiltIns.Set("ISBLANK", IsBlank);
			BuiltIns.Set("ISERR", IsErr);
			BuiltIns.Set("ISEVEN", IsEven);
			BuiltIns.Set("ISERROR", IsError);
			BuiltIns.Set("ISLOGICAL", IsLogical);
			BuiltIns.Set("ISNA", IsNa);
			BuiltIns.Set("ISNONTEXT", IsNonText);
			BuiltIns.Set("ISNUMBER", IsNumber);
			BuiltIns.Set("ISODD", IsOdd);
			BuiltIns.Set("ISREF", IsRef);
			BuiltIns.Set("ISTEXT", IsText);
			BuiltIns.Set("N", ToNumber);
			BuiltIns.Set("NA", NotAvailable);
			BuiltIns.Set("TYPE", TypeOf);
			BuiltIns.Set("DATE", Date);
			BuiltIns.Set("DATEVALUE", DateValue);
			BuiltIns.Set("DAY", Day);
			BuiltIns.Set("DAYS360", Days360);
			BuiltIns.Set("EDATE", EDate);
			BuiltIns.Set("EOMONTH", EOMonth);
			BuiltIns.Set("HOUR", Hour);
			BuiltIns.Set("MINUTE", Minute);
			BuiltIns.Set("MONTH", Month);
			BuiltIns.Set("NOW", Now);
			BuiltIns.Set("SECOND", Second);
			BuiltIns.Set("TIME", Time);
			BuiltIns.Set("TIMEVALUE", TimeValue);
			BuiltIns.Set("TODAY", Today);
			BuiltIns.Set("WEEKDAY", Weekday);
			BuiltIns.Set("WEEKNUM", WeekNum);
			BuiltIns.Set("YEAR", Year);
			BuiltIns.Set("ANNEE", Annee);
			BuiltIns.Set("ABS", Abs);
			BuiltIns.Set("ACOS", Acos);
			BuiltIns.Set("ACOSH", Acosh);
			BuiltIns.Set("ASIN", Asin);
			BuiltIns.Set("ASINH", Asinh);
			BuiltIns.Set("ATAN", Atan);
			BuiltIns.Set("ATAN2", Atan2);
			BuiltIns.Set("ATANH", Atanh);
			BuiltIns.Set("AVERAGE", Average);
			BuiltIns.Set("CEILING", Ceiling);
			BuiltIns.Set("COMBIN", Combin);
			BuiltIns.Set("COS", Cos);
			BuiltIns.Set("COSH", Cosh);
			BuiltIns.Set("SUM", Sum);
			BuiltIns.Set("SUMIF", SumIf);
			BuiltIns.Set("SUMPRODUCT", SumProduct);
			BuiltIns.Set("SUMSQ", SumSq);
			BuiltIns.Set("SUMX2MY2", SumX2MinusY2);
			BuiltIns.Set("SUMX2PY2", SumX2PlusY2);
			BuiltIns.Set("SUMXMY2", SumXMinusY2);
			BuiltIns.Set("DEGREES", Degrees);
			BuiltIns.Set("EVEN", Even);
			BuiltIns.Set("EXP", Exp);
			BuiltIns.Set("FACT", Fact);
			BuiltIns.Set("FACTDOUBLE", FactDouble);
			BuiltIns.Set("FLOOR", Floor);
			BuiltIns.Set("GCD", Gcd);
			BuiltIns.Set("INT", Int);
			BuiltIns.Set("LCM", Lcm);
			BuiltIns.Set("LN", Ln);
			BuiltIns.Set("LOG", Log);
			BuiltIns.Set("LOG10", Log10);
			BuiltIns.Set("MOD", Mod);
			BuiltIns.Set("ODD", Odd);
			BuiltIns.Set("PI", Pi);
			BuiltIns.Set("POWER", Power);
			BuiltIns.Set("PRODUCT", Product);
			BuiltIns.Set("QUOTIENT", Quotient);
			BuiltIns.Set("RADIANS", Radians);
			BuiltIns.Set("RAND", Rand);
			BuiltIns.Set("RANDBETWEEN", RandBetween);
			BuiltIns.Set("ROUND", Round);
			BuiltIns.Set("ROUNDDOWN", RoundDown);
			BuiltIns.Set("ROUNDUP", RoundUp);
			BuiltIns.Set("SERIESSUM", SeriesSum);
			BuiltIns.Set("SIGN", Sign);
			BuiltIns.Set("SIN", Sin);
			BuiltIns.Set("SINH", Sinh);
			BuiltIns.Set("SQRT", Sqrt);
			BuiltIns.Set("SQRTPI", SqrtPi);
			BuiltIns.Set("TAN", Tan);
			BuiltIns.Set("TANH", Tanh);
			BuiltIns.Set("TRUNC", Trunc);
			BuiltIns.Set("AND", And);
			BuiltIns.Set("IF", If);
			BuiltIns.Set("TRUE", True);
			BuiltIns.Set("FALSE", False);
			BuiltIns.Set("OR", Or);
			BuiltIns.Set("NOT", Not);
			BuiltIns.Set("MAX", Max);
			BuiltIns.Set("MIN", Min);
			BuiltIns.Set("COUNT", Count);
			BuiltIns.Set("COUNTA", CountA);
			BuiltIns.Set("COUNTBLANK", CountBlank);
			BuiltIns.Set("COUNTIF", CountIf);
			BuiltIns.Set("STDEV", StDev);
			BuiltIns.Set("STDEVP", StDevP);
			BuiltIns.Set("VAR", Var);
			BuiltIns.Set("VARP", VarP);
			BuiltIns.Set("SUBTOTAL", Subtotal);
			BuiltIns.Set("TRIM", Trim);
			BuiltIns.Set("MID", Mid);
			BuiltIns.Set("LEFT", Left);
			BuiltIns.Set("RIGHT", Right);
			BuiltIns.Set("CHAR", Char);
			BuiltIns.Set("CLEAN", Clean);
			BuiltIns.Set("CONCATENATE", Concatenate);
			BuiltIns.Set("EXACT", Exact);
			BuiltIns.Set("LEN", Len);
			BuiltIns.Set("LOWER", Lower);
			BuiltIns.Set("UPPER", Upper);
			BuiltIns.Set("REPLACE", Replace);
			BuiltIns.Set("FIND", Find);
			BuiltIns.Set("PROPER", Proper);
			BuiltIns.Set("REPT", Rept);
			BuiltIns.Set("SUBSTITUTE", Substitute);
			BuiltIns.Set("T", TextOf);
			BuiltIns.Set("VALUE", Value);
			BuiltIns.Set("FIXED", Fixed);
			BuiltIns.Set("DOLLAR", Dollar);
			BuiltIns.Set("CODE", Code);
			BuiltIns.Set("SEARCH", Search);
		}

		/// <summary>
		/// Matching is case-insensitive because the name is upper-cased before each table lookup; a
		/// null name throws there. Built-ins are checked first, so a custom entry can never shadow
		/// a built-in name.
		/// </summary>
		public FormulaFunction GetFunction(string name)
		{
			string text = name.ToUpper();
			FormulaFunction function = FunctionRegistry.BuiltIns.Get(text);
			bool flag = function == null;
			if (flag)
			{
				// A null from Get is treated as not found and moves the lookup on to the next
				// source.
				function = this.customFunctions.Get(text);
			}
			bool flag2 = function == null && this.workbook != null;
			if (flag2)
			{
				// With a workbook set, an unknown name never resolves to null: each call creates a
				// new CustomFunction that keeps the caller's original spelling of the name.
				// Without a workbook the method returns null.
				function = new CustomFunction(this.workbook);
				((CustomFunction)function).SetName(name);
			}
			return function;
		}

		public StateChange GetWorkbook()
		{
			return this.workbook;
		}

		/// <summary>
		/// Only affects later GetFunction calls. A CustomFunction created earlier keeps the
		/// workbook it was given.
		/// </summary>
		public void SetWorkbook(StateChange workbook)
		{
			this.workbook = workbook;
		}

		/// <summary>
		/// Static and therefore shared by every registry instance; the static constructor fills it
		/// once.
		/// </summary>
		private static LookupTable<string, FormulaFunction> BuiltIns;

		/// <summary>
		/// Per-instance table that GetFunction checks after the built-ins.
		/// </summary>
		private LookupTable<string, FormulaFunction> customFunctions;

		private StateChange workbook;
	}
}
