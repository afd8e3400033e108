namespace Formulas {
    /// <summary>
    /// One rich-text run. formatXml is raw run-property XML, written before &lt;t&gt;. Text is
    /// written as given, with no escaping here.
    /// </summary>
    internal sealed class RichTextRun
    {
        internal string text = "";
        internal string formatXml = "";

        public string ToXml()
        {
            TextBuilder a = new TextBuilder();
            a.Append("<r>");
            if (true != ByteBuffers.IsNullOrEmpty(formatXml))
            {
                a.Append(formatXml);
            }
            a.Append("<t>");
            a.Append(text);
            a.Append("</t>");
            a.Append("</r>");
            return a.GetText();
        }
    }
}
