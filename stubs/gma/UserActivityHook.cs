// Stands in for the gma global input hook library (gma.System.Windows.UserActivityHook), which hooks
// the keyboard system-wide through Windows hooks. Here it sees the keys that reach this program's
// own windows, through a message filter on the program's message loop.
using System;
using System.Windows.Forms;

namespace gma.System.Windows
{
	/// <summary>
	/// Raises KeyDown and KeyUp for each key pressed or released in the program while started. As a
	/// low-level hook does, it gives the key alone, without modifier flags, and names a modifier by
	/// its side (LControlKey, RShiftKey, LMenu); setting Handled swallows the key.
	/// </summary>
	public class UserActivityHook : IMessageFilter
	{
		const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_SYSKEYDOWN = 0x104, WM_SYSKEYUP = 0x105;

		bool started;

		public event KeyEventHandler KeyDown;
		public event KeyEventHandler KeyUp;

		public void Start()
		{
			if (!started)
				Application.AddMessageFilter(this);
			started = true;
		}

		public void Stop()
		{
			if (started)
				Application.RemoveMessageFilter(this);
			started = false;
		}

		public bool PreFilterMessage(ref Message m)
		{
			KeyEventHandler handler;
			if (m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN)
				handler = KeyDown;
			else if (m.Msg == WM_KEYUP || m.Msg == WM_SYSKEYUP)
				handler = KeyUp;
			else
				return false;
			if (handler == null)
				return false;
			long info = (long)m.LParam;
			KeyEventArgs e = new KeyEventArgs(Sided((Keys)((long)m.WParam & 0xFFFF), (info & 0x1000000) != 0, ((info >> 16) & 0xFF) == 0x36));
			handler(this, e);
			return e.Handled;
		}

		/// <summary>
		/// A modifier as the side that was pressed: the extended-key flag marks the right Ctrl and
		/// Alt, the scan code 0x36 the right Shift.
		/// </summary>
		static Keys Sided(Keys key, bool extended, bool rightshift)
		{
			switch (key)
			{
				case Keys.ControlKey: return extended ? Keys.RControlKey : Keys.LControlKey;
				case Keys.Menu: return extended ? Keys.RMenu : Keys.LMenu;
				case Keys.ShiftKey: return rightshift ? Keys.RShiftKey : Keys.LShiftKey;
			}
			return key;
		}
	}
}
