namespace Formulas
{
    /// <summary>
    /// Implements the IF function.
    /// Excel signature: IF(logical_test, [value_if_true], [value_if_false])
    /// Checks whether a condition is met, and returns one value if TRUE,
    /// and another value if FALSE.
    /// </summary>
    internal sealed class IfFunction : FormulaFunction
    {
        /// <summary>
        /// IF. Only the condition is converted. The chosen branch value is returned as it stands,
        /// including error values.
        /// </summary>
        public override object EvaluateArguments(object[] a, bool b)
        {
            bool[] q = new bool[1];
            object result;
            bool ok = ValueConversion.TryGetBool(a[0], q, b);
            if (!(ok))
            {
                return ExcelError.InvalidValue;
            }

            // A missing false branch, or a null chosen value, yields 0.
            result = q[0] ? a[1] : (a.Length > 2 ? a[2] : null);
            if (result == null)
                return 0;
            return result;
        }

        public override int GetMinArgs()
        {
            return 3;
        }

        public override int GetMaxArgs()
        {
            return 2;
        }

        public override string GetName()
        {
            return "IF";
        }
    }
}
