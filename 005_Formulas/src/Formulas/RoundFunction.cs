/*
 * Implements ROUND in three steps: scale the value by a power of ten so the kept digit becomes the
 * units digit, round half away from zero, then scale back. The value must pass TryGetDouble and
 * the digit count must pass TryConvertToInt, or InvalidValue is returned.
 */
using System;

namespace Formulas
{
    /// <summary>
    /// Implements the ROUND function.
    /// Excel signature: ROUND ( Value, Number_of_digits ).
    ///  Rounds a number to the specified number of digits.
    /// </summary>
    internal sealed class RoundFunction : FormulaFunction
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
            // n is ten to the absolute digit count. Negative digits divide first and multiply
            // after. For example, ROUND(1250, -2) scales to 12.5, rounds to 13 and returns 1300.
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
            if (x < 0.0)
            {
                // Subtracting 0.5 before CeilingSafe mirrors adding 0.5 before FloorSafe, so
                // halves move away from zero for both signs. For example, -1.25 with 1 digit
                // scales to -12.5, becomes -13 and returns -1.3.
                d = MathUtil.CeilingSafe(x - 0.5);
            }
            else
            {
                d = MathUtil.FloorSafe(x + 0.5);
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
            return "ROUND";
        }
    }

}
