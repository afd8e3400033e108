/*
 * A "," operator with precedence 7 whose ApplyBinary always throws NotSupportedException, so only
 * its name and precedence are usable.
 */
using System;

namespace Formulas
{
    internal sealed class ListSeparatorOperator : BinaryOperator
    {
        public override object ApplyBinary(object[] operands, bool strict)
        {
            throw new System.NotSupportedException();
        }

        public override string GetName()
        {
            return ",";
        }
        public override int GetPrecedence()
        {
            return 7;
        }
    }
}
