/*
 * Builds an XML element tree in which each node keeps its parent and a doubly linked list of
 * children, with the first child, the last child and a count. AppendChild links children at the
 * end in arrival order. Navigate consumes tokens from a PathTokenizer one step at a time and
 * recurses into the chosen node. Each step can be ".", "..", a name with an optional prefix, or a
 * name followed by a [n], [@name=value] or [last()-n] selector. Prefixes are resolved through
 * FindAttributeName, which climbs toward the root.
 */
using System;


namespace App.Records
{
/* ------------------------------------------------------------------- */
internal sealed class XmlNode :
    RecordBase
{

    /// <summary>
    /// Only this constructor creates a root: it starts with empty lists, a default qualified name
    /// and no parent.
    /// </summary>
    public XmlNode()
    {
        Attributes = new ObjectList();
        Namespaces = new ObjectList();
        qualifiedName = new QualifiedName();
        isRoot = true;
    }

    internal XmlNode(XmlNode parent, QualifiedName name, ObjectList namespaces, ObjectList attributes, int ordinal, int depth)
    {
        this.parent = parent;
        qualifiedName = name;
        isRoot = false;
        Namespaces = namespaces;
        Attributes = attributes;
        Ordinal = ordinal;
        Depth = depth;
    }

    public string GetName()
    {
        return qualifiedName.LocalName;
    }
    public string GetPrefix()
    {
        return qualifiedName.Prefix;
    }
    public string GetNamespace()
    {
        return qualifiedName.Namespace;
    }

    /// <summary>
    /// The path is built recursively from the root down, one "/name" per level, so node b under a
    /// gives the root's path followed by "/a/b".
    /// </summary>
    public string GetPath()
    {
        string path = "";
        if (this.parent != null)
        {
            path = this.parent.GetPath();
        }
        return path + "/" + this.GetName();
    }

    public XmlNode GetParent()
    {
        return this.parent;
    }
    public int GetChildCount()
    {
        return childCount;
    }
    public ObjectList GetChildren()
    {
        // The list is filled in link order, first to last, and later appends do not change it.
        ObjectList children = new ObjectList(childCount);
        for (XmlNode child = this.firstChild; child != null; child = child.next)
        {
            children.Add(child);
        }
        return children;
    }

    /// <summary>
    /// Entries in Attributes are read as namespace declarations, and the key may match either the
    /// prefix or the value. The search moves up through each parent and returns "" when no node up
    /// to the root has a match; Navigate treats that empty result as a failed step.
    /// </summary>
    public string FindAttributeName(string key)
    {
        for (int index = 0; index < Attributes.r(); index++)
        {
            XmlNamespaceDecl decl = (XmlNamespaceDecl)Attributes.Z(index);
            if (decl.GetPrefix().Equals(key) ||
                decl.GetValue().Equals(key))
            {
                return decl.GetValue();
            }
        }
        return
            this.parent == null ? "" : this.parent.FindAttributeName(key);
    }

    /// <summary>
    /// With matchSelf true the step must describe this node itself, and the node returned is always
    /// this one. With matchSelf false the step selects a child. Each remaining token is then
    /// resolved from the chosen node with matchSelf false.
    /// </summary>
    public XmlNode Navigate(PathTokenizer path, bool matchSelf)
    {
        XmlNode node = null;
        string step = path.NextToken();
        if (step.Equals("."))
        {
            node = this;
        }
        else if (step.Equals(".."))
        {
            node = this.parent;
        }
        else
        {
            // Deconstruct selector.
            int pos = 0;
            int end = 0;
            string selector = "";
            // For "item[2]" the selector becomes "2" and the step becomes "item".
            if ((pos = step.IndexOf("[")) > -1)
            {
                end = step.IndexOf("]", pos);
                selector = DataConverter.SubstringRange(step, pos + 1, end).Trim();
                step = DataConverter.SubstringRange(step, 0, pos).Trim();
            }
            if ((pos = step.IndexOf(":")) != -1)
            {
                // A prefix is replaced by its resolved URI plus a slash, so "a:item" with a bound
                // to urn:x becomes "urn:x/item" before name matching.
                string uri = this.FindAttributeName(DataConverter.SubstringRange(step, 0, pos).Trim());
                if (uri.Length == 0)
                {
                    return null;
                }
                if (!uri.EndsWith("/"))
                {
                    uri += "/";
                }
                step = uri + DataConverter.SubstringFrom(step, pos + 1).Trim();
            }
            // An empty step places no constraint on the name here, just as MatchesName treats ""
            // as matching anything.
            if (step.Length > 0 &&
                matchSelf &&
                !MatchesName(step))
            {
                return null;
            }

            if (selector.Length > 0 &&
                this.firstChild != null)
            {
                if (IsNumeric(selector))
                {
                    // The range check uses the total child count, but the walk below counts only
                    // children whose name matches. For [2] over children b, a, a with step a, the
                    // count drops at each a and stops on the third child. Too few matches leave
                    // node null.
                    pos = ParseNumber(selector);
                    if (pos < 1 ||
                        pos > childCount)
                    {
                        return null;
                    }
                    if (!matchSelf)
                    {
                        node = this.firstChild;
                        while (node != null)
                        {
                            if (node.MatchesName(step))
                            {
                                pos--;
                            }
                            if (pos == 0)
                            {
                                break;
                            }
                            node = node.next;
                        }
                    }
                    else if (pos != 1)
                    {
                        return null;
                    }
                }
                else if (selector.StartsWith("@"))
                {
                    // When not matching this node, search child nodes for name/value;
                    // otherwise, test this node only.
                    string attrName = "";
                    string attrValue = "";

                    // An "=" must come after the attribute name, so "@=x" has no value and "=x" is
                    // taken as the name.
                    if ((pos = selector.IndexOf("=", 1)) > 1)
                    {
                        attrName = DataConverter.SubstringRange(selector, 1, pos).Trim();
                        pos++;

                        // Quote trimming runs only when the selector ends in a quote character, so
                        // @id="7" yields name id and value 7. Without "=" the value is "".
                        end = selector.Length - 1;
                        char quote = selector[end];
                        if (quote == '"' || quote == '\'')
                        {
                            while (selector[pos] == quote)
                            {
                                pos++;
                            }
                        }

                        quote = selector[end];
                        if (quote == '"' || quote == '\'')
                        {
                            while (selector[end] == quote)
                            {
                                end--;
                            }
                        }

                        attrValue = DataConverter.SubstringRange(selector, pos, end + 1).Trim();
                    }
                    else
                    {
                        attrName = DataConverter.SubstringFrom(selector, 1).Trim();
                    }
                    // Children are searched for the first one that matches the name and carries a
                    // namespace entry with exactly this name and value.
                    if (!matchSelf)
                    {
                        node = this.firstChild;
                        while (node != null &&
                            (!node.MatchesName(step) || !node.HasNamespace(attrName, attrValue)))
                        {
                            node = node.next;
                        }
                    }
                    else if (!this.HasNamespace(attrName, attrValue))
                    {
                        return null;
                    }
                }
                else if (selector.StartsWith("last()"))
                {
                    end = 0;
                    // Text after "-" counts back from the last match, so last()-1 picks the
                    // second-to-last matching child. "last()-" with nothing after it counts as 0,
                    // because the empty offset passes IsNumeric and parses to 0.
                    if ((pos = selector.IndexOf("-")) > -1)
                    {
                        string offset = DataConverter.SubstringFrom(selector, pos + 1).Trim();
                        if (IsNumeric(offset))
                        {
                            end = ParseNumber(offset);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    // The walk starts at the last child and follows the previous links. If the
                    // offset exceeds the number of matches, node ends null.
                    node = this.lastChild;
                    while (node != null)
                    {
                        if (node.MatchesName(step))
                        {
                            if (end == 0)
                            {
                                break;
                            }
                            end--;
                        }
                        node = node.previous;
                    }
                }
                else
                {
                    return null;
                }
            }
            else if (!matchSelf)
            {
                // Get first matching child.
                node = this.firstChild;
                while (node != null &&
                    !node.MatchesName(step))
                {
                    node = node.next;
                }
            }
        }

        // This runs after any selector work, so with matchSelf the selectors only decide whether
        // the step passes; a child found by last() is discarded here.
        if (matchSelf)
        {
            node = this;
        }
        if (path.HasMoreTokens() && node != null)
        {
            return
                node.Navigate(path, false);
        }
        return node;
    }

    /// <summary>
    /// An empty name or "*" matches every node; anything else is handed to the qualified name.
    /// </summary>
    public bool MatchesName(string name)
    {
        if (name.Length == 0 ||
            name.Equals("*"))
        {
            return true;
        }
        else return qualifiedName.Matches(name);
    }

    /// <summary>
    /// An empty string passes as numeric, which callers rely on for the bare "last()-" case.
    /// </summary>
    private static bool IsNumeric(string text)
    {
        for (int index = 0; index < text.Length; index++)
        {
            if (!char.IsDigit(text[index]))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Digits are accumulated left to right as ASCII codes minus 48, so "12" gives 1, then 12.
    /// </summary>
    private static int ParseNumber(string text)
    {
        int number = 0;
        for (int index = 0; index < text.Length; index++)
        {
            number =
                (number * 10) + ((int)text[index] - 48);
        }
        return number;
    }

    /// <summary>
    /// A "p:" part restricts entries to that prefix, and without one any prefix is accepted; the
    /// name and value must both match exactly. A colon at index 0 leaves the prefix empty, so no
    /// prefix filter is applied.
    /// </summary>
    public bool HasNamespace(string name, string value)
    {
        string prefix = "";
        int colon = name.IndexOf(":");
        if (colon >= 0)
        {
            prefix = DataConverter.SubstringRange(name, 0, colon);
            name = DataConverter.SubstringFrom(name, colon + 1);
        }
        for (int index = 0; index < this.Namespaces.r(); index++)
        {
            XmlAttribute attribute = (XmlAttribute)this.Namespaces.Z(index);
            if (prefix.Length > 0 &&
                !attribute.GetPrefix().Equals(prefix))
            {
                continue;
            }
            if (attribute.GetName().Equals(name) &&
                attribute.GetValue().Equals(value))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Because children are always inserted after the current last child, they keep their insertion
    /// order.
    /// </summary>
    public void AppendChild(XmlNode child)
    {
        child.parent = this;
        this.InsertAfter(this.lastChild, child);
    }

    private void InsertAfter(XmlNode after, XmlNode child)
    {
        // The count grows before the link is made, so it covers every inserted child. A null
        // anchor or an empty list falls through to inserting at the front.
        childCount++;
        if (this.firstChild == null ||
            this.lastChild == null ||
            after == null)
        {
            this.InsertFirst(child);
        }
        else
        {
            XmlNode following = after.next;
            after.next = child;
            child.previous = after;
            child.next = following;
            // Inserting after the current tail makes the new child the tail.
            if (following == null)
            {
                this.lastChild = child;
            }
        }
    }

    private void InsertFirst(XmlNode child)
    {
        XmlNode first = this.firstChild;
        if (first == null)
        {
            // The first child becomes both ends of the list and has no neighbours.
            this.firstChild = this.lastChild = child;
            child.next = child.previous = null;
        }
        else
        {
            child.next = this.firstChild;
            this.firstChild.previous = child;
            this.firstChild = child;
        }
    }

    /// <summary>
    /// A name of "" or "*" returns the first child, and null means no child matched.
    /// </summary>
    public XmlNode FindChild(string name)
    {
        for (XmlNode child = this.firstChild; child != null; child = child.next)
        {
            if (child.MatchesName(name))
            {
                return child;
            }
        }
        return null;
    }

    /// <summary>
    /// The index is zero-based; past the end it returns null, and a negative index returns the
    /// first child because the loop never runs.
    /// </summary>
    public XmlNode ChildAt(int index)
    {
        XmlNode child = this.firstChild;
        for (; index-- > 0 && child != null; child = child.next)
        {
        }
        return child;
    }

    public string GetText()
    {
        return TextBuilder.S();
    }

    /// <summary>
    /// MemberwiseClone is shallow, so the copy shares its lists, parent, child links and text
    /// buffer with this node.
    /// </summary>
    public override object Clone()
    {
        return
            MemberwiseClone();
    }

    internal ObjectList Attributes;
    internal ObjectList Namespaces;
    private XmlNode parent;
    internal int Ordinal;
    internal int Tag = 0;
    internal int Depth = 0;
    internal int Extent = 0;
    /// <summary>
    /// Changed only through InsertAfter; Navigate uses it to bound numeric selectors.
    /// </summary>
    private int childCount = 0;
    private bool isRoot = false;
    private QualifiedName qualifiedName;
    private XmlNode previous;
    private XmlNode next;
    private XmlNode firstChild;
    private XmlNode lastChild;
    internal TextBuffer TextBuilder = new TextBuffer(16);

}


}
