namespace Formulas
{
    /// <summary>
    /// Implements the COUNTBLANK function.
    /// Excel signature: COUNTBLANK ( range ).
    /// Counts the number of cells with blank values in the given range.
    /// </summary>
    internal sealed class CountBlankFunction : FormulaFunction
    {
        /// <summary>
        /// Counts only null cells. A non-range argument counts as 1 if it is null and 0 otherwise.
        /// </summary>
        public override object EvaluateArguments(object[] a, bool b)
        {
            int count = 0;
            if (a[0] is RangeValues)
            {
                object[] objectArr = ((RangeValues)a[0]).ToValues(true);
                for (int i = 0; i < objectArr.Length; i++)
                {
                    if (objectArr[i] == null)
                    {
                        count += 1;
                    }
                }

            }
            else
            {
                if (a[0] == null)
                {
                    count += 1;
                }
            }

            return count;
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
            return "COUNTBLANK";
        }
    }

}
