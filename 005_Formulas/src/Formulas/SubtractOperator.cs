/*
 * Subtracts the right operand from the left as doubles. It returns InvalidValue when either
 * conversion fails and otherwise passes the difference to ToNumberOrError.
 */
namespace Formulas
{
    internal sealed class SubtractOperator : BinaryOperator
    {
        public override object ApplyBinary(object[] operands, bool strict)
        {
            double[] left, right;
            // Two separate arrays are needed because TryGetDouble writes each converted value into
            // index 0.
            double[] buffer = new double[1];
            left = buffer;
            buffer = new double[1];
            right = buffer;
            // The right operand is only converted once the left one has succeeded.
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
                else return ValueConversion.ToNumberOrError(left[0] - right[0]);
            }
        }

        public override string GetName()
        {
            return "-";
        }
        public override int GetPrecedence()
        {
            return 2;
        }
    }
}
