/*
 * Wraps OfxReader so that a whole text can be loaded with SetValue and queried with HasElement.
 * SetValue first calls Reset, which sets the three w options to true and calls f on the kept
 * content, then stores the new value and hands that stored text to wx.
 */
namespace App.Records
{
	internal sealed class StatementCursor: OfxReader
	{
		public StatementCursor(object owner, object context)
		:base(owner, context)
		{
			if (owner is IAggregateComponent)
				this.aggregate = (IAggregateComponent)owner;
		}
		public bool HasElement(string path)
		{
			return this.wf(path);
		}
		public string GetValue()
		{
			return this.content.S();
		}
		public void SetValue(string value)
		{
			this.Reset();
			this.content.H(value);
			this.wx(this.content.S());
		}
		public override void Reset()
		{
			base.Reset();
			this.wQ(true);
			this.wS(true);
			this.wj(true);
			this.content.f();
		}
		private TextBuffer content = new TextBuffer();
		private IAggregateComponent aggregate = null;
	}
}
