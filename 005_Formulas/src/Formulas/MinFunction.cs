/*
 * Finds the smallest value among the arguments and the cells of any RangeValues arguments,
 * skipping anything ValueConversion.TryGetDouble cannot convert. Errors are returned at once,
 * whether given directly or found inside a range. When nothing converts, the result is 0.0.
 */
namespace Formulas
{
    /// <summary>
    /// Implements the MIN function.
    /// Excel signature: MIN (value1, [value 2], ...<29>).
    /// Returns the minimum of all given values.
    /// </summary>
    internal sealed class MinFunction : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            double minimum = 0.0, argResult;
            double[] outDouble = new double[1];
            // Starts true and turns false once the first converted value is stored, so that value
            // is taken even when it is above the 0.0 starting point. For inputs 5 and 2 the result
            // is 2, not 0.
            bool hasArguments = true;
            for (var i = 0; i < a.Length; i += 1)
            {
                if (a[i] is RangeValues)
                {
                    object[] objectArr = ((RangeValues)a[i]).ToValues(true);
                    for (int j = 0; j < objectArr.Length; j++)
                    {
                        object obj = objectArr[j];
                        if (obj is ExcelError)
                        {
                            return obj;
                        }
                        bool ok = ValueConversion.TryGetDouble(obj, outDouble, b);
                        // A cell that fails to convert is skipped rather than producing
                        // InvalidValue, unlike AND and OR.
                        if (ok)
                        {
                            argResult = outDouble[0];
                            if (hasArguments || argResult < minimum)
                            {
                                minimum = argResult;
                                hasArguments = false;
                            }
                        }

                    }
                }
                else
                {
                    if (a[i] is ExcelError)
                    {
                        return a[i];
                    }
                    // A plain argument that cannot convert is also ignored, the same as a range
                    // cell.
                    bool ok = ValueConversion.TryGetDouble(a[i], outDouble, b);

                    if (ok)
                    {
                        argResult = outDouble[0];
                        if (hasArguments || argResult < minimum)
                        {
                            minimum = argResult;
                            hasArguments = false;
                        }
                    }
                }
            }

            // A double is returned. When no argument converted, it is still the initial 0.0.
            return minimum;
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
            return "MIN";
        }
    }
}
