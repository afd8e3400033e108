/*
 * Returns the boolean true for the TRUE function, ignoring the arguments and the flag b. It
 * declares zero as both its minimum and maximum argument count.
 */
namespace Formulas
{
    /// <summary>
    /// True()
    /// Returns the logical value TRUE.
    /// </summary>
    internal sealed class LogicalTrueFunction : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            return true;
        }

        public override int GetMinArgs()
        {
            return 0;
        }

        public override int GetMaxArgs()
        {
            return 0;
        }

        public override string GetName()
        {
            return "TRUE";
        }
    }
}
