/*
 * Represents an HTTP cookie with its name, value, expiry, domain, path, secure flag and a
 * placeholder marker. FromHeader builds one from a header line by parsing it into fields: the
 * first field gives the name and value, and the other attributes are looked up by name. The
 * parameterless constructor produces an empty cookie with the placeholder flag set, while parsed
 * cookies never have it set. Equality identifies a cookie by name, domain and path, so two cookies
 * that differ only in value, expiry or security compare equal.
 */
using System; using System.Drawing;



namespace App.Records
{
/* ------------------------------------------------------------------- */
internal sealed class Cookie :
    RecordBase
{

    /// <summary>
    /// The first parsed field supplies the name and value; expires, domain and path come from named
    /// fields and secure from a flag, and null is returned when the parse yields nothing.
    /// </summary>
    public static Cookie FromHeader(string header)
    {
        ObjectList fields = HeaderField.Parse(header);
        if (fields.r() > 0)
        {
            HeaderField first = (HeaderField)fields.Z(0);
            string name = first.GetName();
            string value = first.GetValue();
            string expires = HeaderField.FindValue(fields, "expires");
            string domain = HeaderField.FindValue(fields, "domain");
            string path = HeaderField.FindValue(fields, "path");
            bool secure = HeaderField.HasFlag(fields, "secure");

            return new Cookie(name, value, expires, domain, path, secure, false);
        }
        else return null;
    }

    /// <summary>
    /// Every text field is empty here, and placeholder is true so callers can tell this default
    /// instance from a real cookie.
    /// </summary>
    public Cookie()
        :
            this("", "", "", "", "", false, true)
    {
    }

    public Cookie(string name, string value, string expires, string domain, string path, bool secure, bool placeholder)
    {
        this.name = name;
        this.value = value;
        this.expires = expires;
        this.domain = domain;
        this.path = path;
        this.secure = secure;
        this.placeholder = placeholder;
    }

    public string GetName()
    {
        return this.name;
    }
    public string GetValue()
    {
        return this.value;
    }
    public string GetExpires()
    {
        return this.expires;
    }
    public string GetDomain()
    {
        return this.domain;
    }
    public string GetPath()
    {
        return this.path;
    }
    public bool IsSecure()
    {
        return secure;
    }
    public bool IsPlaceholder()
    {
        return placeholder;
    }

    /// <summary>
    /// A string is compared with the name alone; another cookie matches on name, domain and path,
    /// ignoring value, expiry and secure.
    /// </summary>
    public override bool Equals(object other)
    {
        Cookie c;
        if (other is string)
        {
            return this.name.Equals(other);
        }
        if (other is Cookie)
        {
            c = other as Cookie;
            return
                (this.name.Equals(c.name) &&
                this.domain.Equals(c.domain) &&
                this.path.Equals(c.path));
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
        // Only the name and value appear, for example "sid=42", with no attributes.
        return this.name + "=" + this.value;
    }

    public override object Clone()
    {
        return
            MemberwiseClone();
    }

    bool secure = false;
    string domain = "";
    string name = "";
    bool placeholder = false;
    string path = "";
    string expires = "";
    string value = "";

}


}
