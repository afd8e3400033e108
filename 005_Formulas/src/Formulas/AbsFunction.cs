/*
 * Computes an absolute value: the one argument is read as a double into a one-element array, a
 * failed read returns ExcelError.InvalidValue, and otherwise Math.Abs of it is passed through
 * ValueConversion.ToNumberOrError.
 */
using System;
using System.Windows.Forms;

namespace Formulas {
	sealed class AbsFunction : FormulaFunction {
		public override object EvaluateArguments(object[] args, bool strict) {
			double[] a = new double[1];
			if (!ValueConversion.TryGetDouble(args[0], a, strict))
				return ExcelError.InvalidValue;

			return ValueConversion.ToNumberOrError(Math.Abs(a[0]));
		}
		public override int GetMaxArgs() { return 1; }
		public override int GetMinArgs() { return 1; }
		public override string GetName() { return "ABS"; }
    }
}
