/*
 * Inspects a raw message to find which of nine message sets it belongs to and its TRNUID.
 * GetLength stores the text, loads it into a MessageTagWriter, moves to "/" and compares the tag
 * found there with each name using Gt. On a match it records the name and the TRNUID. The name
 * table is static but is rewritten by each constructor, and the writer is configured and has its
 * tags registered once, in the constructor.
 */
using System;

namespace App.Records
{
	internal sealed class StatementRouter: OfxElementBase, System.ICloneable
	{
		public StatementRouter()
		:base()
		{
			int index = 0;
			MessageSetNames[index++] = "ACCTINFO";
			MessageSetNames[index++] = "STMT";
			MessageSetNames[index++] = "INTRA";
			MessageSetNames[index++] = "CCSTMT";
			MessageSetNames[index++] = "LOANSTMT";
			MessageSetNames[index++] = "INVSTMT";
			MessageSetNames[index++] = "INTER";
			MessageSetNames[index++] = "BILLPAY";
			MessageSetNames[index++] = "PROF";
			this.message.f();
			this.matchedType.f();
			this.trnUid.f();
			this.accountId.f();
			this.accountType.f();
			this.tagWriter.Reset();
			this.tagWriter.wQ(true);
			this.tagWriter.wS(true);
			this.tagWriter.wj(true);
			this.tagWriter.RegisterMessageTags();
		}
		public string GetCurrentMessage()
		{
			return this.message.S();
		}
		public string GetMatchedType()
		{
			return this.matchedType.S();
		}
		public string GetTrnUid()
		{
			return this.trnUid.S();
		}
		public string GetAccountId()
		{
			return this.accountId.S();
		}
		/// <summary>
		/// Returns 0 early when the base GetLength returns 0, and returns 0 after the scan as well.
		/// The loop does not break, so a later match repeats the TRNUID read and overwrites
		/// matchedType.
		/// </summary>
		public int GetLength(string text)
		{
			bool skip = !(base.GetLength(text) == 0);
			if (!skip)
				return 0;
			else
			{
				// The three options are set again before each load, matching the constructor's
				// setup.
				this.tagWriter.wQ(true);
				this.tagWriter.wS(true);
				this.tagWriter.wj(true);
				TextBuffer path = new TextBuffer();
				this.message.H(text);
				this.tagWriter.wx(text);
				this.tagWriter.we("/");
				path.H(this.tagWriter.wL());
				for (int index = 0; index < 9; index++)
				{
					skip = !path.Gt(StatementRouter.MessageSetNames[index]);
					if (!skip)
					{
						this.tagWriter.we("TRNUID");
						this.trnUid.H(this.tagWriter.wf());
						this.matchedType.H(StatementRouter.MessageSetNames[index]);
					}
				}
				return 0;
			}
		}
		public void SetTrnUid(string value)
		{
			this.trnUid.H(value);
		}
		public void SetAccountId(string value)
		{
			this.accountId.H(value);
		}
		public void SetAccountType(string value)
		{
			this.accountType.H(value);
		}
		private TextBuffer message = new TextBuffer();
		private TextBuffer matchedType = new TextBuffer();
		private TextBuffer trnUid = new TextBuffer();
		private TextBuffer accountId = new TextBuffer();
		private TextBuffer accountType = new TextBuffer();
		private MessageTagWriter tagWriter = new MessageTagWriter(null, new object());
		private static string[] MessageSetNames = new string[9];
	}
}
