using System;

namespace Formulas
{
    /// <summary>
    /// Not(Boolean)
    /// Changes FALSE to TRUE, or TRUE to FALSE.
    /// Returns the boolean negation of a boolean
    /// </summary>
    internal sealed class LogicalNotFunction : FormulaFunction
    {
        /// <summary>
        /// NOT. A value that does not convert to a boolean gives #VALUE.
        /// </summary>
        public override object EvaluateArguments(object[] a, bool b)
        {
            bool[] argResult = new bool[1];
            bool ok = ValueConversion.TryGetBool(a[0], argResult, b);
            if (!(ok))
            {
                return ExcelError.InvalidValue;
            }

            return !(argResult[0]);
        }

        public override int GetMinArgs()
        {
            return 1;
        }

        public override int GetMaxArgs()
        {
            return 1;
        }

        public override string GetName()
        {
            return "NOT";
        }
    }

}
