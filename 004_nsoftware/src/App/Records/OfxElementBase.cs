/*
 * OfxElementBase supplies the static field-reading helpers that record classes use to pull child
 * elements out of an OfxReader. ReadRequiredField and ReadField both funnel into ReadFieldValue
 * with clear set to true. The class also gives default Clone, descriptive-property, serialization
 * and disposal members that subclasses may override.
 */
namespace App.Records
{
	internal class OfxElementBase : IDescriptiveProps, System.IDisposable
	{
		public int GetLength(string value)
		{
			return value.Length;
		}

		protected internal static void ReadRequiredField(OfxReader node, string name, TextBuffer target)
		{
			OfxElementBase.ReadField(node, name, target, true);
		}

		protected internal static void ReadField(OfxReader node, string name, TextBuffer target, bool required)
		{
			OfxElementBase.ReadFieldValue(node, name, target, required, true);
		}

		/// <summary>
		/// When node.wf(name) passes, the code calls node.we(name), passes node.wf() to target.U,
		/// then calls node.we(".."). A missing required child throws OfxException 2000 naming it,
		/// for example Required field missing: "BANKID".
		/// </summary>
		protected internal static void ReadFieldValue(OfxReader node, string name, TextBuffer target, bool required, bool clear)
		{
			if (clear)
			{
				target.H("");
			}
			if (node.wf(name))
			{
				node.we(name);
				target.U(node.wf());
				node.we("..");
			}
			else if (required)
			{
				TextBuffer message = new TextBuffer();
				message.H("Required field missing: \"");
				message.U(name);
				message.U("\".");
				throw new OfxException(2000, message.S());
			}
		}

		public virtual object Clone()
		{
			// MemberwiseClone is shallow, so a clone shares its TextBuffer fields with the source
			// object.
			return base.MemberwiseClone();
		}

		public virtual string[] GetDescriptiveProps()
		{
			return new string[0];
		}

		public virtual bool GetShouldSerialize()
		{
			return false;
		}

		public virtual void Dispose()
		{
		}
	}
}
