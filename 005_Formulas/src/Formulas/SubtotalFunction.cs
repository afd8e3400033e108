/*
 * Implements SUBTOTAL by reading a function code from the first argument and passing the remaining
 * arguments, unchanged, to the matching function held in FunctionRegistry. Codes 1 to 11 and 101
 * to 111 pick the same function in pairs, so 9 and 109 both sum. Any other code gives
 * InvalidValue. An instance flag blocks re-entry while one evaluation is in progress.
 */
using System;

namespace Formulas
{
    /// <summary>
    /// Implements the SUBTOTAL function.
    /// Excel signature: SUBTOTAL ( subtotal, range1, [ range2, ... ] )
    /// </summary>
    internal sealed class SubtotalFunction : FormulaFunction
    {
        public override bool IsOperand()
        {
            return false;
        }

        public override bool IsRefArgument(int a)
        {
            // IsRefArgument is true only for arguments after index 1.
            return (a > 1);
        }

        /// <summary>
        /// Set for the length of one evaluation. A nested call on the same instance during that
        /// time gets ExpressionNode.ValueLock instead of recursing.
        /// </summary>
        private bool isEvaluating = false;
        public override object EvaluateArguments(object[] a, bool b)
        {
            if (isEvaluating)
                return (ExpressionNode.ValueLock);
            isEvaluating = true;
            int[] outInts = new int[1];
            bool result = ValueConversion.TryConvertToInt(a[0], outInts, b);
            if (!(result))
            {
                // The flag is cleared on this early return too; otherwise later calls would keep
                // getting ValueLock.
                isEvaluating = false;
                return ExcelError.InvalidValue;
            }

            // Drops the code argument, so SUBTOTAL(9, r1, r2) becomes SUM(r1, r2) with the same
            // flag b.
            object[] next = new object[a.Length - 1];
            Array.Copy(a, 1, next, 0, a.Length - 1);
            int subtotal = outInts[0];
            object subtotalResult = null;
            switch (subtotal)
            {
                case 1:
                case 101:
                    subtotalResult = FunctionRegistry.Average.EvaluateArguments(next, b);
                    break;
                case 2:
                case 102:
                    subtotalResult = FunctionRegistry.Count.EvaluateArguments(next, b);
                    break;
                case 3:
                case 103:
                    subtotalResult = FunctionRegistry.CountA.EvaluateArguments(next, b);
                    break;
                case 4:
                case 104:
                    subtotalResult = FunctionRegistry.Max.EvaluateArguments(next, b);
                    break;
                case 5:
                case 105:
                    subtotalResult = FunctionRegistry.Min.EvaluateArguments(next, b);
                    break;
                case 6:
                case 106:
                    subtotalResult = FunctionRegistry.Product.EvaluateArguments(next, b);
                    break;
                case 7:
                case 107:
                    subtotalResult = FunctionRegistry.StDev.EvaluateArguments(next, b);
                    break;
                case 8:
                case 108:
                    subtotalResult = FunctionRegistry.StDevP.EvaluateArguments(next, b);
                    break;
                case 9:
                case 109:
                    subtotalResult = FunctionRegistry.Sum.EvaluateArguments(next, b);
                    break;
                case 10:
                case 110:
                    subtotalResult = FunctionRegistry.Var.EvaluateArguments(next, b);
                    break;
                case 11:
                case 111:
                    subtotalResult = FunctionRegistry.VarP.EvaluateArguments(next, b);
                    break;
                // A code that converts but has no matching case, such as 12 or 0, falls here.
                default:
                    subtotalResult = ExcelError.InvalidValue;
                    break;
            }

            // Cleared before returning so that the next evaluation can run.
            isEvaluating = false;
            return subtotalResult;
        }

        public override int GetMinArgs()
        {
            return 255;
        }

        public override int GetMaxArgs()
        {
            return 2;
        }

        public override string GetName()
        {
            return "SUBTOTAL";
        }
    }
}
