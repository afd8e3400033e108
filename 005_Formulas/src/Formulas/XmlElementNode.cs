/*
 * Holds one XML element read through an ElementReader and writes it back as markup. ReadFrom fills
 * parallel lists: attribute names with escaped values, and either plain text (mode 1) or child
 * names, values and a flat list of child attributes (mode 2), with per-child counts in
 * childAttributeCounts. WriteTo rebuilds text from these lists through GetInnerXml,
 * BuildChildAttributes and BuildElement.
 */
using Formulas;
using System;
namespace Formulas
{
    internal sealed class XmlElementNode : ICloneable
    {
        /// <summary>
        /// 1 means plainText is the content and WriteTo escapes it. 2, set by the constructor,
        /// means the content is child markup inserted as built. Any value other than 1 is written
        /// like 2.
        /// </summary>
        private int mode;

        private TextBuilder tagName;

        private StringList attributeNames;

        private StringList attributeValues;

        private TextBuilder plainText;

        private StringList childNames;

        private StringList childValues;

        /// <summary>
        /// Entries are built as the child's tag name, a slash and the attribute name, such as
        /// link/href. They are grouped child by child in the order ReadFrom read them.
        /// </summary>
        private StringList childAttributeNames;

        private StringList childAttributeValues;

        /// <summary>
        /// Holds one count per child, in child order. The sum of the counts before a child is where
        /// its entries start in childAttributeNames and childAttributeValues.
        /// </summary>
        private StringList childAttributeCounts;

        private TextBuilder path;

        private TextBuilder attributesText;

        private TextBuilder innerXml;

        public XmlElementNode()
        {
            this.mode = 2;
            this.tagName = new TextBuilder();
            this.attributeNames = new StringList();
            this.attributeValues = new StringList();
            this.plainText = new TextBuilder();
            this.childNames = new StringList();
            this.childValues = new StringList();
            this.childAttributeNames = new StringList();
            this.childAttributeValues = new StringList();
            this.childAttributeCounts = new StringList();
            this.path = new TextBuilder();
            this.attributesText = new TextBuilder();
            this.innerXml = new TextBuilder();
        }
        /// <summary>
        /// Matches names ignoring case and returns the first hit's stored value, which is already
        /// escaped. A null name or no match gives an empty string.
        /// </summary>
        internal string GetAttribute(string name)
        {
            if (name != null)
            {
                for (int i = 0; i < this.attributeNames.q(); i++)
                {
                    if (CompareIgnoreCase(this.attributeNames.X(i), name) == 0)
                    {
                        return this.attributeValues.X(i);
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// The value is escaped before any lookup, so SetAttribute("title", "a&amp;b") stores
        /// a&amp;amp;b. An existing name, matched ignoring case, is overwritten in place, and a new
        /// one is appended to both lists so their indexes stay paired. A null name stores nothing.
        /// </summary>
        internal void SetAttribute(string name, string value)
        {
            TextBuilder escaped = new TextBuilder();
            Escape(value, true, escaped);
            if (name != null)
            {
                for (int i = 0; i < this.attributeNames.q(); i++)
                {
                    if (CompareIgnoreCase(this.attributeNames.X(i), name) == 0)
                    {
                        this.attributeValues.X(i, escaped.C());
                        return;
                    }
                }
                this.attributeNames.d(name);
                this.attributeValues.d(escaped.C());
            }
        }
        /// <summary>
        /// Child values are returned as ReadFrom stored them, without Escape. The first name
        /// matching ignoring case wins, and null or no match gives an empty string.
        /// </summary>
        internal string GetChildValue(string name)
        {
            if (name != null)
            {
                for (int i = 0; i < this.childNames.q(); i++)
                {
                    if (CompareIgnoreCase(this.childNames.X(i), name) == 0)
                    {
                        return this.childValues.X(i);
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Replaces the current contents with the element found at elementPath. The child attribute
        /// lists are cleared as well, so reading into the same node a second time starts from
        /// empty lists.
        /// </summary>
        internal void ReadFrom(ElementReader reader, string elementPath)
        {
            this.attributeNames.F(0);
            this.attributeValues.F(0);
            this.childNames.F(0);
            this.childValues.F(0);
            this.childAttributeNames.F(0);
            this.childAttributeValues.F(0);
            this.childAttributeCounts.F(0);
            reader.MH(elementPath);
            this.path.b(elementPath);
            // Attribute values go through Escape with isAttribute true, so a double quote is
            // stored as &quot;.
            for (int i = 0; i < reader.d(); i++)
            {
                this.attributeNames.d(reader.I(i));
                TextBuilder escaped = new TextBuilder();
                Escape(reader.t(i), true, escaped);
                this.attributeValues.d(escaped.C());
            }
            // A result of zero or less from reader.@as() selects mode 1: the tag and plain text
            // are stored and no child lists are filled.
            if (reader.@as() <= 0)
            {
                this.mode = 1;
                this.SetTagName(reader.an());
                this.SetPlainText(reader.aG());
                return;
            }
            this.mode = 2;
            this.SetTagName(reader.an());
            int num = reader.@as();
            TextBuilder childPath = new TextBuilder();
            TextBuilder attributePath = new TextBuilder();
            // Child paths are one-based. For elementPath feed/entry the loop reads feed/entry/[1],
            // feed/entry/[2] and so on, and it calls reader.MH with each path before reading that
            // child's name, value and attributes.
            for (int j = 0; j < num; j++)
            {
                childPath.b(elementPath);
                childPath.f("/[");
                childPath.K(j + 1);
                childPath.f("]");
                reader.MH(childPath.C());
                this.childNames.d(reader.an());
                this.childValues.d(reader.aV());
                // Records the same count that bounds the attribute loop below, so
                // GetChildAttributeOffset can later find this child's slice.
                this.childAttributeCounts.Y(reader.d());
                for (int k = 0; k < reader.d(); k++)
                {
                    // The prefix is the value also stored in childNames, which
                    // BuildChildAttributes matches against when writing the child back.
                    attributePath.b(reader.an());
                    attributePath.f("/");
                    attributePath.f(reader.I(k));
                    this.childAttributeNames.d(attributePath.C());
                    TextBuilder escaped = new TextBuilder();
                    Escape(reader.t(k), true, escaped);
                    this.childAttributeValues.d(escaped.C());
                }
            }
        }
        /// <summary>
        /// Mode 1 text is escaped as element content and its quotes are left alone. Mode 2 content
        /// from GetInnerXml is already markup and is inserted unchanged.
        /// </summary>
        internal void WriteTo(TextBuilder output)
        {
            output.G();
            if (this.tagName.E() <= 0)
            {
                return;
            }
            TextBuilder content = new TextBuilder();
            if (this.mode == 1)
            {
                Escape(this.GetInnerXml(), false, content);
            }
            else
            {
                content.b(this.GetInnerXml());
            }
            this.BuildElement(this.tagName.C(), content.C(), this.GetAttributesText(), output);
        }
        /// <summary>
        /// Emits nothing for a null or empty name, or when both text and attributes are null or
        /// empty. Name b with text hi gives &lt;b&gt;hi&lt;/b&gt;, and name img with attributes
        /// src="x" and no text gives &lt;img src="x"/&gt;.
        /// </summary>
        private void BuildElement(string name, string text, string attributes, TextBuilder output)
        {
            output.G();
            if (name == null || CompareIgnoreCase(name, "") == 0)
            {
                return;
            }
            if ((text == null || CompareIgnoreCase(text, "") == 0) && (attributes == null || CompareIgnoreCase(attributes, "") == 0))
            {
                return;
            }
            output.f("<");
            output.f(name);
            if (attributes != null && GetLength(attributes) > 0)
            {
                output.f(" ");
                output.f(attributes);
            }
            if (text != null && GetLength(text) > 0)
            {
                output.f(">");
                output.f(text);
                output.f("</");
                output.f(name);
            }
            else
            {
                output.f("/");
            }
            output.f(">");
        }
        /// <summary>
        /// Pairs with an empty value are skipped and the rest are joined by single spaces. For
        /// example, names href and rel with values a and empty give href="a". The result is kept in
        /// the attributesText field and rebuilt on every call.
        /// </summary>
        public string GetAttributesText()
        {
            this.attributesText.G();
            for (int i = 0; i < this.attributeNames.q(); i++)
            {
                if (GetLength(this.attributeValues.X(i)) > 0)
                {
                    if (this.attributesText.E() > 0)
                    {
                        this.attributesText.f(" ");
                    }
                    this.attributesText.f(this.attributeNames.X(i));
                    this.attributesText.f("=\"");
                    this.attributesText.f(this.attributeValues.X(i));
                    this.attributesText.f("\"");
                }
            }
            return this.attributesText.C();
        }
        /// <summary>
        /// Sums the counts of all children before index. With counts 2, 0, 3 the child at index 2
        /// starts at entry 2.
        /// </summary>
        private int GetChildAttributeOffset(int index)
        {
            int i = 0;
            for (int j = 0; j < index; j++)
            {
                i += this.childAttributeCounts.V(j);
            }
            return i;
        }
        /// <summary>
        /// Walks this child's slice of the flat attribute lists, from its offset up to the offset
        /// plus its count. With counts 2, 0, 3, index 2 covers entries 2 to 4.
        /// </summary>
        private void BuildChildAttributes(int index, string childName, TextBuilder output)
        {
            output.G();
            TextBuilder attributePath = new TextBuilder();
            int num = this.GetChildAttributeOffset(index);
            int num2 = num + this.childAttributeCounts.V(index);
            for (int i = num; i < num2; i++)
            {
                attributePath.b(this.childAttributeNames.X(i));
                if (attributePath.fT(childName) != 0 || attributePath.fT("/") != GetLength(childName))
                {
                    continue;
                }
                if (output.E() > 0)
                {
                    output.f(" ");
                }
                // The argument is the child name's length plus one, which is 5 for link, matching
                // the link/ prefix that ReadFrom placed before each attribute name.
                output.f(attributePath.fs(GetLength(childName) + 1));
                output.f("=\"");
                output.fu(this.childAttributeValues.X(i));
                output.f("\"");
            }
        }
        public string GetTagName()
        {
            return this.tagName.C();
        }
        public void SetTagName(string name)
        {
            this.tagName.b(name);
        }

        /// <summary>
        /// Replaces &lt;, &gt; and &amp; with &amp;lt;, &amp;gt; and &amp;amp;. A double quote
        /// becomes &amp;quot; only when isAttribute is true, and every other character is copied,
        /// apostrophes included. For a&lt;b "c" with isAttribute false, the output is a&amp;lt;b
        /// "c".
        /// </summary>
        private static void Escape(string text, bool isAttribute, TextBuilder sb)
        {
            sb.G();
            if (text == null)
            {
                return;
            }
            sb.G();
            int num = 0;
            char c;
            while (num < text.Length)
            {
                c = text[num];
                switch (c)
                {
                    case '<':
                        {
                            sb.f("&lt;");
                            break;
                        }
                    case '>':
                        {
                            sb.f("&gt;");
                            break;
                        }
                    case '&':
                        {
                            sb.f("&amp;");
                            break;
                        }
                    case '"':
                        {
                            if (!isAttribute)
                            {
                                sb.E(c);
                                break;
                            }
                            sb.f("&quot;");
                            break;
                        }
                    case '=':
                    default:
                        {
                            sb.E(c);
                            break;
                        }
                }
                num++;
            }
        }

        /// <summary>
        /// Lower-cases both strings and compares them, with zero meaning equal. A null first
        /// argument throws NullReferenceException.
        /// </summary>
        private static int CompareIgnoreCase(string first, string second)
        {
            return first.ToLower().CompareTo(second.ToLower());
        }
        private static int GetLength(string text)
        {
            return text.Length;
        }
        /// <summary>
        /// Chooses by whether childNames has entries, not by mode. With none it returns plainText.
        /// Otherwise it rebuilds each child into the innerXml field, and a child with no value and
        /// no attributes contributes nothing.
        /// </summary>
        public string GetInnerXml()
        {
            if (this.childNames.q() <= 0)
            {
                return this.plainText.C();
            }
            this.innerXml.G();
            for (int i = 0; i < this.childNames.q(); i++)
            {
                TextBuilder element = new TextBuilder();
                TextBuilder attributes = new TextBuilder();
                this.BuildChildAttributes(i, this.childNames.X(i), attributes);
                this.BuildElement(this.childNames.X(i), this.childValues.X(i), attributes.C(), element);
                this.innerXml.f(element.C());
            }
            return this.innerXml.C();
        }
        public void SetPlainText(string value)
        {
            this.childNames.F(0);
            this.childValues.F(0);
            this.plainText.b(value);
        }
        public void SetMode(int value)
        {
            this.mode = value;
        }
        /// <summary>
        /// MemberwiseClone copies references, so the clone shares every list and builder with the
        /// original. A later ReadFrom on either one changes both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
