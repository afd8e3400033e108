/*
 * Wraps Formulas spreadsheet errors as a serializable exception with an integer code. The code
 * comes from the wrapped SpreadsheetException, stays -1 otherwise, and is saved and restored under
 * the "code" key.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Formulas;

namespace nsoftware.InSpreadsheet
{
	[Serializable]
	public class InSpreadsheetException : System.SystemException
	{
		public InSpreadsheetException() {}
		private int code = -1;

		protected InSpreadsheetException(SerializationInfo si, StreamingContext sc) : base(si, sc)
		{
			// Reads the value GetObjectData stored, so Code survives serialization.
			code = (int)si.GetValue("code", typeof(int));
		}

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("code", code);
		}

		public InSpreadsheetException(string msg) : this(msg, null) {}
		
		internal InSpreadsheetException (Formulas.SpreadsheetException e) : this(e.GetMessage(), e) {}

		private static Exception GetOriginalException(Exception e)
		{
			// Skips nested SpreadsheetException layers, so InnerException is the first other
			// exception, or null.
			while (e != null && e is Formulas.SpreadsheetException)
				e = e.InnerException;
			return e;
		}

		public InSpreadsheetException (string msg, Exception e) : base(msg, GetOriginalException(e))
		{
			// The code comes from the outermost SpreadsheetException, not the unwrapped inner one.
			if (e != null && e is Formulas.SpreadsheetException)
				code = ((Formulas.SpreadsheetException)e).GetCode();
		}

		public int Code
		{
			get { return this.code; }
		}
	}

}
