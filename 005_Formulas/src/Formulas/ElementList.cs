/*
 * Keeps a list of XmlElementNode items. AddItems appends each entry of another list with a cast
 * that throws InvalidCastException on any other type, and Clone shares the same list.
 */
using Formulas;
using System;

namespace Formulas
{
	internal sealed class ElementList : ICloneable
	{
		private ObjectList items = new ObjectList();

		public ElementList()
		{
			Reset();
		}

		public ObjectList GetItems()
		{
			return items;
		}

		public void AddItems(ObjectList value)
		{
			for (int i = 0; i < value.f(); i++)
			{
				XmlElementNode element = (XmlElementNode)value.N(i);
				items.Add(element);
			}
		}

		public void Reset()
		{
			items.Clear();
		}

		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
