/*
 * Sealed subclass of SpreadsheetException that passes its integer code and message straight to the
 * base constructor.
 */
#pragma warning disable 1591

namespace Formulas {
	internal sealed class LabeledComponent : SpreadsheetException {
        public LabeledComponent(int code, string message) : base(code, message) { }
	}
}
