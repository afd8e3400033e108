/*
 * Math and trigonometry formula functions built on one pattern: each argument is converted by
 * ValueConversion into a one-element array that serves as an output slot, a failed conversion
 * returns ExcelError.InvalidValue, domain checks return InvalidNumber or DivZero, and most results
 * pass through ValueConversion.ToNumberOrError. AVERAGE, GCD, LCM and PRODUCT walk all their
 * arguments, expand each RangeValues through ToValues, and return the first ExcelError they meet
 * as their own result. RAND and RANDBETWEEN each keep a private Random for the life of the
 * function object and report IsVolatile as true. The GetMinArgs, GetMaxArgs and GetName overrides
 * report each function's argument bounds and formula name.
 */
using System;
using System.Windows.Forms;

namespace Formulas {
	// This file contains functions implementing the
	// math and trigonometry functions

	sealed class AcosFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] a = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], a, strict))
				return ExcelError.InvalidValue;

			// No range check is made here, so an argument outside -1 to 1 reaches Math.Acos, which
			// returns NaN for it.
			return ValueConversion.ToNumberOrError(Math.Acos(a[0]));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "ACOS"; }
	}

	sealed class AcoshFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;
			// The inverse hyperbolic cosine is defined only from 1 upward, so smaller inputs are
			// rejected before a negative value could reach the square root.
			if (x[0] < 1.0)
				return ExcelError.InvalidNumber;

			// Computed as ln(x + sqrt(x² − 1)); at x = 1 the root is 0 and the result is ln 1 = 0.
			return ValueConversion.ToNumberOrError((double)Math.Log(x[0] + Math.Sqrt(x[0] * x[0] - 1)));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "ACOSH"; }
	}

	sealed class AsinFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if(!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;
			// Both bounds themselves are allowed; only values strictly outside -1 to 1 are number
			// errors.
			if(x[0] < -1.0 || x[0] > 1.0)
				return ExcelError.InvalidNumber;

			return ValueConversion.ToNumberOrError((double)Math.Asin(x[0]));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "ASIN"; }
	}

	sealed class AsinhFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;

			// ln(x + sqrt(x² + 1)) is defined for every real x, so no domain check is made; x = 0
			// gives ln 1 = 0.
			return ValueConversion.ToNumberOrError((double)Math.Log(x[0] + Math.Sqrt(x[0] * x[0] + 1)));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "ASINH"; }
	}

	sealed class AtanFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;

			return ValueConversion.ToNumberOrError((double)Math.Atan(x[0]));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "ATAN"; }
	}

	sealed class Atan2Function : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1], y = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;
			if (!ValueConversion.TryGetDouble(args[1], y, strict))
				return ExcelError.InvalidValue;

			// When both coordinates are zero, the function returns a division-by-zero error
			// instead of passing them to Math.Atan2.
			if (x[0] == 0.0 && y[0] == 0.0)
				return ExcelError.DivZero;

			// The first argument is passed to Math.Atan2 as its x parameter and the second as its
			// y parameter.
			return ValueConversion.ToNumberOrError((double)Math.Atan2(y[0], x[0]));
		}
		public override int GetMaxArgs() { return 2; }
		public override int GetMinArgs() { return 2; }
		public override string GetName() { return "ATAN2"; }
	}

	sealed class AtanhFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;
			// Both ends are excluded because at 1 the formula below divides by zero and at -1 it
			// takes the log of zero.
			if (x[0] <= -1.0 || x[0] >= 1.0)
				return ExcelError.InvalidNumber;

			// Half of ln((1 + x) / (1 − x)); for x = 0.5 that is ln 3 / 2, about 0.549.
			return ValueConversion.ToNumberOrError((double)(Math.Log((1 + x[0]) / (1 - x[0])) / 2));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "ATANH"; }
	}

	sealed class AverageFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double sum = 0.0;
			int count = 0;
			double[] x = new double[1];

			// Each argument is either a RangeValues, whose items from ToValues(true) are handled
			// one by one, or a single value that is handled the same way.
			foreach (object arg in args) {
				if (arg is RangeValues) {
					foreach (object item in ((RangeValues)arg).ToValues(true)) {
						// An error value stops the whole average and becomes the result, whether
						// it sits inside a range or stands alone.
						if (item is ExcelError)
							return item;
						// Items that fail to convert are skipped and not counted, so for 2, such
						// an item and 4 the average is 6 / 2 = 3.
						if (!ValueConversion.TryGetDouble(item, x, strict))
							continue;
						sum += x[0];
						count++;
					}
				}
				else {
					if (arg is ExcelError)
						return arg;
					if (!ValueConversion.TryGetDouble(arg, x, strict))
						continue;
					sum += x[0];
					count++;
				}
			}
			// With nothing counted, the mean would be 0 / 0, so a division-by-zero error is
			// returned instead.
			if (count == 0)
				return ExcelError.DivZero;

			return ValueConversion.ToNumberOrError(sum / count);
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 255; }
		public override string GetName() { return "AVERAGE"; }
	}

	sealed class CeilingFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] n = new double[1], m = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], n, strict))
				return ExcelError.InvalidValue;
			if (!ValueConversion.TryGetDouble(args[1], m, strict))
				return ExcelError.InvalidValue;
			// A number and a significance of opposite signs are rejected; a zero on either side
			// passes this test.
			if (n[0] < 0.0 && m[0] > 0.0 || m[0] < 0 && n[0] > 0) {
				return ExcelError.InvalidNumber;
			}

			// The quotient is rounded by CeilingSafe and scaled back by m; if CeilingSafe rounds 7
			// / 3 up to 3, CEILING(7, 3) is 9.
			return ValueConversion.ToNumberOrError(MathUtil.CeilingSafe(n[0] / m[0]) * m[0]);
		}
		public override int GetMaxArgs() { return 2; }
		public override int GetMinArgs() { return 2; }
		public override string GetName() { return "CEILING"; }
	}

	sealed class CombinFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] n = new double[1], k = new double[1];
			double result, j;
			if (!ValueConversion.TryGetDouble(args[0], n, strict))
				return ExcelError.InvalidValue;
			if (!ValueConversion.TryGetDouble(args[1], k, strict))
				return ExcelError.InvalidValue;
			result = 1.0;
			// Negative sizes, or choosing more items than exist, are number errors; k = 0 skips
			// the loop and gives 1.
			if (n[0] < 0.0 || k[0] < 0.0 || n[0] < k[0]) {
				return ExcelError.InvalidNumber;
			}

			// C(n, k) equals C(n, n − k), so the smaller of the two shortens the loop; for n = 5,
			// k = 3 it runs 2 steps instead of 3.
			k[0] = Math.Min(n[0] - k[0], k[0]);
			// Multiplying and then dividing at each step keeps result equal to C(n, j) after step
			// j: for n = 5, k = 2 it goes 5 / 1 = 5, then 5 × 4 / 2 = 10.
			for (j = 1.0; j <= k[0]; j++) {
				result *= (n[0] - j + 1);
				result /= j;
			}
			return ValueConversion.ToNumberOrError(result);
		}
		public override int GetMaxArgs() { return 2; }
		public override int GetMinArgs() { return 2; }
		public override string GetName() { return "COMBIN"; }
    }

	sealed class CosFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;

			return ValueConversion.ToNumberOrError(Math.Cos(x[0]));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "COS"; }
	}

	sealed class CoshFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;

			return ValueConversion.ToNumberOrError(Math.Cosh(x[0]));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "COSH"; }
    }

	sealed class DegreesFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;

			// Scales by 180 / π, so an argument of π gives 180.
			return ValueConversion.ToNumberOrError(180.0 * x[0] / Math.PI);
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "DEGREES"; }
	}

	sealed class EvenFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			double t;

			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;
			t = x[0];
			// Rounds away from zero to an even number: negatives go through FloorSafe and the rest
			// through CeilingSafe, then one more step outward if the result is odd.
			if (t < 0) {
				t = MathUtil.FloorSafe(t);
				// In C# the remainder takes the sign of the dividend, so when t is -3, -3 % 2 is
				// -1, which still fails the zero test, and t becomes -4.
				if (t % 2 != 0.0)
					t--;
			}
			else {
				t = MathUtil.CeilingSafe(t);
				if (t % 2 != 0.0)
					t++;
			}
			return ValueConversion.ToNumberOrError(t);
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "EVEN"; }
	}

	sealed class ExpFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;

			return ValueConversion.ToNumberOrError((double)Math.Exp(x[0]));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "EXP"; }
	}

	sealed class FactFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			int[] n = new int[1];
			if (!ValueConversion.TryConvertToInt(args[0], n, strict))
				return ExcelError.InvalidValue;
			// 170! is the largest factorial a double can hold (171! exceeds double.MaxValue), so
			// larger n and negatives are number errors.
			if (n[0] < 0 || n[0] > 170)
				return ExcelError.InvalidNumber;
			// The product starts at 1, so n = 0 skips the loop and returns 1.
			double result = 1.0;
			for (int i = 1; i <= n[0]; i++)
				result *= i;
			return ValueConversion.ToNumberOrError(result);
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "FACT"; }
	}

	sealed class FactDoubleFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			int[] n = new int[1];
			int i;
			double k;

			if (!ValueConversion.TryConvertToInt(args[0], n, strict))
				return ExcelError.InvalidValue;
			i = n[0];
			k = 1.0;
			if (i < 0 || i > 300)
				return ExcelError.InvalidNumber;
			// Multiplies every second factor from n down while it is above 1: 7 gives 7 × 5 × 3 =
			// 105, 8 gives 8 × 6 × 4 × 2 = 384, and 0 or 1 give 1.
			for (int j = i; j > 1; j -= 2)
				k *= j;
			return ValueConversion.ToNumberOrError(k);
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "FACTDOUBLE"; }
    }

	sealed class FloorFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] n = new double[1], k = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], n, strict))
				return ExcelError.InvalidValue;
			if (!ValueConversion.TryGetDouble(args[1], k, strict))
				return ExcelError.InvalidValue;

			// The zero test runs before the sign test, so FLOOR(-5, 0) and FLOOR(0, -2) both
			// return 0 rather than an error.
			if (n[0] == 0 || k[0] == 0)
				return 0.0;
			if ((n[0] < 0 && k[0] > 0) || (k[0] < 0 && n[0] > 0))
				return ExcelError.InvalidNumber;

			// If FloorSafe rounds 7 / 2 = 3.5 down to 3, FLOOR(7, 2) is 3 × 2 = 6.
			return MathUtil.FloorSafe(n[0] / k[0]) * k[0];
		}
		public override int GetMaxArgs() { return 2; }
		public override int GetMinArgs() { return 2; }
		public override string GetName() { return "FLOOR"; }
    }

	sealed class GcdFunction : FormulaFunction {
		public override bool IsRefArgument(int index) { return index > 0; }
		public override object EvaluateArguments(object[] args, bool strict) {
			int[] n;
			// result starts at 0 and each value is folded in with MathUtil.Gcd, so with no values
			// at all the answer is 0.
			int result = 0;
			int i;
			object[] possibleRanges;
			int j;
			object item;
			n = new int[1];
			for (i = 0; i < args.Length; i++) {
				if (args[i] is RangeValues) {
					// Ranges are read here with ToValues(true), while LCM reads them with
					// ToValues(false).
					possibleRanges = ((RangeValues)args[i]).ToValues(true);
					for (j = 0; j < possibleRanges.Length; j++) {
						item = possibleRanges[j];
						if (item is ExcelError)
							return item;
						// Unlike AVERAGE, a value that fails to convert to int ends the evaluation
						// with a value error instead of being skipped.
						if (!ValueConversion.TryConvertToInt(item, n, strict))
							return ExcelError.InvalidValue;
						result = MathUtil.Gcd(n[0], result);
					}
				}
				else {
					if (args[i] is ExcelError)
						return args[i];
					if (!ValueConversion.TryConvertToInt(args[i], n, strict))
						return ExcelError.InvalidValue;
					result = MathUtil.Gcd(n[0], result);
				}
			}
			return result;
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 255; }
		public override string GetName() { return "GCD"; }
    }

	sealed class LcmFunction : FormulaFunction {
		public override bool IsRefArgument(int index) { return index > 0; }
		public override object EvaluateArguments(object[] args, bool strict) {
			int[] n;
			// result starts at 1, so the first value n is folded in as Lcm(n, 1).
			int result = 1;
			int i;
			object[] possibleRanges;
			int j;
			object item;
			n = new int[1];
			for (i = 0; i < args.Length; i++) {
				if (args[i] is RangeValues) {
					possibleRanges = ((RangeValues)args[i]).ToValues(false);
					for (j = 0; j < possibleRanges.Length; j++) {
						item = possibleRanges[j];
						if (item is ExcelError)
							return item;
						if (!ValueConversion.TryConvertToInt(item, n, strict))
							return ExcelError.InvalidValue;
						result = Lcm(n[0], result);
					}
				}
				else {
					if (args[i] is ExcelError)
						return args[i];
					if (!ValueConversion.TryConvertToInt(args[i], n, strict))
						return ExcelError.InvalidValue;
					result = Lcm(n[0], result);
				}
			}
			return result;
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 255; }
		public override string GetName() { return "LCM"; }
		/// <summary>
		/// Either operand zero gives 0, and every later Lcm with that 0 also returns 0, so a single
		/// zero makes the whole result 0. Otherwise the product is divided by MathUtil.Gcd: for 4
		/// and 6, with a Gcd of 2, that is 24 / 2 = 12.
		/// </summary>
		private int Lcm(int m, int n) {
			if (m == 0 || n == 0)
				return 0;
			else
				return (m * n) / MathUtil.Gcd(m, n);
		}
	}

	sealed class IntFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;

			return ValueConversion.ToNumberOrError(MathUtil.FloorSafe(x[0]));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "INT"; }
	}

	sealed class LnFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;

			// No domain check is made; Math.Log returns negative infinity for 0 and NaN for a
			// negative argument.
			return ValueConversion.ToNumberOrError((double)Math.Log(x[0]));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "LN"; }
	}

	sealed class LogFunction : FormulaFunction {
		public override bool IsRefArgument(int index) { return index == 1; }
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] n, k;
			n = new double[1];
			k = new double[1];
			// The base slot is seeded with 10 before the optional second argument is read, so
			// LOG(100) uses base 10 and gives 2.
			k[0] = 10.0;
			if (!ValueConversion.TryGetDouble(args[0], n, strict))
				return ExcelError.InvalidValue;
			if (args.Length > 1) {
				if (!ValueConversion.TryGetDouble(args[1], k, strict))
					return ExcelError.InvalidValue;
			}
			// A non-positive number or base is a number error, and this is tested before the
			// base-1 case, so LOG(0, 1) is a number error.
			if (n[0] <= 0.0 || k[0] <= 0.0)
				return ExcelError.InvalidNumber;
			// In the change of base, ln 1 = 0 is the divisor, so base 1 is reported as division by
			// zero.
			if (k[0] == 1.0)
				return ExcelError.DivZero;

			return ValueConversion.ToNumberOrError((double)Math.Log(n[0], k[0]));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 2; }
		public override string GetName() { return "LOG"; }
	}

	sealed class Log10Function : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;
			if (x[0] <= 0)
				return ExcelError.InvalidNumber;

			return ValueConversion.ToNumberOrError(Math.Log10(x[0]));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "LOG10"; }
	}

	sealed class ModFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1], y = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;
			if (!ValueConversion.TryGetDouble(args[1], y, strict))
				return ExcelError.InvalidValue;
			if (y[0] == 0)
				return ExcelError.DivZero;

			// x − y × FloorSafe(x / y) gives a remainder with the divisor's sign when FloorSafe
			// rounds down: MOD(-7, 3) is -7 − 3 × (-3) = 2, where C#'s % would give -1.
			return (double)(x[0] - (y[0] * MathUtil.FloorSafe(x[0] / y[0])));
		}
		public override int GetMaxArgs() { return 2; }
		public override int GetMinArgs() { return 2; }
		public override string GetName() { return "MOD"; }
	}

	sealed class OddFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;
			// Rounds away from zero to an odd number: negatives go through FloorSafe and the rest
			// through CeilingSafe, then one more step outward if the result is even.
			if (x[0] < 0) {
				x[0] = MathUtil.FloorSafe(x[0]);
				// -2 % 2.0 is -0, which compares equal to 0, so when x[0] is -2 the test holds and
				// it becomes -3.
				if (x[0] % 2.0 == 0)
					x[0]--;
			}
			else {
				x[0] = MathUtil.CeilingSafe(x[0]);
				if (x[0] % 2.0 == 0)
					x[0]++;
			}

			return x[0];
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "ODD"; }
	}

	sealed class PiFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			// The arguments are not read; the result is always Math.PI.
			return (double)Math.PI;
		}
		public override int GetMaxArgs() { return 0; }
		public override int GetMinArgs() { return 0; }
		public override string GetName() { return "PI"; }
	}

	sealed class PowerFunction : FormulaFunction {
		public override bool IsRefArgument(int index) { return index == 1; }
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1], p = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;
			if (!ValueConversion.TryGetDouble(args[1], p, strict))
				return ExcelError.InvalidValue;

			return ValueConversion.ToNumberOrError((double)Math.Pow(x[0], p[0]));
		}
		public override int GetMaxArgs() { return 2; }
		public override int GetMinArgs() { return 2; }
		public override string GetName() { return "POWER"; }
	}

	sealed class ProductFunction : FormulaFunction {
		public override bool IsRefArgument(int index) { return index > 0; }
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x;
			// result starts at 1 and count records how many factors were multiplied in.
			double result = 1;
			int count = 0;
			int i;
			object[] possibleRanges;
			int j;
			object item;
			x = new double[1];
			for (i = 0; i < args.Length; i++) {
				if (args[i] is RangeValues) {
					possibleRanges = ((RangeValues)args[i]).ToValues(true);
					for (j = 0; j < possibleRanges.Length; j++) {
						item = possibleRanges[j];
						if (item is ExcelError)
							return item;
						// As in GCD, a value that cannot be read as a double ends the evaluation
						// with a value error instead of being skipped.
						if (!ValueConversion.TryGetDouble(item, x, strict))
							return ExcelError.InvalidValue;
						result *= x[0];
						count++;
					}
				}
				else {
					if (args[i] is ExcelError)
						return args[i];
					if (!ValueConversion.TryGetDouble(args[i], x, strict))
						return ExcelError.InvalidValue;
					result *= x[0];
					count++;
				}
			}
			// When nothing was multiplied, 0 is returned instead of the empty product 1.
			return ValueConversion.ToNumberOrError(count > 0 ? result : 0.0);
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 255; }
		public override string GetName() { return "PRODUCT"; }
    }

	sealed class QuotientFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			double numerator;
			double divisor;
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;
			// The one slot x serves both arguments, so the numerator is copied out before the
			// second conversion overwrites it.
			numerator = x[0];
			if (!ValueConversion.TryGetDouble(args[1], x, strict))
				return ExcelError.InvalidValue;
			divisor = x[0];
			if (divisor == 0.0)
				return ExcelError.DivZero;

			// The cast to int truncates toward zero, so 7 / 2 gives 3 and -7 / 2 gives -3.
			return (int)(numerator / divisor);
		}
		public override int GetMaxArgs() { return 2; }
		public override int GetMinArgs() { return 2; }
		public override string GetName() { return "QUOTIENT"; }
	}

	sealed class RadiansFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] x = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], x, strict))
				return ExcelError.InvalidValue;

			return ValueConversion.ToNumberOrError(Math.PI * x[0] / 180.0);
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "RADIANS"; }
	}

	sealed class RandFunction : FormulaFunction {
		/// <summary>
		/// One Random is created with each function object, so successive evaluations on that
		/// object continue the same sequence.
		/// </summary>
		private System.Random random = new System.Random();
		public override object EvaluateArguments(object[] args, bool strict) { return this.random.NextDouble(); }
		public override int GetMaxArgs() { return 0; }
		public override int GetMinArgs() { return 0; }
		public override string GetName() { return "RAND"; }
		public override bool IsVolatile() { return true; }
	}

	sealed class RandBetweenFunction : FormulaFunction {
		private System.Random random = new System.Random();
		public override object EvaluateArguments(object[] args, bool strict) {
			int[] bottom = new int[1], top = new int[1];
			if (!ValueConversion.TryConvertToInt(args[0], bottom, strict))
				return ExcelError.InvalidValue;
			// A top below bottom is a number error; equal bounds pass.
			if (!ValueConversion.TryConvertToInt(args[1], top, strict))
				return ExcelError.InvalidValue;
			else if (!(top[0] >= bottom[0]))
				return ExcelError.InvalidNumber;
			// Both bounds can be returned, and when top equals bottom the result is bottom.
			return (int)(bottom[0] + (long)(this.random.NextDouble() * ((double)top[0] - bottom[0] + 1)));
		}
		public override int GetMaxArgs() { return 2; }
		public override int GetMinArgs() { return 2; }
		public override string GetName() { return "RANDBETWEEN"; }
		public override bool IsVolatile() { return true; }
    }
}
