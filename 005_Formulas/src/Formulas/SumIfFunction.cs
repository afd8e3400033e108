namespace Formulas
{
    /// <summary>
    /// Implements the SUMIF function.
    /// Excel signature: SUMIF ( range, criteria, [sum_range] ).
    /// Adds the cells specified by a given criteria.
    /// </summary>
    internal sealed class SumIfFunction : FormulaFunction
    {
        public override bool IsRefArgument(int a)
        {
            return (a > 1);
        }
        public override object EvaluateArguments(object[] a, bool b)
        {
            RangeValues mathRangeParameter, sumRangeParameter;
            // The criteria range must be a range reference, and a plain value gives #VALUE.
            if (!(a[0] is RangeValues))
                return ExcelError.InvalidValue;
            mathRangeParameter = ((RangeValues)a[0]);
            CellRange2 mathRange = mathRangeParameter.GetRange();
            if (mathRange == null || CellFormatter.IsInvalidCellRange(mathRange))
                return (ExcelError.BadName);
            object[] mathArray = mathRangeParameter.ToValues(false);
            // With no sum_range, the criteria range's own cells are summed.
            object[] sumArray = mathArray;
            if (!(a.Length <= 2))
            {
                if (!(a[2] is RangeValues))
                    return ExcelError.InvalidValue;
                sumRangeParameter = (RangeValues)a[2];
                CellRange2 sumRange = sumRangeParameter.GetRange();
                if (sumRange == null || CellFormatter.IsInvalidCellRange(sumRange))
                    return ExcelError.BadName;
                // The sum range is reshaped to the criteria range's row count, starting at its own
                // first row and keeping its own columns, so its cell indices line up with mathArray.
                // For example, criteria A1:A5 with sum B1:B2 reads B1:B5.
                CellRange2 sumRangeAdjusted = new CellRange2(sumRange.GetSheet(), sumRange.GetFirstRow(), sumRange.GetFirstColumn(), sumRange.GetFirstRow() + (mathRange.GetLastRow() - mathRange.GetFirstRow()), sumRange.GetLastColumn());
                sumArray = new RangeValues(sumRangeAdjusted, sumRangeParameter.GetGrid()).ToValues(false);
            }
            // The criterion is built once and applied to every cell.
            CriteriaMatcher criteria = CriteriaFactory.CreateCriterion(a[1], b);
            double total = 0.0;
            double[] outArgs = new double[1];
            for (int i = 0; i < mathArray.Length; i++)
            {
                if (criteria.Matches(mathArray[i]))
                {
                    // Only matching cells must be numeric. A matching cell that does not convert
                    // aborts with #VALUE.
                    if (!(ValueConversion.TryGetDouble(sumArray[i], outArgs, b)))
                        return ExcelError.InvalidValue;
                    total += outArgs[0];
                }
            }
            return ValueConversion.ToNumberOrError(total);
        }

        public override int GetMinArgs()
        {
            return 3;
        }

        public override int GetMaxArgs()
        {
            return 2;
        }

        public override string GetName()
        {
            return "SUMIF";
        }

        public override bool IsOperand()
        {
            return false;
        }
    }

}
