/*
 * Reads and writes key/value pairs in an INI file through the Win32 private-profile functions in
 * kernel32. The constructor fixes the file path for the instance, and each read or write goes
 * straight to that file.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace selmero
{
    class inifile
    {

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Full path of the INI file that every profile call uses.
        /// </summary>
        public string path;

        public inifile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, path);
        }

        /// <summary>
        /// A missing section or key returns the empty default, so callers cannot tell an absent key
        /// from a blank one. The 255-character buffer caps the length of the value returned.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);
            return temp.ToString();

        }
    }
}
