namespace Formulas {
	using System;

	/// <summary>
	/// The Googlesheet component as its engine reports to it.
	/// </summary>
	internal interface IComponentHost {
		void FireConnected(int statusCode, string description);
		void FireDisconnected(int statusCode, string description);
		void FireEndTransfer(int direction);
		void FireError(int errorCode, string description);
		void FireHeader(string field, string value);
		void FireSheetInfo(int index, string name);
		void FireSpreadsheetList(string title, string id);
		void FireSSLServerAuthentication(byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept);
		void FireSSLStatus(string message);
		void FireStartTransfer(int direction);
		void FireStatus(string httpVersion, int statusCode, string description);
		void FireTransfer(int direction, long bytesTransferred, int percentDone, byte[] text);
	}

	/// <summary>
	/// The Oauth component as its engine reports to it.
	/// </summary>
	internal interface IOauthComponent {
		void FireConnected(int statusCode, string description);
		void FireConnectionStatus(string connectionEvent, int statusCode, string description);
		void FireDisconnected(int statusCode, string description);
		void FireEndTransfer(int direction);
		void FireError(int errorCode, string description);
		void FireHeader(string field, string value);
		void FireLaunchBrowser(string url, string[] command);
		void FireRedirect(string location, bool[] accept);
		void FireReturnURL(string urlPath, string queryString, string[] responseHeaders, string[] responseBody);
		void FireSetCookie(string name, string value, string expires, string domain, string path, bool secure);
		void FireStartTransfer(int direction);
		void FireStatus(string httpVersion, int statusCode, string description);
		void FireTransfer(int direction, long bytesTransferred, int percentDone, byte[] text);
	}

	/// <summary>
	/// Marks the objects that carry an OAuth authorization to a service.
	/// </summary>
	internal interface IOauthHost {
	}

	/// <summary>
	/// An owner of a spreadsheet feed service that receives its entries and transfer events.
	/// </summary>
	internal interface IFeedListener {
		void E(string id, string body, string updated, int row, int column, string inputValue, string numericValue);
		void F(string id, string body, string updated, string fields);
		void R(string id, string body, string updated, string title, string author);
		void B(string id, string body, string updated, string title, int rowCount, int columnCount);
		void q(int role, int scopeType, string scopeValue, bool success, string statusCode, string statusReason, int entryIndex, string updated, string xml);
		void F(int statusCode, string description);
		void n(int statusCode, string description);
		void F(int direction);
		void W(int errorCode, string description);
		void D(string field, string value);
		void X(string name, string value, string expires, string domain, string path, bool secure);
		void n(int direction);
		void X(string httpVersion, int statusCode, string description);
		void n(int direction, long bytesTransferred, int percentDone, byte[] text);
	}

	/// <summary>
	/// An owner of a GData entry service that receives its entries and transfer events.
	/// </summary>
	internal interface IEntryHandler {
		void K(string id, string title, string body);
		void r(int role, int scopeType, string scopeValue, bool success, string statusCode, string statusReason, int entryIndex, string updated, string xml);
		void K(int statusCode, string description);
		void f(int statusCode, string description);
		void I(int direction);
		void v(int errorCode, string description);
		void x(string field, string value);
		void W(string name, string value, string expires, string domain, string path, bool secure);
		void p(int direction);
		void M(string httpVersion, int statusCode, string description);
		void F(int direction, long bytesTransferred, int percentDone, byte[] text);
	}
}
