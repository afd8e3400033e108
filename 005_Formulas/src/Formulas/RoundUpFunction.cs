/*
 * Implements ROUNDUP in three steps: scale the value by a power of ten so the kept digit becomes
 * the units digit, push any fraction away from zero, then scale back. The value must pass
 * TryGetDouble and the digit count must pass TryConvertToInt, or InvalidValue is returned.
 */
using System;

namespace Formulas
{
    /// <summary>
    /// Implements the ROUNDUP function.
    /// Excel signature: ROUNDUP (Value, Number_of_digits).
    /// Rounds a number to the specified number of digits.Rounds up.
    /// </summary>
    internal sealed class RoundUpFunction : FormulaFunction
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
            // after. For example, ROUNDUP(1234, -2) scales to 12.34, becomes 13 and returns 1300.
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
                // Negative values go to FloorSafe and others to CeilingSafe, so both move away
                // from zero. For example, 3.21 with 1 digit scales to about 32.1, becomes 33 and
                // returns 3.3, and -3.21 returns -3.3.
                d = MathUtil.FloorSafe(x);
            }
            else
            {
                d = MathUtil.CeilingSafe(x);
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
            return "ROUNDUP";
        }
    }

}
