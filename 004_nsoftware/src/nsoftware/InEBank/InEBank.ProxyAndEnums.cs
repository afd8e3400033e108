/*
 * Exposes public wrappers over internal objects, along with the integer-coded enums they use.
 * Proxy holds one NativeProxy and forwards each property to it, turning OfxException into
 * InEBankException and casting enum properties to and from int. ProxyList stores NativeProxy
 * objects in an IList and hands them out as Proxy: values are unwrapped on the way in and wrapped
 * on the way out, and every mutating member first checks the readOnly flag. ProxyEnumerator and
 * OFXBatchItemEnumerator apply a WrapDelegate to each item during iteration. A static constructor
 * at the end assigns three static members that NativeDefaults reaches through TimeoutSettingsBase.
 */
namespace nsoftware.InEBank {
using System;
using System.Collections;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using App.Records;

/// <summary>
/// Adapts a non-generic enumerator. MoveNext and Reset pass straight through, while Current runs
/// the raw item through the delegate on every read. A null item stays null without calling the
/// delegate. If the delegate returns anything other than an OFXBatchItem, the typed Current throws
/// InvalidCastException.
/// </summary>
public class OFXBatchItemEnumerator : System.Collections.Generic.IEnumerator<OFXBatchItem>, System.IDisposable, System.Collections.IEnumerator {
  private System.Collections.IEnumerator m_Enumerator = null;
  private App.Records.WrapDelegate Wrap;

  internal OFXBatchItemEnumerator(System.Collections.IEnumerator enumerator, App.Records.WrapDelegate wrap) {
    m_Enumerator = enumerator;
    Wrap = wrap;
  }

  protected object WrapHelper(object o) {
    return o == null ? null : Wrap(o);
  }

  public OFXBatchItem Current {
    get { return (OFXBatchItem)WrapHelper(m_Enumerator.Current); }
  }

  object System.Collections.IEnumerator.Current
  {
    get { return WrapHelper(m_Enumerator.Current); }
  }

  public bool MoveNext() {
    return m_Enumerator.MoveNext();
  }

  public void Reset() {
    m_Enumerator.Reset();
  }
  /// <summary>
  /// Only drops the inner enumerator and does not dispose it; any later MoveNext, Reset or Current
  /// throws NullReferenceException.
  /// </summary>
  public void Dispose() {
    m_Enumerator = null;
  }
}

/// <summary>
/// ExpandableObjectConverter lets a PropertyGrid show a Proxy as an expandable node listing its
/// properties. Each accessor below catches only OfxException, so other exceptions reach the caller
/// unchanged, including the NullReferenceException thrown after Dispose.
/// </summary>
[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
public class Proxy : App.Records.IDescriptiveProps, System.ICloneable, System.IDisposable {
  /// <summary>
  /// Every constructor sets this field; it becomes null only in Dispose.
  /// </summary>
  private App.Records.NativeProxy obj = null;

  public Proxy() {
    obj = new App.Records.NativeProxy();
  }

  public Proxy(string server, int port) {
    obj = new App.Records.NativeProxy(server, port);
  }

  public Proxy(string server, int port, string user, string password) {
    obj = new App.Records.NativeProxy(server, port, user, password);
  }

  /// <summary>
  /// Wraps the given NativeProxy without copying it, so changes made through this Proxy reach any
  /// list or owner holding the same object; ProxyList.Wrap and Clone depend on this.
  /// </summary>
  internal Proxy(App.Records.NativeProxy obj) {
    this.obj = obj;
  }
  /// <summary>
  /// Returns the held instance itself; ProxyList stores this value in its backing list.
  /// </summary>
  internal App.Records.NativeProxy Unwrap() {
    return this.obj;
  }

  /// <summary>
  /// The getter reads through NC and the setter writes through NY(int), so any change to the
  /// mapping must touch both. DefaultValue only informs designers and serializers and sets nothing.
  /// The int is cast unchecked: 4 reads back as authNtlm, and an int with no member, such as 9,
  /// still comes back as (ProxyAuthSchemes)9.
  /// </summary>
  [System.ComponentModel.DefaultValue(ProxyAuthSchemes.authBasic)]
  public ProxyAuthSchemes AuthScheme {
    get {
      try {
        return (ProxyAuthSchemes)obj.NC();
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
    set {
      try {
        obj.NY((int)value);
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
  }

  /// <summary>
  /// Reads through NP and writes through wi, with the same exception conversion as every accessor
  /// here.
  /// </summary>
  [System.ComponentModel.DefaultValue(false)]
  public bool AutoDetect {
    get {
      try {
        return obj.NP();
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
    set {
      try {
        obj.wi(value);
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
  }

  [System.ComponentModel.DefaultValue("")]
  public string Password {
    get {
      try {
        return obj.NK();
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
    set {
      try {
        obj.NZ(value);
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
  }

  /// <summary>
  /// DefaultValue(80) only tells designers which value counts as the default; the value actually
  /// returned always comes from obj.NH().
  /// </summary>
  [System.ComponentModel.DefaultValue(80)]
  public int Port {
    get {
      try {
        return obj.NH();
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
    set {
      try {
        obj.wt(value);
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
  }

  [System.ComponentModel.DefaultValue("")]
  public string Server {
    get {
      try {
        return obj.Nb();
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
    set {
      try {
        obj.wG(value);
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
  }

  /// <summary>
  /// Uses the same unchecked int cast as AuthScheme; psAutomatic (0) is the value designers treat
  /// as the default.
  /// </summary>
  [System.ComponentModel.DefaultValue(ProxySSLTypes.psAutomatic)]
  public ProxySSLTypes SSL {
    get {
      try {
        return (ProxySSLTypes)obj.NV();
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
    set {
      try {
        obj.wN((int)value);
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
  }

  /// <summary>
  /// The getter calls NY with no arguments, while the AuthScheme setter calls NY(int); the two
  /// overloads are told apart only by their parameters.
  /// </summary>
  [System.ComponentModel.DefaultValue("")]
  public string User {
    get {
      try {
        return obj.NY();
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
    set {
      try {
        obj.ww(value);
      } catch(App.Records.OfxException ex) {
        throw new InEBankException(ex);
      }
    } 
  }

  /// <summary>
  /// Disposes obj only if it implements IDisposable, then clears it; a second call finds obj null
  /// and does nothing.
  /// </summary>
  public void Dispose() {
    if(obj != null && obj is System.IDisposable)
      ((System.IDisposable)obj).Dispose();
    obj = null;
  }

  /// <summary>
  /// Wraps whatever NativeProxy.Clone returns in a new Proxy. It has no try/catch, and after
  /// Dispose obj is null, so the call throws NullReferenceException.
  /// </summary>
  public object Clone() {
    return new Proxy((App.Records.NativeProxy)obj.Clone());
  }
  
  /// <summary>
  /// EditorBrowsable(Never) hides this method from IntelliSense in other assemblies. If the wrapped
  /// object lacks IDescriptiveProps, it returns an empty array; this includes after Dispose, since
  /// null fails the type test.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public string[] GetDescriptiveProps() {
    if (obj is App.Records.IDescriptiveProps)
      return ((App.Records.IDescriptiveProps)obj).GetDescriptiveProps();
    else return new string[0];
  }

  /// <summary>
  /// Returns false under the same conditions in which GetDescriptiveProps returns an empty array,
  /// including after Dispose.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public bool GetShouldSerialize() {
    if (obj is App.Records.IDescriptiveProps)
      return ((App.Records.IDescriptiveProps)obj).GetShouldSerialize();
    else return false;
  }
}
/// <summary>
/// Every mutating member checks readOnly first and throws NotSupportedException; Count, reads,
/// Contains and IndexOf work either way. Contains, IndexOf and Remove compare unwrapped NativeProxy
/// objects, so lookups follow that type's Equals rather than Proxy identity.
/// </summary>
public sealed class ProxyList : System.ICloneable, System.Collections.Generic.IList<Proxy>, System.Collections.Generic.ICollection<Proxy>, System.Collections.Generic.IEnumerable<Proxy>, System.Collections.IList, System.Collections.ICollection, System.Collections.IEnumerable {
  private System.Collections.IList m_List = null;
  private bool readOnly = false;

  /// <summary>
  /// Keeps a reference to list rather than a copy, so edits made here show up in the caller's list
  /// and edits there show up here.
  /// </summary>
  internal ProxyList(System.Collections.IList list, bool readOnly) {
    m_List = list;
    this.readOnly = readOnly;
  }

  public void Add(Proxy value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Add(UnwrapHelper(value)); }

  public bool Contains(Proxy value) { return m_List.Contains(UnwrapHelper(value)); }

  public int IndexOf(Proxy value) { return m_List.IndexOf(UnwrapHelper(value)); }

  public void Insert(int index, Proxy value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Insert(index, UnwrapHelper(value)); }

  /// <summary>
  /// Calls Contains before Remove because IList.Remove returns nothing; the result reports whether
  /// the item was present. Both calls unwrap value separately, and for a Proxy that yields the same
  /// NativeProxy each time.
  /// </summary>
  public bool Remove(Proxy value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); bool ret = m_List.Contains(UnwrapHelper(value)); m_List.Remove(UnwrapHelper(value)); return ret; }

  /// <summary>
  /// GetEnumerator already wraps each item, and WrapHelper then returns that Proxy unchanged.
  /// Copying stops at the end of the array instead of throwing: with 5 items, an array of length 3
  /// and index 1, only the first 2 items are copied, into positions 1 and 2.
  /// </summary>
  public void CopyTo(Proxy[] array, int index)
  {
    System.Collections.IEnumerator e = GetEnumerator();
    while (e.MoveNext() && index < array.Length)
      array.SetValue(WrapHelper(e.Current), index++);
  }

  public System.Collections.Generic.IEnumerator<Proxy> GetEnumerator()
  {
    return new ProxyEnumerator(m_List.GetEnumerator(), new App.Records.WrapDelegate(Wrap));
  }

  /// <summary>
  /// Returns the index that IList.Add reports for the unwrapped item.
  /// </summary>
  public int Add(object value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); return m_List.Add(UnwrapHelper(value)); }

  public bool Contains(object value) { return m_List.Contains(UnwrapHelper(value)); }

  public int IndexOf(object value) { return m_List.IndexOf(UnwrapHelper(value)); }

  public void Insert(int index, object value) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Insert(index, UnwrapHelper(value)); }

  object System.Collections.IList.this[int index] { get { return WrapHelper(m_List[index]); } set { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");  m_List[index] = UnwrapHelper(value); } }

  public void Remove(object value){ if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Remove(UnwrapHelper(value)); }

  /// <summary>
  /// Performs the same bounded copy as the typed overload, but over the raw list enumerator, so
  /// WrapHelper does the only wrapping.
  /// </summary>
  public void CopyTo(System.Array array, int index)
  {
    System.Collections.IEnumerator e = m_List.GetEnumerator();
    while (e.MoveNext() && index < array.Length)
      array.SetValue(WrapHelper(e.Current), index++);
  }

  /// <summary>
  /// Builds a new Proxy on every read, so list[0] read twice gives two different Proxy objects over
  /// one NativeProxy, and reference comparisons between them fail. A stored item of any other type
  /// makes the cast throw InvalidCastException.
  /// </summary>
  private static object Wrap(object o) {
    if (o is Proxy) return o;
    return new Proxy((App.Records.NativeProxy)o);
  }
  /// <summary>
  /// A NativeProxy passes through as is; anything else is cast to Proxy. Adding a string through
  /// IList therefore throws InvalidCastException, and a disposed Proxy unwraps to null.
  /// </summary>
  private static object Unwrap(object o) {
    if (o is App.Records.NativeProxy) return o;
    return ((Proxy)o).Unwrap();
  }
  private object WrapHelper(object o) {
    return o == null ? null : Wrap(o);
  }
  private object UnwrapHelper(object o) {
    return o == null ? null : Unwrap(o);
  }
  public int Count { get { return m_List.Count; } }
  public bool IsSynchronized { get { return m_List.IsSynchronized; } }
  public object SyncRoot { get { return m_List.SyncRoot; } }

  /// <summary>
  /// Adds a clone of each item rather than the item itself. On a read-only list the first Add
  /// throws NotSupportedException, while an empty coll adds nothing and throws nothing.
  /// </summary>
  public void AddRange(ProxyList coll) {
    foreach(Proxy i in coll)
      Add((Proxy)i.Clone());
  }

  public void Clear() { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.Clear(); }
  public bool IsFixedSize { get { return m_List.IsFixedSize; } }
  public bool IsReadOnly { get { return readOnly; } }
  /// <summary>
  /// RemoveAt and the indexer setter also honor readOnly; the indexer getter wraps each read in a
  /// new Proxy.
  /// </summary>
  public void RemoveAt(int index) { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only."); m_List.RemoveAt(index); }
  public Proxy this[int index] { get { return (Proxy)WrapHelper(m_List[index]); } set { if (readOnly) throw new System.NotSupportedException("Operation prohibited: list is read-only.");  m_List[index] = UnwrapHelper(value); } }


  /// <summary>
  /// The non-generic path uses WrappingEnumerator with the same static Wrap delegate.
  /// </summary>
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
  {
    return new App.Records.WrappingEnumerator(m_List.GetEnumerator(), new App.Records.WrapDelegate(Wrap));
  }

  /// <summary>
  /// Copies item by item: this[i] wraps the stored object, Clone produces a new NativeProxy inside
  /// a new Proxy, and UnwrapHelper stores that NativeProxy in a fresh ObjectList. The result keeps
  /// the readOnly flag and does not share its backing list with this one.
  /// </summary>
  public object Clone(){
	  App.Records.ObjectList ins = new App.Records.ObjectList();
    for (int i = 0; i < Count; i++) {
      ins.Add(UnwrapHelper(this[i].Clone()));
    }
	  return new ProxyList(ins, readOnly);
  }
}  
/// <summary>
/// The same pass-through adapter as OFXBatchItemEnumerator, typed to Proxy; ProxyList supplies its
/// static Wrap as the delegate.
/// </summary>
public class ProxyEnumerator : System.Collections.Generic.IEnumerator<Proxy>, System.IDisposable, System.Collections.IEnumerator {
  private System.Collections.IEnumerator m_Enumerator = null;
  private App.Records.WrapDelegate Wrap;

  internal ProxyEnumerator(System.Collections.IEnumerator enumerator, App.Records.WrapDelegate wrap) {
    m_Enumerator = enumerator;
    Wrap = wrap;
  }

  protected object WrapHelper(object o) {
    return o == null ? null : Wrap(o);
  }

  public Proxy Current {
    get { return (Proxy)WrapHelper(m_Enumerator.Current); }
  }

  object System.Collections.IEnumerator.Current
  {
    get { return WrapHelper(m_Enumerator.Current); }
  }

  public bool MoveNext() {
    return m_Enumerator.MoveNext();
  }

  public void Reset() {
    m_Enumerator.Reset();
  }
  public void Dispose() {
    m_Enumerator = null;
  }
}

// Indicates the account type.
//
public enum AccountTypes {
  atChecking = 0, // Checking Account
  atSavings = 1, // Savings Account
  atMoneyMarket = 2, // Money Market Account
  atLineOfCredit = 3, // Line of Credit
};

// Indicates the account type.
//
public enum BankstatementAccountTypes {
  atChecking = 0, // Checking Account
  atSavings = 1, // Savings Account
  atMoneyMarket = 2, // Money Market Account
  atLineOfCredit = 3, // Line of Credit
  atCreditCard = 4, // Credit Card Account
};

// Indicates the certificate store type.
//
public enum CertStoreTypes {
  cstUser = 0, // USER
  cstMachine = 1, // MACHINE
  cstPFXFile = 2, // PFXFILE
  cstPFXBlob = 3, // PFXBLOB
  cstJKSFile = 4, // JKSFILE
  cstJKSBlob = 5, // JKSBLOB
  cstPEMKeyFile = 6, // PEMKEY_FILE
  cstPEMKeyBlob = 7, // PEMKEY_BLOB
  cstPublicKeyFile = 8, // PUBLICKEY_FILE
  cstPublicKeyBlob = 9, // PUBLICKEY_BLOB
  cstSSHPublicKeyBlob = 10, // SSHPUBLICKEY_BLOB
  cstP7BFile = 11, // P7BFILE
  cstP7BBlob = 12, // P7BBLOB
  cstSSHPublicKeyFile = 13, // SSHPUBLICKEY_FILE
  cstPPKFile = 14, // PPKFILE
  cstPPKBlob = 15, // PPKBLOB
  cstXMLFile = 16, // XMLFILE
  cstXMLBlob = 17, // XMLBLOB
};

// Indicates the fiprofile client routing.
//
public enum FiprofileClientRoutings {
  crNone = 0, // None
  crService = 1, // Service
  crMessageSet = 2, // Message Set
};

// Indicates the kind of firewall being used (if any).
//
public enum FirewallTypes {
  fwNone = 0, // No Firewall
  fwTunnel = 1, // Tunnel Proxy
  fwSOCKS4 = 2, // SOCKS4
  fwSOCKS5 = 3, // SOCKS5
};

// Indicates the account type.
//
public enum LoanstatementAccountTypes {
  atAuto = 0, // Auto Loan
  atConsumer = 1, // Consumer Loan
  atMortgage = 2, // Mortgage
  atCommercial = 3, // Commercial Loan
  atStudent = 4, // Student Loan
  atMilitary = 5, // Military Loan
  atSmallBusiness = 6, // Small-Business Loan
  atConstruction = 7, // Construction Loan
  atHomeEquity = 8, // Home Equity Loan
};

// Indicates the authentication type to perform.
//
public enum ProxyAuthSchemes {
  /// <summary>
  /// authBasic (0) matches the DefaultValue on Proxy.AuthScheme.
  /// </summary>
  authBasic = 0, // Basic Authentication
  authDigest = 1, // Digest Authentication
  authProprietary = 2, // Proprietary Authentication
  authNone = 3, // No Authorization
  authNtlm = 4, // NTLM Authentication
  authNegotiate = 5, // Auto-negotiate an Authentication Scheme
};

// Indicates whether SSL should be used when connecting to the proxy.
//
public enum ProxySSLTypes {
  psAutomatic = 0, // Determined automatically depending on the server protocol.
  psAlways = 1, // Always.
  psNever = 2, // Never.
  psTunnel = 3, // Tunnel the connection through the firewall.
};

// Specifies the character pattern for the online user id or password.
//
public enum SignOnCharTypes {
  sctAlphaOnly = 0, // Alpha characters (abc...xyz; ABC...XYZ).
  sctNumericOnly = 1, // Numeric characters (012...789).
  sctAlphaOrNumeric = 2, // Alpha or numeric characters.
  sctAlphaAndNumeric = 3, // Alpha and numeric characters.
  sctUnknown = 4, // Unknown.
};

// Balance type.
//
public enum TBalTypes {
  btDOLLAR = 0, // DOLLAR
  btPERCENT = 1, // PERCENT
  btNUMBER = 2, // NUMBER
  /// <summary>
  /// The named values jump from 2 to 255, so any int from 3 to 254 cast to this type gives an
  /// unnamed value.
  /// </summary>
  btOTHER = 255, // OTHER
};

// Specifies the investment transaction type.
//
public enum TInvTxTypes {
  ttBUYDEBT = 0, // BUYDEBT
  ttBUYMF = 1, // BUYMF
  ttBUYOPT = 2, // BUYOPT
  ttBUYOTHER = 3, // BUYOTHER
  ttBUYSTOCK = 4, // BUYSTOCK
  ttCLOSUREOPT = 5, // CLOSUREOPT
  ttINCOME = 6, // INCOME
  ttINVEXPENSE = 7, // INVEXPENSE
  ttJRNLFUND = 8, // JRNLFUND
  ttJRNLSEC = 9, // JRNLSEC
  ttMARGININTEREST = 10, // MARGININTEREST
  ttREINVEST = 11, // REINVEST
  ttRETOFCAP = 12, // RETOFCAP
  ttSELLDEBT = 13, // SELLDEBT
  ttSELLMF = 14, // SELLMF
  ttSELLOPT = 15, // SELLOPT
  ttSELLOTHER = 16, // SELLOTHER
  ttSELLSTOCK = 17, // SELLSTOCK
  ttSPLIT = 18, // SPLIT
  ttTRANSFERS = 19, // TRANSFERS
  ttINVBANKTRAN = 20, // INVBANKTRAN
  /// <summary>
  /// As in TBalTypes, the values jump from 20 to 255 for the catch-all member.
  /// </summary>
  ttOTHER = 255, // OTHER
};

// Specifies the security type for an OO transaction.
//
public enum TOOTypes {
  ootOOBUYDEBT = 0, // OOBUYDEBT
  ootOOBUYMF = 1, // OOBUYMF
  ootOOBUYOPT = 2, // OOBUYOPT
  ootOOBUYOTHER = 3, // OOBUYOTHER
  ootOOBUYSTOCK = 4, // OOBUYSTOCK
  ootOOSELLDEBT = 5, // OOSELLDEBT
  ootOOSELLMF = 6, // OOSELLMF
  ootOOSELLOPT = 7, // OOSELLOPT
  ootOOSELLOTHER = 8, // OOSELLOTHER
  ootOOSELLSTOCK = 9, // OOSELLSTOCK
  ootSWITCHMF = 10, // SWITCHMF
  ootOTHER = 255, // OTHER
};

// Indicates security position type.
//
public enum TPosTypes {
  ptPOSDEBT = 0, // POSDEBT
  ptPOSMF = 1, // POSMF
  ptPOSOPT = 2, // POSOPT
  ptPOSOTHER = 3, // POSOTHER
  ptPOSSTOCK = 4, // POSSTOCK
  ptOTHER = 255, // OTHER
};

// Specifies the security type.
//
public enum TSecTypes {
  stDEBTINFO = 0, // DEBTINFO
  stMFINFO = 1, // MFINFO
  stOPTINFO = 2, // OPTINFO
  stOTHERINFO = 3, // OTHERINFO
  stSTOCKINFO = 4, // STOCKINFO
  stOTHER = 255, // OTHER
};

// Transaction type.
//
public enum TTxTypes {
  ttCredit = 0, // CREDIT
  ttDebit = 1, // DEBIT
  ttInterest = 2, // INT
  ttDividend = 3, // DIV
  ttFIFee = 4, // FEE
  ttServiceCharge = 5, // SRVCHG
  ttDeposit = 6, // DEP
  ttATM = 7, // ATM
  ttPointOfSale = 8, // POS
  ttTransfer = 9, // XFER
  ttCheck = 10, // CHECK
  ttPayment = 11, // PAYMENT
  ttCash = 12, // CASH
  ttDirectDeposit = 13, // DIRECTDEP
  ttDirectDebit = 14, // DIRECTDEBIT
  ttRepeatPayment = 15, // REPEATPMT
  ttLateFee = 16, // OTHER
  ttAdvance = 17, // OTHER
  ttBalloon = 18, // OTHER
  ttOther = 255, // OTHER
};
}
namespace App.Records {
using System;
internal sealed class NativeDefaults : TimeoutSettingsBase {
  /// <summary>
  /// Runs once, before the first instance of NativeDefaults is created or any static member it
  /// declares is used, and assigns 0, 1 and 2 in that order.
  /// </summary>
  static NativeDefaults() {
    t = 0;
    G = 1;
    N = 2;
  }
}
}
