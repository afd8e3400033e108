/*
 * Divides the left operand by the right after converting both to doubles. It returns InvalidValue
 * on a failed conversion and DivZero for a zero divisor.
 */
namespace Formulas
{
    internal sealed class DivideOperator : BinaryOperator
    {
        public override object ApplyBinary(object[] operands, bool strict)
        {
            double[] left, right;
            double[] buffer = new double[1];
            left = buffer;
            buffer = new double[1];
            right = buffer;
            bool ok = ValueConversion.TryGetDouble(operands[0], left, strict);
            if (!ok)
            {
                return ExcelError.InvalidValue;
            }
            else
            {
                ok = ValueConversion.TryGetDouble(operands[1], right, strict);
                if (!ok)
                {
                    return ExcelError.InvalidValue;
                }
                else
                {
                    // The zero test comes after both conversions, so a left operand that fails
                    // conversion yields InvalidValue even when the divisor is 0. A divisor of -0.0
                    // also equals 0d and gives DivZero.
                    ok = !(right[0] == 0d);
                    if (!ok)
                        return ExcelError.DivZero;
                    else return ValueConversion.ToNumberOrError(left[0] / right[0]);
                }
            }
        }

        public override string GetName()
        {
            return "/";
        }
        public override int GetPrecedence()
        {
            return 3;
        }
    }
}
