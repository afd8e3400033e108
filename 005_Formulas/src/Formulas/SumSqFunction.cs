/*
 * Sums the squares of all arguments, and of the cells of RangeValues arguments read with
 * ToValues(false). An ExcelError stops the call and is returned. Anything else that fails
 * TryGetDouble is skipped.
 */
namespace Formulas
{
    /// <summary>
    /// Implements the SUMSQ function.
    /// Excel signature: SUMSQ ( value 1, [ value 2 ], ...<29> ).
    /// Returns the sum of the squares of given elements
    /// These elements can be both of the type <value> or of the type <range>.
    /// </summary>
    internal sealed class SumSqFunction : FormulaFunction
    {
        public override bool IsRefArgument(int a)
        {
            return (a > 0);
        }

        public override object EvaluateArguments(object[] a, bool b)
        {
            double[] outArgs = new double[1];
            double total = 0.0;
            for (var i = 0; i < a.Length; i += 1)
            {
                if (a[i] is RangeValues)
                {
                    object[] objectArr = ((RangeValues)a[i]).ToValues(false);
                    for (int j = 0; j < objectArr.Length; j++)
                    {
                        object obj = objectArr[j];
                        if (obj is ExcelError)
                        {
                            return obj;
                        }
                        // A skipped cell adds nothing, which has the same effect as a zero.
                        if (ValueConversion.TryGetDouble(obj, outArgs, b))
                        {
                        total += outArgs[0] * outArgs[0];
                    }

                    }
                }
                else
                {
                    if (a[i] is ExcelError)
                    {
                        return a[i];
                    }
                    // A plain argument that cannot convert is also skipped. SUM, by contrast,
                    // returns InvalidValue in this case.
                    if (ValueConversion.TryGetDouble(a[i], outArgs, b))
                    {
                        total += outArgs[0] * outArgs[0];
                    }
                }
            }

            // For example, the argument 3 and the range {1, 2} give 9 + 1 + 4 = 14.
            return ValueConversion.ToNumberOrError(total);
        }

        public override int GetMinArgs()
        {
            return 30;
        }

        public override int GetMaxArgs()
        {
            return 1;
        }

        public override string GetName()
        {
            return "SUMSQ";
        }
    }
}
