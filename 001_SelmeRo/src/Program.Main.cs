using System;
using System.Windows.Forms;

namespace selmero
{
	static class Program
	{
		/// <summary>
		/// The start: one copy of the program runs; a second start brings the first forward and ends.
		/// </summary>
		[STAThread]
		static void Main()
		{
			if (!SingleInstance.Start())
				return;
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new mainfrm());
			SingleInstance.Stop();
		}
	}
}
