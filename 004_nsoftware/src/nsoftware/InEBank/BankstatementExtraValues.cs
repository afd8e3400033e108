using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Resources;
using System.Text;
using System.ComponentModel.Design;
using System.Windows.Forms;
using nsoftware.InEBank;
using App.Records;

namespace nsoftware.InEBank {
	// ***************************************************
	// * BankstatementExtraValues class
	// ***************************************************

#if !LITE
	internal sealed class BankstatementExtraValues : LicenseProvider
	{

		public override License GetLicense(LicenseContext context, Type type, Object instance, Boolean allowExceptions)
		{
			int retCode = 0;
			LicenseBlob licenseobj = null;
			String keytemp;

			{
        if (null == context)
					return null;


				if (context.UsageMode == LicenseUsageMode.Runtime)
				{
					keytemp = null;
					try {
						keytemp = context.GetSavedLicenseKey(type, null);
					} catch (System.Security.SecurityException) {
					}
					if (null != keytemp) {
						byte[] licbytes = System.Text.Encoding.Default.GetBytes(keytemp + "\0");
						licenseobj = new LicenseBlob(licbytes);
            Bankstatement c = (Bankstatement)instance;
						c.RuntimeLicense = keytemp;
					}
					if (null != licenseobj)
					{
						return licenseobj;
					}
				}

				if (licenseobj == null) {
					keytemp = null;
					try {
						keytemp = LicenseHelper.GetRuntimeKey(11,type,ref retCode);
					} catch (System.Exception) {
					}

					if (null != keytemp)
					{
						context.SetSavedLicenseKey(type, keytemp);
					}
				}

				return new LicenseBlob(null);
			}
		}
	}
#endif

	// ********************************************
	// * AboutBankstatementTypeEditor class
	// ********************************************

	/// <summary>
	/// Displays property editor dialog for About property.
	/// </summary>
#if !LITE
	[System.Runtime.InteropServices.ComVisible(false)]
#endif
	public class AboutBankstatementTypeEditor : TypeEditorBase
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			return this.ShowAboutBox(11, context, provider, value);
		}
	}

#if BANKTRANSFER_EVENTARGS_REPEAT // Banktransfer.cs holds the built copy of these five classes.
#if !LITE
	// ********************************************
	// * BanktransferConnectionStatusEventArgs Class
	// ********************************************

	///<summary>The information about normal connection operations such as connection closed.</summary>
	public class BanktransferConnectionStatusEventArgs: System.EventArgs {
		internal string Charset = null;
		internal string _ConnectionEvent = null;
		internal int _StatusCode = 0;
		internal string _Description = null;

		/// <summary>The context in which the event occurred.</summary>
		public string ConnectionEvent {
			get {
				return _ConnectionEvent;
			}
		}

		/// <summary>The operation status code.</summary>
		public int StatusCode {
			get {
				return _StatusCode;
			}
		}

		/// <summary>Text description corresponding to the operation status code.</summary>
		public string Description {
			get {
				return _Description;
			}
		}
	}

	// ********************************************
	// * BanktransferErrorEventArgs Class
	// ********************************************

	///<summary>Information about errors during data delivery.</summary>
	public class BanktransferErrorEventArgs: System.EventArgs {
		internal string Charset = null;
		internal int _ErrorCode = 0;
		internal string _Description = null;

		/// <summary>The error code.</summary>
		public int ErrorCode {
			get {
				return _ErrorCode;
			}
		}

		/// <summary>A text description of the error.</summary>
		public string Description {
			get {
				return _Description;
			}
		}
	}

	// ********************************************
	// * BanktransferSSLServerAuthenticationEventArgs Class
	// ********************************************

	///<summary>Information about the received certificate.</summary>
	public class BanktransferSSLServerAuthenticationEventArgs: System.EventArgs {
		internal string Charset = null;
		internal byte[] _CertEncodedB = null;
		internal string _CertSubject = null;
		internal string _CertIssuer = null;
		internal string _Status = null;
		internal bool _Accept = false;

		/// <summary>The text of the certificate in PEM format.</summary>
		public byte[] CertEncodedB {
			get {
				return _CertEncodedB;
			}
		}
		
		/// <summary>The text of the certificate in PEM format.</summary>
		public string CertEncoded {
			get {
				return ByteStringConverter.BytesToString(CertEncodedB,Charset);
			}
		}

		/// <summary>The subject of the certificate.</summary>
		public string CertSubject {
			get {
				return _CertSubject;
			}
		}

		/// <summary>The issuer of the certificate.</summary>
		public string CertIssuer {
			get {
				return _CertIssuer;
			}
		}

		/// <summary>The status of the certificate.</summary>
		public string Status {
			get {
				return _Status;
			}
		}

		/// <summary>If set to true, the component will continue the SSL handshake. If set to false, the component will close the connection.</summary>
		public bool Accept {
			get {
				return _Accept;
			}
			set {
				 _Accept = value;
			}
		}
	}

	// ********************************************
	// * BanktransferSSLStatusEventArgs Class
	// ********************************************

	///<summary>Shows the progress of secure connection initiation.</summary>
	public class BanktransferSSLStatusEventArgs: System.EventArgs {
		internal string Charset = null;
		internal string _Message = null;

		/// <summary>The SSL status message indicating progress through the secure connection process.</summary>
		public string Message {
			get {
				return _Message;
			}
		}
	}

	// ********************************************
	// * BanktransferSyncTransfersEventArgs Class
	// ********************************************

	///<summary>List of transfers.</summary>
	public class BanktransferSyncTransfersEventArgs: System.EventArgs {
		internal string Charset = null;
		internal string _TransferAggregate = null;
		internal string _TransferTxType = null;
		internal string _TransferId = null;
		internal string _TransferAmount = null;
		internal string _FromAccountId = null;
		internal string _ToAccountId = null;
		internal string _TransferStatus = null;
		internal string _TransferDatePosted = null;

		/// <summary>The transfer aggregate flag.</summary>
		public string TransferAggregate {
			get {
				return _TransferAggregate;
			}
		}

		/// <summary>The transaction type.</summary>
		public string TransferTxType {
			get {
				return _TransferTxType;
			}
		}

		/// <summary>The transfer ID.</summary>
		public string TransferId {
			get {
				return _TransferId;
			}
		}

		/// <summary>The transfer amount.</summary>
		public string TransferAmount {
			get {
				return _TransferAmount;
			}
		}

		/// <summary>The account id for the account transferred from.</summary>
		public string FromAccountId {
			get {
				return _FromAccountId;
			}
		}

		/// <summary>The account ID for the account transferred to.</summary>
		public string ToAccountId {
			get {
				return _ToAccountId;
			}
		}

		/// <summary>The transfer status.</summary>
		public string TransferStatus {
			get {
				return _TransferStatus;
			}
		}

		/// <summary>The transfer date posted.</summary>
		public string TransferDatePosted {
			get {
				return _TransferDatePosted;
			}
		}
	}

#endif
#endif


}
