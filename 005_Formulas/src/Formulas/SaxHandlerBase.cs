using System;
namespace Formulas {
    /// <summary>
    /// Base SAX handler. It keeps a stack of open elements and sends pending text to the innermost
    /// one. Subclasses react through OnElementStart and OnElementEnd.
    /// </summary>
    internal class SaxHandlerBase: XmlHandlerBase, IXmlHandler 
    {
        private ObjectList stack = new ObjectList();
        private bool checkPending = true;
        protected internal ElementReader Writer = null;

        /// <summary>
        /// Writer must be configured before the sink is attached and committed, so the reader is
        /// fully set up before any events can arrive. The pending-check choice is read here, so
        /// SetCheckPending only takes effect if called first.
        /// </summary>
        public virtual void Initialize(WriterBase a)
        {
            Writer = new ElementReader(this, new Object());
            Writer.SetConfig("CacheContent=false");
            Writer.SetValidate(false);
            Writer.SetKeepText(true);
            Writer.SetBuildDom(false);
            if(checkPending == true)
                Writer.SetConfig("CheckPendingException=true");
            else
                Writer.SetConfig("CheckPendingException=false");
            a.SetSink(this);
            a.Commit();
        }

        public void SetCheckPending(bool a)
	    {
            checkPending = a;
        }

        public string ConvertText(string a)
        {
            return Writer.Decode(a);
        }

        /// <summary>
        /// The three accessors below read the innermost open element. With no element open they
        /// return an empty string instead of failing.
        /// </summary>
        public string CurrentText()
        {
            if (stack.GetCount() > 0)
            {
                ElementState a = (ElementState)stack.Get(stack.GetCount() - 1);
                return a.GetText();
            }
            return "";
        }

        public string GetCurrentAttribute(string a)
        {

            if (stack.GetCount() > 0)
            {
                ElementState c = (ElementState)stack.Get(stack.GetCount() - 1);
                return c.GetItemText(a);
            }
            return "";
        }

        public string CurrentValue()
        {
            if (stack.GetCount() > 0)
            {
                ElementState a = (ElementState)stack.Get(stack.GetCount() - 1);
                return a.GetContent();
            }
            return "";
        }

        protected internal virtual void OnElementStart(string a, string c, string d, bool f) { }

        protected internal virtual void OnElementEnd(string a, string c, string d, bool f) { }

        /// <summary>
        /// Every non-element event flushes buffered text first, so text that came before it is not
        /// joined with text that comes after.
        /// </summary>
        public virtual void OnBinary(byte[] a) 
        { FlushText(); }

        public void OnComment(string a)
        { 
            FlushText();
        }

        public void OnCdata(string a)
        { FlushText();
        }

        public void OnIndexed(int a, string c)
        {
        }

        public void OnAttributes(string a, string[] c)
        { 
            FlushText();
        }

        public void OnEntity(string a)
        {
            FlushText();
        }

        public void OnWhitespace(string a)
        { 
            FlushText();
        }

        public void OnSkipped(string a)
        {
            FlushText();
        }

        public void OnNotation(string a, string c)
        { 
            FlushText();
        }

        public void OnUnparsed(string a, string c)
        {
            FlushText();
        }

        /// <summary>
        /// A new element inherits capturing from its parent, so everything under a capturing
        /// element is also captured. Pending text is taken at this point as the opening text of the
        /// new element.
        /// </summary>
        public void PushElement(string a, string c, string d, bool f) {
            bool g = false;
            ElementState h;
            if (stack.GetCount() > 0)
            {
                h = (ElementState)stack.Get(stack.GetCount()-1);
                g = h.IsMarked();
            }
            ElementState i = new ElementState(c);
            i.SetMarked(g);
            i.AddItems(Writer.GetAttributes());
            i.SetPrefix(Writer.TakePending());
            stack.Add(i);
            OnElementStart(a, c, d, f);
        }

        /// <summary>
        /// The subclass hook runs while the element is still on the stack, so CurrentText and
        /// CurrentValue inside OnElementEnd refer to the closing element. After the pop, a
        /// capturing parent takes the child's content.
        /// </summary>
        public void PopElement(string a, string c, string d, bool f)
        {
            ElementState g = (ElementState)stack.Get(stack.GetCount() - 1);
            g.SetSuffix(Writer.TakePending());

            OnElementEnd(a, c, d, f);
            stack.RemoveAt(stack.GetCount() - 1);
            if (stack.GetCount() > 0)
            {
                ElementState h = (ElementState)stack.Get(stack.GetCount() - 1);
                if (h.IsMarked())
                    h.Append(g.GetContent());
            }
        }

        /// <summary>
        /// Marks the innermost open element as capturing, so the content of its whole subtree is
        /// gathered into it.
        /// </summary>
        public void SetCurrentComplete()
        {
            if (stack.GetCount() > 0)
            {
                ElementState h = (ElementState)stack.Get(stack.GetCount() - 1);
                h.SetMarked(true);
                Writer.CaptureCurrent();
            }
        }

        /// <summary>
        /// With no element open, pending text is taken and dropped, so it is not prepended to the
        /// next element.
        /// </summary>
        private void FlushText()
        {
            if (stack.GetCount() > 0)
            {
                ElementState h = (ElementState)stack.Get(stack.GetCount() - 1);
                h.Append(Writer.TakePending());
            }
            else
                Writer.TakePending();
        }
        public void WriteRaw(string a)
        {
            Writer.WriteRaw(a);
        }
    }
}
