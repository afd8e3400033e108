/*
 * Opens a write-only stream on a local file, either truncating it or appending to it, and reports
 * any open failure as an IOException.
 */
namespace Formulas
{
	internal sealed class FileWriter : ArchiveStream
	{
		internal FileWriter(LocalFile file)
			: this(file.h(), append: false)
		{
		}

		internal FileWriter(LocalFile file, bool append)
			: this(file.o(), append)
		{
		}

		internal FileWriter(string path)
			: this(path, append: false)
		{
		}

		/// <summary>
		/// Defaults to FileShare.None, so other attempts to open the file fail while this stream
		/// holds it.
		/// </summary>
		internal FileWriter(string path, bool append)
			: this(path, append, System.IO.FileShare.None)
		{
		}

		internal FileWriter(string path, bool append, System.IO.FileShare share)
		{
			try
			{
				// Create truncates an existing file to zero length, while Append keeps its
				// contents and writes after them.
				Q = LocalFile.q(path, (!append) ? System.IO.FileMode.Create : System.IO.FileMode.Append, System.IO.FileAccess.Write, share);
			}
			catch (System.Exception innerException)
			{
				// The original exception stays reachable as InnerException.
				throw new System.IO.IOException(innerException.Message, innerException);
			}
		}
	}
}
