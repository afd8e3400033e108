/*
 * Counts non-null values across all arguments. Each RangeValues argument is flattened with
 * ToValues(true), and only its non-null cells are counted. Any other argument counts as one unless
 * it is null. The flag b is not used.
 */
namespace Formulas
{
    /// <summary>
    /// Implements the COUNTA function.
    /// Excel signature: COUNTA ( value1, [value2], ...<29> ).
    /// Counts the number of cells in the parameters that are not empty.
    /// </summary>
    internal sealed class CountAFunction : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            int count = 0;
            for (var i = 0; i < a.Length; i += 1)
            {
                if (a[i] is RangeValues)
                {
                    // Each cell becomes one entry, and a null entry adds nothing. For example,
                    // three cells holding 4, null and "x" add 2 to the count.
                    object[] objectArr = ((RangeValues)a[i]).ToValues(true);
                    for (int j = 0; j < objectArr.Length; j++)
                    {
                        if (!(objectArr[j] == null))
                        {
                            count += 1;
                        }
                    }

                }
                else
                {
                    // A plain argument counts once whatever it holds, including false, zero or an
                    // error value.
                    if (!(a[i] == null))
                        count += 1;
                }
            }

            return count;
        }

        public override int GetMinArgs()
        {
            return 255;
        }

        public override int GetMaxArgs()
        {
            return 1;
        }

        public override string GetName()
        {
            return "COUNTA";
        }
    }

}
