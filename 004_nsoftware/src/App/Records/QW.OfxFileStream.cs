/*
 * Opens a file for writing, created or truncated unless appending, as the inner stream, and
 * rethrows any open failure as an IOException.
 */
using System;
using System.IO;

namespace App.Records
{
	internal sealed class OfxFileStream : FileStreamBase
	{
		internal OfxFileStream(string path) : this(path, false)
		{
		}

		internal OfxFileStream(string path, bool append) : this(path, append, FileShare.None)
		{
		}

		internal OfxFileStream(string path, bool append, FileShare share)
		{
			try
			{
				this.InnerStream = FileExistenceCheck.Open(path, append ? FileMode.Append : FileMode.Create, FileAccess.Write, share);
			}
			catch (Exception ex)
			{
				// Keeps the original message and exception as the inner one.
				throw new IOException(ex.Message, ex);
			}
		}
	}
}
