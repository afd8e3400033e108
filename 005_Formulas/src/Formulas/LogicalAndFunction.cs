/*
 * Computes AND by folding every argument, and every cell of each RangeValues argument, into a
 * running result with &=. An ExcelError is returned as soon as it is met. A value that
 * ValueConversion.TryGetBool cannot convert yields InvalidValue. With no arguments the result
 * stays true.
 */
namespace Formulas
{
    /// <summary>
    /// And(Boolean1,[boolean2],...<29>)
    /// Returns TRUE if all its arguments evaluate to TRUE.
    /// </summary>
    internal sealed class LogicalAndFunction : FormulaFunction
    {
        public override object EvaluateArguments(object[] a, bool b)
        {
            // One-slot buffer reused as the output of every TryGetBool call.
            bool[] argResult = new bool[1];
            bool result = true;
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
                        bool ok = ValueConversion.TryGetBool(obj, argResult, b);
                        if (!(ok))
                        {
                            return ExcelError.InvalidValue;
                        }
                        // There is no early exit on false, so a later error or unconvertible value
                        // still decides the result: AND(FALSE, error) returns that error.
                        result &= argResult[0];
                    }
                }
                else
                {
                    // An error given directly is passed back unchanged rather than turned into
                    // InvalidValue.
                    if (a[i] is ExcelError)
                    {
                        return a[i];
                    }
                    bool ok = ValueConversion.TryGetBool(a[i], argResult, b);

                    if (!(ok))
                    {
                        return ExcelError.InvalidValue;
                    }
                    result &= argResult[0];
                }
            }

            return result;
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
            return "AND";
        }
    }

}
