// Stands in for the ThoughtWorks QR code library (ThoughtWorks.QRCode.Codec.QRCodeEncoder): the
// encoder as pref_reginfo.cs calls it. The code itself is made and drawn by the QRCoder package.
using System.Drawing;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
	/// <summary>
	/// Encodes text as a QR code in the mode, version and error correction level set, and draws it
	/// as a bitmap of QRCodeScale pixels a module, without a quiet zone (version 20, 97 modules, at
	/// scale 2 is 194 pixels across).
	/// </summary>
	public class QRCodeEncoder
	{
		public enum ENCODE_MODE { BYTE }

		public enum ERROR_CORRECTION { M }

		public ENCODE_MODE QRCodeEncodeMode = ENCODE_MODE.BYTE;
		public ERROR_CORRECTION QRCodeErrorCorrect = ERROR_CORRECTION.M;
		public int QRCodeScale = 4;
		/// <summary>The symbol version, 1 to 40; 0 picks the smallest that holds the text.</summary>
		public int QRCodeVersion;

		public Bitmap Encode(string content)
		{
			// Byte mode holds the text as UTF-8 bytes; error correction level M.
			using (QRCodeGenerator generator = new QRCodeGenerator())
			using (QRCodeData data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.M, true, false, QRCodeGenerator.EciMode.Default, QRCodeVersion > 0 ? QRCodeVersion : -1))
			using (QRCoder.QRCode code = new QRCoder.QRCode(data))
				return code.GetGraphic(QRCodeScale, Color.Black, Color.White, false);
		}
	}
}
