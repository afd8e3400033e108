/*
 * Stores a namespace declaration as a value and a prefix, both of which can be changed after
 * construction. Equality with a string compares the text against the stored value. Any other
 * object falls back to the base comparison, and the hash comes from the base as well. Clone makes
 * a shallow member-wise copy.
 */
using System;

using System.Text;

namespace App.Records
{

/* ------------------------------------------------------------------- */
internal sealed class XmlNamespaceDecl :
    RecordBase
{

    public XmlNamespaceDecl()
        :
            this("", "")
    {
    }

    public XmlNamespaceDecl(string value, string prefix)
    {
        this.value = value;
        this.prefix = prefix;
    }

    public string GetValue()
    {
        return this.value;
    }
    public string GetPrefix()
    {
        return this.prefix;
    }

    /// <summary>
    /// There is no validation, so an empty or null value is stored as given.
    /// </summary>
    public void SetValue(string value)
    {
        this.value = value;
    }
    public void SetPrefix(string prefix)
    {
        this.prefix = prefix;
    }

    public override bool Equals(object other)
    {
        // Both branches compare the text with the stored value; when the text has a colon after
        // its first character, the same prefix is added to each side before comparing.
        if (other is string)
        {
            string text = (string)other;
            if (text.IndexOf(":") > 0)
            {
                return
                    (this.prefix + ":" + text).Equals(
                    this.prefix + ":" + this.value);
            }
            return text.Equals(this.value);
        }
        return
            base.Equals(other);
    }

    public override int GetHashCode()
    {
        return base.GetHashCode(); ;
    }

    public override string ToString()
    {
        StringBuilder text = new StringBuilder();
        text.Append("");
        if (!this.prefix.Equals("xmlns"))
        {
            text.Append(":" + this.prefix);
        }
        text.Append("=\"" + this.value + "\"");
        return text.ToString();
    }

    public override object Clone()
    {
        return
            MemberwiseClone();
    }

    private string value;
    private string prefix;

}


}
