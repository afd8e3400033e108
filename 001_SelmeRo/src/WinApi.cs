using System;
using System.Reflection;
using System.Windows.Forms;

namespace selmero
{
	/// <summary>
	/// What the program asks of the window system about its own windows, done through WinForms, so
	/// that it works where the Win32 user32 calls are not to be had (Mono).
	/// </summary>
	public static class WinApi
	{
		static readonly MethodInfo wndproc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

		/// <summary>Hands the message to the window's WndProc; call it on the window's thread.</summary>
		public static void SendMessage(IntPtr hWnd, int msg)
		{
			Control control = Control.FromHandle(hWnd);
			if (control != null)
				wndproc.Invoke(control, new object[] { Message.Create(hWnd, msg, IntPtr.Zero, IntPtr.Zero) });
		}

		/// <summary>Shows the window, restored if minimised, in front of the others.</summary>
		public static void ShowToFront(IntPtr hWnd)
		{
			Form form = Control.FromHandle(hWnd) as Form;
			if (form == null)
				return;
			form.Show();
			if (form.WindowState == FormWindowState.Minimized)
				form.WindowState = FormWindowState.Normal;
			form.BringToFront();
			form.Activate();
		}
	}
}
