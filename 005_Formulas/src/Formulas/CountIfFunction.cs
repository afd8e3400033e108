namespace Formulas
{
    /// <summary>
    /// Implements the COUNTIF function.
    /// Excel signature: COUNTIF ( range, criteria ).
    /// Counts the number of cells in range that satisfy the given criteria
    /// </summary>
    internal sealed class CountIfFunction : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            // The criterion is built once from the second argument.
            CriteriaMatcher criteria = CriteriaFactory.CreateCriterion(a[1], b);
            int count;
            if (a[0] is RangeValues)
            {
                count = 0;
                object[] objectArr = ((RangeValues)a[0]).ToValues(false);
                for (int i = 0; i < objectArr.Length; i++)
                {
                    if (criteria.Matches(objectArr[i])) count += 1;
                }

                return (count);
            }

            // A single non-range value is treated as one cell, giving 0 or 1.
            return criteria.Matches(a[0]) ? 1 : 0;
        }

        public override int GetMinArgs()
        {
            return 2;
        }

        public override int GetMaxArgs()
        {
            return 2;
        }

        public override string GetName()
        {
            return "COUNTIF";
        }
    }

}
