/*
 * Returns the boolean false for the FALSE function, ignoring the arguments and the flag b. It
 * declares zero as both its minimum and maximum argument count.
 */
namespace Formulas

{
    /// <summary>
    /// False()
    /// Returns the logical value FALSE.
    /// </summary>
    internal sealed class LogicalFalseFunction : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            return false;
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
            return "FALSE";
        }
    }
}
