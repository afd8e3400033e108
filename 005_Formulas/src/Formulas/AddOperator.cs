/*
 * Adds two operands as doubles. It returns InvalidValue if either operand fails conversion, and
 * otherwise hands the sum to ToNumberOrError.
 */
namespace Formulas
{
    internal sealed class AddOperator : BinaryOperator
    {
        public override object ApplyBinary(object[] operands, bool strict)
        {
            double[] left, right;
            // Each side gets its own one-element array because TryGetDouble writes its result into
            // index 0; a shared array would let the right value overwrite the left one.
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
                else return ValueConversion.ToNumberOrError(left[0] + right[0]);
            }
        }

        public override string GetName()
        {
            return "+";
        }
        public override int GetPrecedence()
        {
            return 2;
        }
    }
}
