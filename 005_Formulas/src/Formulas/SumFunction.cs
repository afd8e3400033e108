/*
 * Adds every argument, and every cell of each RangeValues argument, as doubles. An ExcelError is
 * returned at once wherever it appears.
 */
namespace Formulas
{
    /// <summary>
    /// SUM(Number1,[number2],...<29>)
    /// Returns the sum of parameters.
    /// </summary>
    internal sealed class SumFunction : FormulaFunction
    {
        public override bool IsRefArgument(int a)
        {
            // IsRefArgument is true for every index after the first.
            return (a > 0);
        }

        public override object EvaluateArguments(object[] a, bool b)
        {
            double total = 0.0;
            double[] nums = new double[1];
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] is RangeValues)
                {
                    object[] objectArr = ((RangeValues)(a[i])).ToValues(true);
                    for (int j = 0; j < objectArr.Length; j++)
                    {
                        object obj = objectArr[j];
                        if (obj is ExcelError)
                        {
                            return obj;
                        }
                        bool ok = ValueConversion.TryGetDouble(obj, nums, b);
                        if (!(ok))
                        {
                            // A range cell that fails TryGetDouble counts as 0, so such cells are
                            // passed over and the sum continues.
                            nums[0] = 0.0;
                        }
                        total += nums[0];
                    }

                }
                else
                {
                    if (a[i] is ExcelError)
                    {
                        return a[i];
                    }
                    bool result = ValueConversion.TryGetDouble(a[i], nums, b);
                    if (!(result))
                    {
                        // A value given directly rather than inside a range, that fails
                        // conversion, ends the call with InvalidValue instead of counting as 0.
                        return ExcelError.InvalidValue;
                    }
                    total += nums[0];
                }
            }
            // The total is returned as a raw double without a ToNumberOrError pass.
            return total;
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
            return "SUM";
        }
    }
}
