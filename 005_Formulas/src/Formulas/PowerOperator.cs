/*
 * Raises the left operand to the power of the right as doubles via Math.Pow. It returns
 * InvalidValue on a failed conversion and InvalidNumber for zero to the power zero.
 */
using System;

namespace Formulas
{
    internal sealed class PowerOperator : BinaryOperator
    {
        public override object ApplyBinary(object[] operands, bool strict)
        {
            double[] left, right;
            double[] buffer = new double[1];
            left = buffer;
            buffer = new double[1];
            right = buffer;
            bool ok = ValueConversion.TryGetDouble(operands[0], left, strict) && ValueConversion.TryGetDouble(operands[1], right, strict);
            if (!ok)
            {
                return ExcelError.InvalidValue;
            }
            else
            {
                // The check is false only when both values are zero, so 0^0 gives InvalidNumber.
                // 0^2 passes because the exponent is nonzero, and Pow then returns 0.
                ok = left[0] != 0d || !(right[0] == 0d);
                if (!ok)
                {
                    return ExcelError.InvalidNumber;
                }
                else return ValueConversion.ToNumberOrError(System.Math.Pow(left[0], right[0]));
            }
        }

        public override string GetName()
        {
            return "^";
        }
        public override int GetPrecedence()
        {
            return 4;
        }
    }
}
