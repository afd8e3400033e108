// Stands in for the Priore TWAIN scanning library (Priore.Controls.Twain) and the scanner device
// behind it, as trandoc.cs scans a document: a virtual scanner. The environment variable
// TWAIN_SCANNER_IMAGE names an image file; while it names one that exists, the scanner is there and
// each scan hands back that file's image. Without it there is no scanner.
using System;
using System.Drawing;
using System.IO;

namespace Priore.Controls
{
	public class Twain
	{
		public const string ScannerSetting = "TWAIN_SCANNER_IMAGE";

		string source;

		/// <summary>A TWAIN session for the window handle given, which would own a scanner's dialogs.</summary>
		public Twain(IntPtr handle)
		{
		}

		/// <summary>The last scanned page; null before a scan.</summary>
		public Image Image { get; private set; }

		static string Scanner()
		{
			string file = Environment.GetEnvironmentVariable(ScannerSetting);
			return !string.IsNullOrEmpty(file) && File.Exists(file) ? file : null;
		}

		/// <summary>Chooses the scanner: 0 when one was chosen, 1 when there is none.</summary>
		public int SelectSource()
		{
			source = Scanner();
			return source != null ? 0 : 1;
		}

		/// <summary>Scans a page from the chosen scanner (or the only one there is) into Image.</summary>
		public void StartScan()
		{
			string file = source ?? Scanner();
			if (file == null)
				return;
			using (Stream s = File.OpenRead(file))
			using (Image page = Image.FromStream(s))
				Image = new Bitmap(page);
		}
	}
}
