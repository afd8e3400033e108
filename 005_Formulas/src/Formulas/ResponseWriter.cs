/*
 * Collects body, output and footer text and sends request data built from a path, an operation
 * code and a method code. Each write first calls BeginRequest, then sets the post data, then calls
 * Complete, which runs the action, clears Output and passes any SpreadsheetException to OnFinished
 * instead of throwing it. AppendQueryParams builds URLs from lists of HeaderEntry. Initialize
 * resets every field and runs again through ResetState.
 */
using System;
using System . IO;

namespace Formulas {
internal class ResponseWriter : ResponseBase {
protected internal int StatusCode;
private bool transferred;
protected internal TextBuilder Body = new TextBuilder();
protected internal StringList Counter = new StringList();
protected internal TextBuilder Output = new TextBuilder();
protected internal TextBuilder Boundary = new TextBuilder();
private TextBuilder footer = new TextBuilder();
private TextValue content = new TextValue();
private ArchiveStream source = null;
private ArchiveStream destination = null;
public ResponseWriter(object owner, object context) : base(owner, context) {
try {
Initialize();
transferred=false;
}
catch(Exception) {
}
}
private void Initialize() {
source = null;
destination = null;
// StatusCode stays -1 until SetStatus or SetStatusCode assigns a value.
StatusCode = -1;
Counter.F(0);
Body.G();
content.Clear();
footer.G();
Output.G();
Qb(0L);
((IEngineCore)this).r.D("utf-8");
((IEngineCore)this).r.g("utf-8");
base.C();
dU();
QL(1);
Oy(Int32 . MinValue);
}
public string GetBody() {
return Body.C();
}
public virtual void AppendBody(string text) {
Body.b(text);
}
public int GetStatusCode() {
return StatusCode;
}
public void SetStatus(int status) {
SetStatusCode(status, false);
}
public virtual void SetStatusCode(int status, bool notify) {
StatusCode = status;
}
public int GetCounter() {
return Counter.q();
}
public void AppendTransferInfo(TextBuilder target) {
if (!Un())
throw new SpreadsheetException(631, "You must set TransferredRequest to On first.");
target.f(ByteBuffers.fD(acl) + ByteBuffers.fD(l.d()));
}
public void AppendTransferredContent(TextBuilder target) {
if (!Un())
throw new SpreadsheetException(631, "You must set TransferredRequest to On first.");
target.f(UI() + "\r\n" + dO() + "\r\n" + ByteBuffers.fy(Uz()));
}
protected internal void SetTransferredFlag(bool value) {
transferred = value;
}
protected internal bool IsTransferredRequest() {
return transferred;
}
public virtual void ResetState() {
Initialize();
}
public string GetOutput() {
return Output.C();
}
public void WriteOutput(string text) {
Output.b(text);
QQ(text);
}
public string GetFooter() {
return footer.C();
}
public void WriteFooter(string text) {
footer.b(text);
aN(text);
}
/// <summary>
/// For the TransferredHeaders item the result is either dO() or an empty string; every other item
/// goes to the base class.
/// </summary>
protected internal override string ResolveSetting(ConfigItem item) {
if (item . W("TransferredHeaders")) {
if (item . d())
return dO();
}
else
return  base . ResolveSetting(item);
return "";
}
public virtual void OnFinish() {
}
/// <summary>
/// Skips a parameter whenever fT on target for "name=" does not return -1. In transferred mode the
/// entryID branch appends its value and returns at once, so query parameters gathered so far are
/// dropped. Parameters outside the entryID and category branches are joined with '&amp;'.
/// </summary>
protected internal void AppendQueryParams(string url, TextBuilder target, ObjectList parameters) {
target.b(url);
target.a();
TextBuilder query = new TextBuilder();
for (int index = 0;index < parameters.f(); index++) {
HeaderEntry entry = (HeaderEntry)parameters.N(index);
string name = entry.GetName();
string value = entry.GetValue();
TextBuilder key = new TextBuilder();
key.f(name);
key.f("=");
if ( target. fT(key . C()) != -1) continue;
if (X(name, "entryID") == 0 && transferred) {
target.b(value);
return;
}
if (((IEngineCore)this).e(name, "category") == 0) {
if (!target . l("/"))
target.f("/");
target.f("-/");
int depth = 0;
TextBuilder segment = new TextBuilder();
// depth counts braces, so slashes inside {...} stay within one segment; "a/{b/c}/d" yields the
// segments a, {b/c} and d after "-/".
for (int pos = 0; ((IEngineCore)this).a(value) > pos; pos++) {
char ch = value[pos];
if (ch == '/' && depth <= 0) {
target.fH(segment . C());
target.f("/");
segment.G();
}
else {
if (ch == '{')
depth = depth + 1;
else if (ch == '}')
depth = depth - 1;
segment.E(ch);
}
}
if (segment . E() > 0) {
target.fH(segment . C());
}
}
else {
if (query . E() > 0)
query.f("&");
query.fH(name);
query.f("=");
query.fH(value);
}
}
// The query is joined with '?' when fT finds no '?' in target, and with '&' otherwise.
if (query . E() > 0) {
if (target . fT("?") == -1) {
target.f("?");
}
else {
target.f("&");
}
target.f(query . C());
}
}
protected internal void WriteString(string path, int operation, int method, string text) {
BeginRequest(path, operation);
WriteEncoded(text);
Complete(operation, method, true);
}
protected internal void WriteBytes(string path, int operation, int method, byte[] data) {
BeginRequest(path, operation);
SetPostData(data);
CompleteRequest(operation, method);
}
protected internal void WriteBlock(string path, int operation, int method, byte[] data, int length) {
WriteBlockAndFinish(path, operation, method, data, length, true);
}
protected internal void WriteBlockAndFinish(string path, int operation, int method, byte[] data, int length, bool notify) {
BeginRequest(path, operation);
SetPostData(data, 0, length);
Complete(operation, method, notify);
}
private void CompleteRequest(int operation, int method) {
Complete(operation, method, true);
}
/// <summary>
/// The 5/5 pair surrounds the call with Qf("PATCH") and Qf(""), and the reset also runs after a
/// caught SpreadsheetException; other exception types skip every step below.
/// </summary>
private void Complete(int operation, int method, bool notify) {
SpreadsheetException error = null;
try {
if (operation == 5 && method == 5)
Qf("PATCH");
if ( content. GetLength() > 0) {
base.j(content . GetText());
}
else {
base.j("");
}
t(destination);
V(source);
PerformAction(method);
}
catch(SpreadsheetException caught) {
error = caught;
}
// Output is cleared after each attempt, whether it succeeded or failed, before OnFinished runs.
Output.G();
OnFinished(error, notify);
if (operation == 5 && method == 5)
Qf("");
}
protected internal virtual void OnWriteStart(int operation) {
aN(footer . C());
}
protected internal virtual void OnFinished(SpreadsheetException error, bool notify) {
}
protected internal virtual void OnPrepare(int operation) {
}
/// <summary>
/// When J holds for data and Utf8Bom, decoding starts after the three BOM bytes.
/// </summary>
protected internal void AppendBodyText(TextBuilder target) {
byte[] data = Uz();
if (ByteBuffer . J(data, Utf8Bom))
target.b(((IEngineCore)this).r.L(data, Utf8Bom.Length, data.Length - Utf8Bom.Length));
else
target.b(((IEngineCore)this).r.i(data));
}
/// <summary>
/// OnWriteStart runs first; by default it passes the footer to aN. Boundary then goes to
/// SetContentType and the path to SetUrl.
/// </summary>
private void BeginRequest(string path, int operation) {
OnWriteStart(operation);
SetContentType(Boundary . C());
SetUrl(path);
}
private void WriteEncoded(string text) {
byte[] data = ((IEngineCore)this).r.b(text);
SetPostData(data);
}
public void SetSource(ArchiveStream stream) {
source = stream;
}
/// <summary>
/// The three bytes of the UTF-8 byte order mark.
/// </summary>
protected internal static byte[] Utf8Bom = {
(byte)  239,(byte)  187,(byte)  191 };
}
}
