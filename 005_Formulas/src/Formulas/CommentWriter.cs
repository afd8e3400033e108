/*
 * Keeps a file path and, through WriteComment, writes non-empty text to that file with a
 * FileWriter opened with true as its second argument; the constructor calls N() on the file
 * whenever b() returns false.
 */
using System;
using System.IO;
namespace Formulas
{
	sealed class CommentWriter : FormulaRequest
	{
		public CommentWriter(string path)
		{
			filePath = path;
			LocalFile file = new LocalFile(filePath);
			if (!file.b())
			{
				try
				{
					file.N();
				}
				catch (System.IO.IOException ex)
				{
					// I/O failures here and in WriteComment reach callers only as
					// SpreadsheetException.
					throw new SpreadsheetException(ex);
				}
			}
		}
		
		public void  WriteComment(string text)
		{
			// A null or empty path or text makes the call return quietly without touching the
			// file.
			if (filePath == null || filePath.Length <= 0)
				return ;
			if (text == null || text.Length <= 0)
				return ;
			LocalFile file = new LocalFile(filePath);
			try
			{
				FileWriter writer = new FileWriter(file, true);
				writer.z(ByteBuffers.fe(text));
				writer.i();
			}
			catch (System.Exception ex)
			{
				throw new SpreadsheetException(ex);
			}
		}
		
		private string filePath;
	}
}
