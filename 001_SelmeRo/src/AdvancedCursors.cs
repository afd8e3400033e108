/*
 * Loads a cursor file through User32's LoadCursorFromFile and wraps the native handle in a
 * WinForms Cursor.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace selmero {
        public class AdvancedCursors
        {
                [DllImport("User32.dll")]
                static extern IntPtr LoadCursorFromFile(String str);

                public static Cursor Create(string filename)
                {
                        IntPtr hCurs = LoadCursorFromFile(filename);
                        // A zero handle means loading failed, so only a nonzero handle is wrapped;
                        // failure throws rather than returning null.
                        if (!IntPtr.Zero.Equals(hCurs))
                                return new Cursor(hCurs);
                        throw new ApplicationException("Could not create cursor from file " + filename);
                }
        }
}
