// Stand-in for the native COM script runner behind 003's CompareLib1 interfaces (the CScriptRunner
// component), which can't be had here: runs a Jet SQL script, one statement at a time, on a Jet
// database through the Jet stand-in (System.Data.OleDb).
using System;
using System.Data.OleDb;
using CompareLib1;

namespace CompareLib
{
	public class ScriptRunner : CScriptRunner
	{
		readonly string connectionString;
		readonly TScript[] script;

		/// <summary>OnError gets each failing statement's error; it sets Continue to run on.</summary>
		public event __CScriptRunner_OnErrorEventHandler OnError;

		/// <summary>The database and the script: what the native runner's interface no longer shows.</summary>
		public ScriptRunner(string connectionString, TScript[] script)
		{
			this.connectionString = connectionString;
			this.script = script;
		}

		/// <summary>True when every statement ran.</summary>
		public bool RunScript()
		{
			bool ok = true;
			try
			{
				using (var c = new OleDbConnection(connectionString))
				{
					c.Open();
					foreach (TScript s in script)
					{
						try
						{
							OleDbCommand cmd = c.CreateCommand();
							cmd.CommandText = s.JetSql;
							cmd.ExecuteNonQuery();
						}
						catch (OleDbException e)
						{
							ok = false;
							if (!Error(e, s.JetSql))
								return false;
						}
					}
				}
			}
			catch (OleDbException e)
			{
				Error(e, "");
				return false;
			}
			return ok;
		}

		bool Error(Exception e, string sql)
		{
			int number = e.HResult;
			string description = e.Message + (sql.Length > 0 ? " (" + sql + ")" : "");
			bool go = false;
			if (OnError != null)
				OnError(ref number, ref description, ref go);
			return go;
		}
	}
}
