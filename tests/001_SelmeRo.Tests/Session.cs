using System;
using System.IO;
using selmero;
using Xunit;

// The program keeps its session in static fields and its data folder in the environment, so the
// tests of this assembly run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelmeRo.Tests
{
	/// <summary>
	/// One data folder for the whole test run: the user's data folder is moved under a temporary
	/// folder (XDG_DATA_HOME) and made as the start makes it, from the empty databases that ship
	/// beside the program.
	/// </summary>
	static partial class Session
	{
		public static readonly string DataHome;

		static Session()
		{
			DataHome = Path.Combine(Path.GetTempPath(), "selmerotest_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(DataHome);
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
			dbutil db = new dbutil();
			string datapath = db.getdatapath("DEFAULT");
			db.createprofiledir(datapath);
			db.createnewvsifile(datapath);
			// as the start does, on the thread that the tests show the windows on
			Program.KeepOwnersEnabled();
		}

		/// <summary>Makes sure the data folder is made; call it before the first use of dbutil.</summary>
		public static void Start()
		{
		}
	}
}
