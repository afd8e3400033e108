/*
 * Represents a single XML attribute as a local name, namespace, prefix and value, with empty
 * strings in the parameterless form. Lookups by text go through Matches, which compares either the
 * bare name or "prefix:name", depending on whether the query has a colon after its first
 * character. Comparing two attributes uses the namespace and local name and ignores the prefix,
 * matching the hash, which is built from "namespace:name".
 */
using System;

using System.Text;

namespace App.Records
{

/* ------------------------------------------------------------------- */
internal sealed class XmlAttribute :
    RecordBase
{

    public XmlAttribute(string name, string ns, string prefix, string value)
    {
        this.Name = name;
        this.Namespace = ns;
        this.Prefix = prefix;
        this.Value = value;
    }

    public XmlAttribute()
    {
        this.Name = "";
        this.Namespace = "";
        this.Prefix = "";
        this.Value = "";
    }

    public string GetName()
    {
        return this.Name;
    }
    public string GetPrefix()
    {
        return this.Prefix;
    }
    public string GetValue()
    {
        return this.Value;
    }

    /// <summary>
    /// A colon at index 0 does not count as a prefix, so ":x" is compared with the bare name.
    /// </summary>
    public bool Matches(string name)
    {
        if (name.IndexOf(":") > 0)
        {
            return name.Equals(this.Prefix + ":" + this.Name);
        }
        else return name.Equals(this.Name);
    }

    public override bool Equals(object other)
    {
        XmlAttribute c;
        if (other is string)
        {
            return this.Matches((String)other);
        }
        if (other is XmlAttribute)
        {
            c = other as XmlAttribute;
            // Prefix and value are ignored, so attributes with the same namespace and name are
            // equal even if written with different prefixes.
            return (this.Namespace.Equals(c.Namespace) &&
                this.Name.Equals(c.Name));
        }
        return
            base.Equals(other);
    }

    public override int GetHashCode()
    {
        return (this.Namespace + ":" + this.Name).GetHashCode();
    }

    public override string ToString()
    {
        StringBuilder text = new StringBuilder();
        if (this.Prefix.Length > 0)
        {
            text.Append(this.Prefix + ":");
        }
        // Single quotes are chosen when the value contains a double quote, so value a"b on name x
        // prints x='a"b'.
        char quote = ((this.Value.IndexOf("\"") >= 0) ? '\'' : '"');
        text.Append(this.Name + "=" + quote + this.Value + quote);
        return text.ToString();
    }

    public override object Clone()
    {
        return
            MemberwiseClone();
    }

    internal string Name;
    internal string Namespace;
    internal string Prefix;
    internal string Value;

}


}
