/*
 * Returns whether the left operand is greater than the right. It compares as text if either
 * operand is a string and otherwise as doubles, returning InvalidValue when a numeric conversion
 * fails.
 */
using System;

namespace Formulas
{
    internal sealed class GreaterThanOperator : BinaryOperator
    {
        public override object ApplyBinary(object[] operands, bool strict)
        {
            string leftText, rightText;
            double[] leftNumber, rightNumber;
            // A single string operand is enough to send both sides to ToText, so a number and a
            // string never compare numerically.
            bool numeric = !(operands[0] is string) && !(operands[1] is string);
            if (!numeric)
            {
                leftText = ValueConversion.ToText(operands[0]);
                rightText = ValueConversion.ToText(operands[1]);
                // The comparison ignores case and uses the current culture, so text order can differ between machines.
                return string.Compare(leftText, rightText, StringComparison.CurrentCultureIgnoreCase) > 0;
            }
            else
            {
                double[] buffer = new double[1];
                leftNumber = buffer;
                buffer = new double[1];
                rightNumber = buffer;
                // Short-circuiting && leaves the right buffer untouched when the left conversion
                // fails, and the InvalidValue branch then returns before that buffer is read.
                numeric = ValueConversion.TryGetDouble(operands[0], leftNumber, strict) && ValueConversion.TryGetDouble(operands[1], rightNumber, strict);
                if (!numeric)
                {
                    return ExcelError.InvalidValue;
                }
                else return leftNumber[0] > rightNumber[0];
            }
        }

        public override string GetName()
        {
            return ">";
        }
        public override int GetPrecedence()
        {
            return 0;
        }
    }
}
