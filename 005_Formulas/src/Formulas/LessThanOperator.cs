/*
 * Returns whether the left operand is less than the right. It compares as text when either operand
 * is a string and otherwise as doubles, with InvalidValue on a failed numeric conversion.
 */
using System;

namespace Formulas
{
    internal sealed class LessThanOperator : BinaryOperator
    {
        public override object ApplyBinary(object[] operands, bool strict)
        {
            string leftText, rightText;
            double[] leftNumber, rightNumber;
            // Text takes precedence over numbers: 5 against "5" goes down the text path even
            // though the string looks numeric.
            bool numeric = !(operands[0] is string) && !(operands[1] is string);
            if (!numeric)
            {
                leftText = ValueConversion.ToText(operands[0]);
                rightText = ValueConversion.ToText(operands[1]);
                // A case-insensitive culture comparison decides text order.
                return string.Compare(leftText, rightText, StringComparison.CurrentCultureIgnoreCase) < 0;
            }
            else
            {
                // Two separate one-element arrays receive the converted values, since TryGetDouble
                // writes into index 0.
                double[] buffer = new double[1];
                leftNumber = buffer;
                buffer = new double[1];
                rightNumber = buffer;
                numeric = ValueConversion.TryGetDouble(operands[0], leftNumber, strict) && ValueConversion.TryGetDouble(operands[1], rightNumber, strict);
                if (!numeric)
                {
                    return ExcelError.InvalidValue;
                }
                else return leftNumber[0] < rightNumber[0];
            }
        }

        public override string GetName()
        {
            return "<";
        }
        public override int GetPrecedence()
        {
            return 0;
        }
    }
}
