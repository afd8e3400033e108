/*
 * Exception that Ofxaggregate throws when its cursor raises an OfxException from an aggregate or
 * XPath member. It adds no state of its own, so each constructor and GetObjectData simply defer to
 * InEBankException.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using App.Records;

namespace nsoftware.InEBank {
  [Serializable]
  public class InEBankOfxaggregateException : InEBankException {
    public InEBankOfxaggregateException() :
      base() { }
    public InEBankOfxaggregateException(String msg) :
      base(msg) { }
    public InEBankOfxaggregateException(String msg, Exception e) :
      base(msg, e) { }
    protected InEBankOfxaggregateException(SerializationInfo info,
      StreamingContext context) : base(info, context) { }

    /// <summary>
    /// The demand requires serialization-formatter permission from callers before the base class
    /// writes the exception's data.
    /// </summary>
    [SecurityPermissionAttribute(SecurityAction.Demand,
      SerializationFormatter = true)]
    public override void GetObjectData(SerializationInfo info,
      StreamingContext context) {
      base.GetObjectData(info, context);
    }

    /// <summary>
    /// Ofxaggregate's catch blocks use this to wrap the caught OfxException, handing it straight to
    /// the base constructor.
    /// </summary>
    internal InEBankOfxaggregateException(OfxException e) : base(e) { }
  } // InEBankOfxaggregateException
} // nsoftware.InEBank
