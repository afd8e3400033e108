/*
 * The ":" operator with precedence 9, the highest among these binary operators; its ApplyBinary
 * always throws NotSupportedException.
 */
using System;

namespace Formulas
{
    internal sealed class RangeOperator : BinaryOperator
    {
        public override object ApplyBinary(object[] operands, bool strict)
        {
            throw new System.NotSupportedException();
        }

        public override string GetName()
        {
            return ":";
        }
        public override int GetPrecedence()
        {
            return 9;
        }
    }
}
