/*
 * Implements ROUNDDOWN in three steps: scale the value by a power of ten so the kept digit becomes
 * the units digit, cut the fraction toward zero, then scale back. The value must pass TryGetDouble
 * and the digit count must pass TryConvertToInt, or InvalidValue is returned.
 */
using System;

namespace Formulas
{
    /// <summary>
    /// Implements the ROUNDDOWN function.
    /// Excel signature: ROUNDDOWN ( Value, Number_of_digits ).
    /// Rounds a number to the specified number of digits.
    /// </summary>
    internal sealed class RoundDownFunction : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            double[] outDouble = new double[1];
            int[] outInt = new int[1];
            bool result;
            double x, n;
            double d;
            int numDigits;
            result = ValueConversion.TryGetDouble(a[0], outDouble, b);
            if (!(result))
            {
                return ExcelError.InvalidValue;
            }
            x = outDouble[0];
            result = ValueConversion.TryConvertToInt(a[1], outInt, b);
            if (!(result))
            {
                return ExcelError.InvalidValue;
            }
            numDigits = outInt[0];
            // n is ten to the absolute digit count. Positive digits multiply first and divide
            // after; negative digits do the reverse so that tens or hundreds are cut. For example,
            // ROUNDDOWN(1299, -2) scales to 12.99, cuts to 12 and returns 1200.
            n = MathUtil.PowerOfTen(Math.Abs(numDigits));
            bool usePositiveNumDigits = (numDigits >= 0);
            if (!(usePositiveNumDigits))
            {
                x /= n;
            }
            else
            {
                x *= n;
            }
            // Negative values go to CeilingSafe and others to FloorSafe, so both move toward zero.
            // For example, -3.78 with 1 digit scales to about -37.8, becomes -37 and returns -3.7.
            if (x < 0.0)
            {
                d = MathUtil.CeilingSafe(x);
            }
            else
            {
                d = MathUtil.FloorSafe(x);
            }
            if (!(usePositiveNumDigits))
            {
                d *= n;
            }
            else
            {
                d /= n;
            }
            // The scaled-back result passes through ToNumberOrError before it is returned.
            return ValueConversion.ToNumberOrError(d);
        }

        public override int GetMinArgs()
        {
            return 2;
        }

        public override int GetMaxArgs()
        {
            return 2;
        }

        public override string GetName()
        {
            return "ROUNDDOWN";
        }
    }

}
