/*
 * Forwards each overridden DriveClient callback to the matching Fire method of the owning
 * SpreadsheetDocument, and drops the event when document is null. The callback names do not match
 * the events they raise; for example, OnAttributeSet raises FireConnected and OnDepthChanged
 * raises FireStartTransfer. Only OnValueChanged also calls its base method, and it does so before
 * notifying the document.
 */
namespace Formulas {
	/// <summary>
	/// Forwards transport events to the owning spreadsheet document.
	/// </summary>
	internal sealed class TransportSession : DriveClient {
		private SpreadsheetDocument document = null;

		public TransportSession(object owner, object context, SpreadsheetDocument document) : base(owner, context) {
			this.document = document;
		}

		public override void OnAttributeSet(int code, string description) {
			if (document != null) document.FireConnected(code, description);
		}

		public override void OnValueChanged(int code, string description) {
			base.OnValueChanged(code, description);
			if (document != null) {
				document.FireDisconnected(code, description);
			}
		}

		public override void OnIndexChanged(int direction) {
			if (document != null) {
				document.FireEndTransfer(direction);
				// The transfer log is appended only for direction 1, and only when the document
				// reports a transferred request.
				if (document.IsTransferredRequest() && (direction == 1)) {
					document.AppendTransferLog(this);
				}
			}
		}

		/// <summary>
		/// Errors reach only the document; no base handler runs.
		/// </summary>
		public override void FireError(int code, string description) {
			if (document != null) {
				document.FireError(code, description);
			}
		}

		public override void OnNamespaceChanged(string field, string value) {
			if (document != null) {
				document.FireHeader(field, value);
			}
		}

		public override void OnDepthChanged(int direction) {
			if (document != null) {
				document.FireStartTransfer(direction);
			}
		}

		public override void OnSelectionChanged(string httpVersion, int statusCode, string description) {
			if (document != null) {
				document.FireStatus(httpVersion, statusCode, description);
			}
		}

		/// <summary>
		/// percentDone is forwarded exactly as received, and the base method is not called.
		/// </summary>
		public override void OnBinaryData(int direction, long bytesTransferred, int percentDone, byte[] text) {
			if (document != null) {
				document.FireTransfer(direction, bytesTransferred, percentDone, text);
			}
		}

		public override void FireSSLStatus(string message) {
			if (document != null) {
				document.FireSSLStatus(message);
			}
		}

		public override void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
			if (document != null) {
				document.FireSSLServerAuthentication(certEncoded, certSubject, certIssuer, status, accept);
			}
		}
	}
}
