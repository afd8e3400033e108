/*
 * Declares only contracts: interfaces plus one delegate, with no behavior. The proxy-side
 * interfaces are built from small capability interfaces such as IByteSource, IProxyModeReader and
 * IAccountSource, so one implementing object can be passed to any code that wants one of those
 * narrower views. IConnection links to ISecureChannel through Ni and GV. ISecureChannel in turn
 * takes an IStreamHandler and an ISslEvents, so an implementation calls back into objects it was
 * given. Each interface that declares FireConnectionStatus and FireError also extends ISslEvents,
 * so every implementer must supply both SSL callbacks as well.
 */
namespace App.Records {
using System;

/// <summary>
/// Combines IAccountSource, jj and IByteSource, so an implementer also supplies GetAccounts and Nb
/// besides wx.
/// </summary>
internal interface IProxyHost : IAccountSource, jj, IByteSource {
	wb wx();
}

/// <summary>
/// Joins jQ, IByteSource and IProxyModeReader; IProxySettings builds on it.
/// </summary>
internal interface IProxyAuthReader : jQ, IByteSource, IProxyModeReader {
	wb NP();
}

/// <summary>
/// Names jQ, IByteSource and IProxyModeReader again although IProxyAuthReader already brings them
/// in; C# accepts the repeat, it adds no members, and an implementer writes each method once.
/// </summary>
internal interface IProxySettings : IProxyAuthReader, jQ, IByteSource, IProxyModeReader {
	wb NZ();
	wb wt();
	wb wG();
	wb wN();
	wb ww();
	wb wi();
}

internal interface IProxyReader : IAccountSource, jQ, IByteSource {
	wb wS();
}

internal interface IAccountReader {
	wb wo();
	wb wL();
	wb wj();
}

internal interface IAccountSource {
	IAccountReader GetAccounts();
}

internal interface IProxyUserReader : jj, IByteSource, IProxyModeReader {
	wb NY();
}

/// <summary>
/// Proxy forwards both methods to its wrapped object when that object also implements this
/// interface, and otherwise answers with an empty array and false.
/// </summary>
internal interface IDescriptiveProps {
string[] GetDescriptiveProps();
bool GetShouldSerialize();
}

/// <summary>
/// Members come mostly as adjacent getter-shaped and setter-shaped methods with differing names,
/// and several names are reused by overloading for unrelated signatures, for example string NG()
/// with void NG(OfxException), or bool NL() with void NL(string). Tell members apart by their
/// parameter lists, not by name alone.
/// </summary>
internal interface IConnection {
	object Go();
	void Gf(object value);
	string NG();
	void NL(string value);
	int NN();
	void Nj(int value);
	string Nw();
	void NQ(string value);
	int Ni();
	void NS(int value);
	bool No();
	bool GL();
	void Ge(bool value);
	bool NL();
	void Nx(bool value);
	long Gd();
	void GV(long value);
	bool GA();
	void GY(bool value);
	bool GM();
	void Gb(bool value);
	bool Nj();
	void Nf(bool value);
	bool GQ();
	void Gd(bool value);
	int Gx();
	void GC(int value);
	bool Gj();
	void GM(bool value);
	bool NQ();
	void Nr(bool value);
	int NS();
	void Ne(int value);
	bool Nx();
	void NM(bool value);
	bool Nf();
	void Nd(bool value);
	bool Nr();
	void NA(bool value);
	int Ne();
	void NC(int value);
	int NM();
	void NU(int value);
	int Nd();
	void NK(int value);
	int NA();
	void NH(int value);
	byte[] GS();
	void GA(byte[] value);
	int Gf();
	void GU(int value);
	bool Gr();
	void GK(bool value);
	void GH(bool value);
	bool GP();
	void Nw(bool value);
	bool GY();
	void NN(bool value);
	bool Nt();
	void No(bool value);
	void GC();
	void Gr(bool value);
	void Q(bool first, bool second);
	void Nb(byte[] value);
	/// <summary>
	/// Takes a slice of buffer that starts at offset and runs for count bytes; w below takes the
	/// same slice plus an int flags argument.
	/// </summary>
	void L(byte[] buffer, int offset, int count);
	void w(byte[] buffer, int offset, int count, int flags);
	int Ge();
	void GP(byte[] value);
	void GZ();
	/// <summary>
	/// Ni accepts an ISecureChannel and GV returns one, which ties this contract to the channel
	/// contract declared below.
	/// </summary>
	void Ni(ISecureChannel channel);
	ISecureChannel GV();
	void GH();
	/// <summary>
	/// GZ, Nt and NG each take an OfxException, the same exception type that Proxy catches and
	/// rethrows as InEBankException.
	/// </summary>
	void GZ(OfxException error);
	void Nt(OfxException error);
	void S(byte[] data, bool flag);
	void NG(OfxException error);
	void Gb();
	void x(int code, byte[] data);
}

internal interface IProxyModeReader {
	wb NV();
}

internal interface IByteSource {
	byte[] Nb();
}

/// <summary>
/// Handler type passed to ISecureChannel.wf; o takes a slice and returns an int, and GS receives an
/// OfxException.
/// </summary>
internal interface IStreamHandler {
	int o(byte[] buffer, int offset, int count);
	void j(byte[] buffer, int offset, int count, int first, int second);
	void GQ(byte[] data);
	void GS(OfxException error);
	void Gw();
	void Gx(bool value);
	void Gi();
}

/// <summary>
/// Setters and getters here have unrelated names; GG is overloaded, once taking a string and once
/// returning CertificateData.
/// </summary>
internal interface ISocketSettings {
	void GG(string value);
	string H();
	void GN(int value);
	int b();
	void Gw(int value);
	int V();
	void Gi(int value);
	int Y();
	void Go(bool value);
	bool P();
	bool Z();
	bool Gt();
	void GL(CertificateData certificate);
	CertificateData GG();
}

/// <summary>
/// Maps a stored item to the object handed out. ProxyList passes its static Wrap here, and
/// OFXBatchItemEnumerator and ProxyEnumerator call the delegate only for non-null items.
/// </summary>
internal delegate object WrapDelegate(object item);
/// <summary>
/// Byte traffic passes through slices in r, e and S, where S adds an int flags argument. wf takes
/// an IStreamHandler and wb takes an ISslEvents. The names wC, wU, wK and wH each appear in two
/// overloads with different signatures.
/// </summary>
internal interface ISecureChannel {
	bool wC();
	int r(byte[] buffer, int offset, int count);
	void e(byte[] buffer, int offset, int count);
	void S(byte[] buffer, int offset, int count, int flags);
	object wU();
	object wK();
	void wf(IStreamHandler handler);
	void wr(string value);
	void we(string value);
	void wM(bool value);
	void wd(CertificateData certificate);
	void wA(object value);
	void wC(int value);
	void wU(eQ value);
	void wK(bool value);
	void wH(bool value);
	void wb(ISslEvents events);
	void wH();
	void wV(bool value);
}
/// <summary>
/// accept is an array so the handler can write its decision into an element that the caller reads
/// after the call returns; with a one-element array, setting accept[0] is visible to the caller.
/// </summary>
internal interface ISslEvents {
	void FireSSLStatus(string message);
	void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept);
}

/// <summary>
/// t has three overloads told apart only by their parameters: (int, string), (string, int, string)
/// and none.
/// </summary>
internal interface IParserEvents {
	void t(int code, string message);
	void t(string connectionEvent, int statusCode, string description);
	void G(byte[] data, bool flag);
	void N(int code, string message);
	void w(int code, string message);
	void t();
}
internal interface IStatusSink {
	void t(int code, string message);
	void t(int code);
}

internal interface IBufferedSink {
	void j(byte[] buffer, int offset, int count);
	byte[] NC();
	long NU();
}
/// <summary>
/// The names t, G, N and w each carry several overloads, distinguished only by parameter count and
/// types.
/// </summary>
internal interface IRequestEvents {
	void t(byte[] data);
	void G(string value);
	void t(string first, string second, string third, bool flag);
	void N(string value);
	void t(int code, string message);
	void G(string name, string[] values);
	void w(string value);
	void i(string value);
	void o(string value);
	void N(string name, string value);
	void G(string first, string second, string third, bool flag);
	void w(string name, string value);
}
/// <summary>
/// AddCert has three overloads; the two byte[] forms differ only in their tail, either int code and
/// int flags or a bool accept.
/// </summary>
internal interface ICertificateCollector {
	void AddCert(byte[] data, string subject, string issuer, string status, int code, int flags);
	void AddCert(byte[] data, string subject, string issuer, string status, bool accept);
	void AddCert(string connectionEvent, int statusCode, string description, int flags);
	void ItemBySubject(int code, string message);
	void AddStore(string message);
}

/// <summary>
/// FireSyncPayments takes eleven strings and FireSyncPayees fifteen, all positional, so callers and
/// implementers must agree on what each position holds.
/// </summary>
internal interface IPaymentEvents : ISslEvents {
	void FireConnectionStatus(string connectionEvent, int statusCode, string description);
	void FireError(int errorCode, string description);
	void FireSyncPayments(string first, string second, string third, string fourth, string fifth, string sixth, string seventh, string eighth, string ninth, string tenth, string eleventh);
	void FireSyncPayees(string first, string second, string third, string fourth, string fifth, string sixth, string seventh, string eighth, string ninth, string tenth, string eleventh, string twelfth, string thirteenth, string fourteenth, string fifteenth);
}
/// <summary>
/// IFireEvents, IAuthEvents, IErrorEvents, IConnectionEvents, IProgressEvents, IStatusEvents and
/// ILogEvents declare identical members, yet they are distinct types. A class must list each one it
/// serves, and a reference of one cannot be used as another without a cast.
/// </summary>
internal interface IFireEvents : ISslEvents {
	void FireConnectionStatus(string connectionEvent, int statusCode, string description);
	void FireError(int errorCode, string description);
}
internal interface IAuthEvents : ISslEvents {
	void FireConnectionStatus(string connectionEvent, int statusCode, string description);
	void FireError(int errorCode, string description);
}
internal interface IErrorEvents : ISslEvents {
	void FireConnectionStatus(string connectionEvent, int statusCode, string description);
	void FireError(int errorCode, string description);
}
internal interface IConnectionEvents : ISslEvents {
	void FireConnectionStatus(string connectionEvent, int statusCode, string description);
	void FireError(int errorCode, string description);
}
/// <summary>
/// Adds FireSyncTransfers, which takes eight positional strings, on top of the shared status and
/// error pair.
/// </summary>
internal interface ITransferEvents : ISslEvents {
	void FireConnectionStatus(string connectionEvent, int statusCode, string description);
	void FireError(int errorCode, string description);
	void FireSyncTransfers(string first, string second, string third, string fourth, string fifth, string sixth, string seventh, string eighth);
}
internal interface IProgressEvents : ISslEvents {
	void FireConnectionStatus(string connectionEvent, int statusCode, string description);
	void FireError(int errorCode, string description);
}
internal interface IStatusEvents : ISslEvents {
	void FireConnectionStatus(string connectionEvent, int statusCode, string description);
	void FireError(int errorCode, string description);
}
internal interface ILogEvents : ISslEvents {
	void FireConnectionStatus(string connectionEvent, int statusCode, string description);
	void FireError(int errorCode, string description);
}
/// <summary>
/// i uses the same bool[] write-back pattern as FireSSLServerAuthentication. t has five overloads,
/// chosen by parameter list.
/// </summary>
internal interface ISessionEvents {
	void t(int code, string message);
	void t(string connectionEvent, int statusCode, string description);
	void G(int code, string message);
	void t(int code);
	void N(int code, string message);
	void w(string name, string value);
	void i(string value, bool[] accept);
	void t(string first, string second, string third, string fourth, string fifth, bool flag);
	void G(string connectionEvent, int statusCode, string description);
	void G(int code);
	void t(int code, long position, int count, byte[] data);
}
/// <summary>
/// t and G share one nine-parameter signature. wM returns a System.IntPtr, a pointer-sized value,
/// and wx takes one.
/// </summary>
internal interface ICertificateStore {
	void t(string name, int first, int second, CertificateData certificate, SA store, ObjectList items, string text, int flags, string extra);
	void wo(CertificateStoreManager manager);
	void wL(string value);
	SA d(string name, byte[] data);
	SA d(string name, string value);
	void A(string name, string value);
	CertificateData[] wj(string name);
	System.IntPtr wM();
	int wd();
	string C(string name, string value);
	bool wQ(string name);
	string wS(string name);
	jQ U(string name, string value);
	string K(string name, byte[] data);
	jj H(string name, byte[] data);
	void L(string name, string value, string other, int flags);
	void j(byte[] data, string name, string value, int flags);
	void G(string name, int first, int second, CertificateData certificate, SA store, ObjectList items, string text, int flags, string extra);
	void x(int code, byte[] data, string text);
	void wA();
	void wx(System.IntPtr handle);
	string f(byte[] data, long position, int count);
}
}
