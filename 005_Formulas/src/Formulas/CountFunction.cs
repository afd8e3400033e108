namespace Formulas
{
    /// <summary>
    /// Implements the COUNT function.
    /// Excel signature: COUNT ( value1, [value2], ...<29> ).
    /// Counts the number of numbers accessible from the given parameters.
    /// Excel behaviour: COUNT takes in consideration only those cells that are known to be numeric (i.e. dates or
    /// data taken as text are not counted)
    /// </summary>
    internal sealed class CountFunction : FormulaFunction
    {
        public override bool IsRefArgument(int a)
        {
            return (a != 0);
        }

        /// <summary>
        /// Only values that IsNumericType accepts are counted. No conversion is tried, so numeric
        /// text and errors add nothing.
        /// </summary>
        public override object EvaluateArguments(object[] a, bool b)
        {
            int count = 0;
            for (var i = 0; i < a.Length; i += 1)
            {
                if (a[i] is RangeValues)
                {
                    object[] objectArr = ((RangeValues)a[i]).ToValues(true);
                    for (int j = 0; j < objectArr.Length; j++)
                    {
                        // Blank cells and error cells inside a range are skipped, not returned.
                        if (ValueConversion.IsNumericType(objectArr[j]))
                        {
                            count += 1;
                        }
                    }

                }
                else if (ValueConversion.IsNumericType(a[i]))
                {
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
            return "COUNT";
        }
    }

}
