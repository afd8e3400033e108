namespace Formulas {
	using System;
	using System.Collections;
	using System.Text.RegularExpressions;

	/// <summary>
	/// A structural change of a sheet, kept while formulas are re-bound: kind 1 deletes columns,
	/// 2 inserts columns, 3 inserts rows and 4 deletes rows, count of them from start.
	/// </summary>
	internal sealed class ChangeRecord {
		private int sheet;
		private int kind;
		private int start;
		private int count;

		public ChangeRecord(int sheet, int kind, int start, int count) {
			this.sheet = sheet;
			this.kind = kind;
			this.start = start;
			this.count = count;
		}

		public int K() {
			return sheet;
		}

		public int P() {
			return kind;
		}

		public int X() {
			return start;
		}

		public int E() {
			return count;
		}
	}

	/// <summary>
	/// The workbook as the formula engine sees it: it reports errors and answers the functions
	/// that the engine does not know.
	/// </summary>
	internal interface StateChange {
		void FireError(int code, string description);
		object InvokeFunction(object[] call);
	}

	/// <summary>
	/// The component that owns a workbook: it receives the errors and the calls of functions
	/// that the engine does not know.
	/// </summary>
	internal interface ISpreadsheetComponent {
		void FireError(int errorCode, string description);
		void FireFunction(string name, string parameters, string[] result);
	}

	/// <summary>
	/// Receives the parser's trace lines.
	/// </summary>
	internal interface FormulaRequest {
		void WriteComment(string text);
	}

	/// <summary>
	/// Matches one value of a range against a COUNTIF or SUMIF criterion.
	/// </summary>
	internal abstract class CriteriaMatcher {
		public abstract bool Matches(object candidate);
	}

	/// <summary>
	/// The matches of a pattern in one input, and their replacement.
	/// </summary>
	internal sealed class RegexMatchResult {
		private string input;
		private MatchCollection matches;

		public RegexMatchResult(string input, MatchCollection matches) {
			this.input = input;
			this.matches = matches;
		}

		public bool S() {
			return matches.Count > 0;
		}

		/// <summary>Replaces every match, with $ substitutions taken from the match.</summary>
		public string E(string replacement) {
			TextBuilder result = new TextBuilder();
			int position = 0;
			foreach (Match match in matches) {
				result.i(input.Substring(position, match.Index - position));
				result.i(match.Result(replacement));
				position = match.Index + match.Length;
			}
			result.i(input.Substring(position));
			return result.X();
		}
	}

	/// <summary>
	/// Turns an engine object into the public object that wraps it.
	/// </summary>
	internal delegate object WrapFunction(object item);

	/// <summary>
	/// Enumerates engine objects as the public objects that wrap them.
	/// </summary>
	internal sealed class WrappingEnumerator : IEnumerator {
		private IEnumerator inner;
		private WrapFunction wrap;

		public WrappingEnumerator(IEnumerator inner, WrapFunction wrap) {
			this.inner = inner;
			this.wrap = wrap;
		}

		public object Current {
			get {
				object item = inner.Current;
				return item == null ? null : wrap(item);
			}
		}

		public bool MoveNext() {
			return inner.MoveNext();
		}

		public void Reset() {
			inner.Reset();
		}
	}
}
