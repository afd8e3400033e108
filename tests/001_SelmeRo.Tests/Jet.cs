using System.Data.Common;
using System.Reflection;
using selmero;

namespace SelmeRo.Tests
{
	/// <summary>
	/// The System.Data.OleDb classes that selmero is built with, reached by name, since the tests
	/// also see System.Data's.
	/// </summary>
	static class Jet
	{
		static readonly Assembly app = typeof(dbutil).Assembly;

		public static DbConnection Open(string connstr)
		{
			DbConnection c = (DbConnection)System.Activator.CreateInstance(app.GetType("System.Data.OleDb.OleDbConnection", true), connstr);
			c.Open();
			return c;
		}

		/// <summary>A command with positional ? parameters, as the forms build them.</summary>
		public static DbCommand Command(DbConnection c, string sql, params object[] values)
		{
			DbCommand cmd = c.CreateCommand();
			cmd.CommandText = sql;
			foreach (object v in values)
			{
				DbParameter p = cmd.CreateParameter();
				p.ParameterName = "?";
				p.Value = v;
				cmd.Parameters.Add(p);
			}
			return cmd;
		}
	}
}
