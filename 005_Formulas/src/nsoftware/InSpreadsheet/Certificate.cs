/*
 * Wraps a CertificateHandle so that callers see certificate data and store settings as properties,
 * and every property get and set turns a SpreadsheetException from the handle into an
 * InSpreadsheetException. Constructors pick a handle overload by source: a file, raw bytes, or a
 * store type with a store name or store blob, a password, and either a subject or encoded
 * certificate bytes. Caller byte arrays given to constructors and byte-array setters are cloned
 * before they reach the handle, so later changes to the caller's buffer do not reach it. Encoded
 * and Store are text views over the same bytes as EncodedB and StoreB, converted with the handle's
 * StringEncoding. Dispose nulls the handle, so no member may be used afterwards.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Formulas;
using nsoftware.InEBank;

namespace nsoftware.InSpreadsheet{
	/// <summary>
	/// The design-time converter and serializer are named by string, so this assembly needs no
	/// compile-time reference to the design assembly that holds them.
	/// </summary>
	[TypeConverter("nsoftware.InSpreadsheet.ObjectInstanceConverter, nsoftware.InSpreadsheet.Design, Version=1.0.0.0, Culture=neutral, PublicKeyToken=cdc168f89cffe9cf")]
	[DesignerSerializer("nsoftware.InSpreadsheet.ObjectInstanceSerializer, nsoftware.InSpreadsheet.Design, Version=1.0.0.0, Culture=neutral, PublicKeyToken=cdc168f89cffe9cf", "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	public class Certificate : ICloneable, IDisposable, IDescriptiveProvider {
		/// <summary>
		/// Holds all certificate state; every property reads or writes it, and it is null after
		/// Dispose or when the internal constructor is given null.
		/// </summary>
		private CertificateHandle obj = null;
		/// <summary>
		/// Starts from a handle built with no arguments; certificate data arrives later through
		/// setters such as EncodedB, Encoded or SetEncoded.
		/// </summary>
		public Certificate() {
			obj = new CertificateHandle();
		}

		/// <summary>
		/// The path goes to the handle unchanged; a SpreadsheetException raised while loading
		/// surfaces as InSpreadsheetException, the same translation every member here applies.
		/// </summary>
		public Certificate(string certificateFile) {
			try {
				obj = new CertificateHandle(certificateFile);
			}
			catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
		}

		/// <summary>
		/// A null array passes through as null; otherwise the handle receives a copy, so the caller
		/// may reuse or clear its buffer afterwards.
		/// </summary>
		public Certificate(byte[] certificateData) {
			try {
				obj = new CertificateHandle(certificateData != null ? (byte[])certificateData.Clone() : null);
			}
			catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
		}

		/// <summary>
		/// The four store-based overloads differ only in whether the store is named by a string or
		/// given as a blob, and whether the certificate is chosen by subject text or given as
		/// encoded bytes; in each, the store type crosses to the handle as its int value.
		/// </summary>
		public Certificate(CertStoreTypes certStoreType, string store, string storePassword, string subject) {
			try {
				obj = new CertificateHandle((int)certStoreType,  store,  storePassword,  subject);
			}
			catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
		}

		public Certificate(CertStoreTypes certStoreType, string store, string storePassword, byte[] encoded) {
			try {
				obj = new CertificateHandle((int)certStoreType,  store,  storePassword,  encoded != null ? (byte[])encoded.Clone() : null);
			}
			catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
		}

		public Certificate(CertStoreTypes certStoreType, byte[] storeBlob, string storePassword, string subject) {
			try {
				obj = new CertificateHandle((int)certStoreType,  storeBlob != null ? (byte[])storeBlob.Clone() : null,  storePassword,  subject);
			}
			catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
		}

		/// <summary>
		/// Both arrays are copied independently when non-null, so either one may be null while the
		/// other is copied.
		/// </summary>
		public Certificate(CertStoreTypes certStoreType, byte[] storeBlob, string storePassword, byte[] encoded) {
			try {
				obj = new CertificateHandle((int)certStoreType,  storeBlob != null ? (byte[])storeBlob.Clone() : null,  storePassword,  encoded != null ? (byte[])encoded.Clone() : null);
			}
			catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
		}

		/// <summary>
		/// Adopts the given handle without copying it, so this wrapper and the supplier share one
		/// handle; Clone uses this to wrap the handle's own Clone result.
		/// </summary>
		internal Certificate(CertificateHandle obj) {
			this.obj = obj;
		}
		/// <summary>
		/// Returns the inner handle itself, not a copy, so changes made through it show in this
		/// wrapper's properties.
		/// </summary>
		internal CertificateHandle Unwrap() {
			return obj;
		}
		/// <summary>
		/// DefaultValue, here and on the other properties, only tells designers and serializers
		/// which value counts as unchanged; it does not set the value.
		/// </summary>
		[DefaultValue("")]
		public string EffectiveDate {
			get { 
				try { return obj.get_EffectiveDate(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		/// <summary>
		/// The getter returns the handle's array as given; the setter stores a copy of the caller's
		/// array, or null.
		/// </summary>
		public byte[] EncodedB {
			get { 
				try { return obj.get_EncodedB(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_EncodedB(value != null ? (byte[])value.Clone() : null); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		/// <summary>
		/// Reading encodes the handle's EncodedB bytes and writing decodes text into those same
		/// bytes, both with the handle's current StringEncoding, so Encoded and EncodedB read and
		/// write one value.
		/// </summary>
		public string Encoded {
			get {
				try { return CertificateCodec.Encode(obj.get_EncodedB(), obj.get_StringEncoding()); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set {
				try { obj.set_EncodedB(CertificateCodec.Decode(value, obj.get_StringEncoding())); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		/// <summary>
		/// Unlike the EncodedB setter, no copy is taken here: the caller's array goes to the handle
		/// together with the offset and length.
		/// </summary>
		public void SetEncoded(byte[] encoded, int offset, int length) {
			try { obj.SetEncoded(encoded, offset, length); }
			catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
		}

		[DefaultValue("")]
		public string ExpirationDate {
			get { 
				try { return obj.get_ExpirationDate(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string ExtendedKeyUsage {
			get { 
				try { return obj.get_ExtendedKeyUsage(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_ExtendedKeyUsage(value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string Fingerprint {
			get { 
				try { return obj.get_Fingerprint(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string Issuer {
			get { 
				try { return obj.get_Issuer(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string PrivateKey {
			get { 
				try { return obj.get_PrivateKey(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue(false)]
		public bool PrivateKeyAvailable {
			get { 
				try { return obj.get_PrivateKeyAvailable(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string PrivateKeyContainer {
			get { 
				try { return obj.get_PrivateKeyContainer(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string PublicKey {
			get { 
				try { return obj.get_PublicKey(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string PublicKeyAlgorithm {
			get { 
				try { return obj.get_PublicKeyAlgorithm(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_PublicKeyAlgorithm(value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue(0)]
		public int PublicKeyLength {
			get { 
				try { return obj.get_PublicKeyLength(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string SerialNumber {
			get { 
				try { return obj.get_SerialNumber(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string SignatureAlgorithm {
			get { 
				try { return obj.get_SignatureAlgorithm(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		public byte[] StoreB {
			get { 
				try { return obj.get_StoreB(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_StoreB(value != null ? (byte[])value.Clone() : null); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		/// <summary>
		/// Same text view as Encoded, but over StoreB, again using the handle's StringEncoding in
		/// both directions.
		/// </summary>
		public string Store {
			get {
				try { return CertificateCodec.Encode(obj.get_StoreB(), obj.get_StringEncoding()); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set {
				try { obj.set_StoreB(CertificateCodec.Decode(value, obj.get_StringEncoding())); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		/// <summary>
		/// Counterpart of SetEncoded for store bytes; the array is passed without a copy.
		/// </summary>
		public void SetStore(byte[] store, int offset, int length) {
			try { obj.SetStore(store, offset, length); }
			catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
		}

		[DefaultValue("")]
		public string StorePassword {
			get { 
				try { return obj.get_StorePassword(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_StorePassword(value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		/// <summary>
		/// The getter casts the handle's int back to the enum; C# does not range-check that cast,
		/// so an int with no matching member comes back as an unnamed CertStoreTypes value rather
		/// than an error.
		/// </summary>
		[DefaultValue(CertStoreTypes.cstUser)]
		public CertStoreTypes StoreType {
			get { 
				try { return (CertStoreTypes)obj.get_StoreType(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_StoreType((int)value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string Subject {
			get { 
				try { return obj.get_Subject(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_Subject(value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string SubjectAltNames {
			get { 
				try { return obj.get_SubjectAltNames(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string ThumbprintMD5 {
			get { 
				try { return obj.get_ThumbprintMD5(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string ThumbprintSHA1 {
			get { 
				try { return obj.get_ThumbprintSHA1(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string Usage {
			get { 
				try { return obj.get_Usage(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_Usage(value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue(0)]
		public int UsageFlags {
			get { 
				try { return obj.get_UsageFlags(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
			set  { 
				try { obj.set_UsageFlags(value); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		[DefaultValue("")]
		public string Version {
			get { 
				try { return obj.get_Version(); }
				catch (SpreadsheetException e) { throw new InSpreadsheetException(e); }
			}
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the handle and clears the field; a second call finds the field null and skips
		/// the dispose.
		/// </summary>
		public void Dispose() {
			if (obj != null && obj != null) {
				((System.IDisposable)obj).Dispose();
			}
			obj = null;
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Wraps whatever the handle's Clone returns through the internal constructor, so this
		/// certificate and the copy hold different handle references.
		/// </summary>
		public object Clone() {
			return new Certificate((CertificateHandle)obj.Clone());
		}

		#endregion
		#region IDescriptiveProvider Members

		/// <summary>
		/// Hidden from editor completion; forwards to the handle when it implements
		/// IDescriptiveProvider, otherwise returns an empty array rather than null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string[] GetDescriptiveProps() {
			if ((object)obj is IDescriptiveProvider) {
				return ((IDescriptiveProvider)obj).GetDescriptiveProps();
			}
			else return new string[] {};
		}

		/// <summary>
		/// Uses the same delegation as GetDescriptiveProps, with false as the answer when the
		/// handle provides no description.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetShouldSerialize() {
			if ((object)obj is IDescriptiveProvider) {
				return ((IDescriptiveProvider)obj).GetShouldSerialize();
			}
			else return false;
		}

		#endregion
	}
  
}
